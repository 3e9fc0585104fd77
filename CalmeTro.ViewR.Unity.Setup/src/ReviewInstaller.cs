/*
 * Registers the thumbnail recorder and gives it three inspector-assigned image sensors.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.Review;
using Zenject;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class ReviewInstaller : MonoInstaller
    {
        [SerializeField] private ImageSensor m_ImageSensorHMD;
        [SerializeField] private ImageSensor m_ImageSensorViewport;
        [SerializeField] private ImageSensor m_ImageSensorPowerwall;

        public override void InstallBindings()
        {
            // The sensors go in as extra constructor arguments, and NonLazy creates the recorder
            // as soon as the container starts.
            Container.Bind<IThumbnailRecorder>().To<ThumbnailRecorder>().AsSingle().WithArguments(m_ImageSensorHMD, m_ImageSensorViewport, m_ImageSensorPowerwall).NonLazy();

        }
    }
}
