/*
 * Drives the tween engine from Unity's frame loop: on Start it installs itself as the engine's
 * updater, then raises tweenUpdate every frame.
 */
using System;
using CalmeTro.ViewR.Common.Tween;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Interfaces
{
    public class TweenEngineUpdater : MonoBehaviour, TweenEngineBase.TweenEngineUpdater
    {
        public event Action tweenUpdate;

        void Start()
        {
            TweenEngineBase.Instance.SetTweenEngineUpdater(this);
        }

        void Update()
        {
            if (tweenUpdate != null)
            {
                tweenUpdate();
            }
        }
    }
}
