/*
 * A Unity component that drives an injected network component: Zenject injection starts it, Update
 * drains its queue once per frame, and OnDisable shuts it down.
 */
using CalmeTro.Logger;
using CalmeTro.Networklib;
using UnityEngine;
using Zenject;

namespace CalmeTro.NetworkServices.Executors
{
    public class NetworkServiceExecutor : MonoBehaviour
    {
        public INetworkComponent NetworkComponent { get; private set; }

        [Inject]
        public void Initialize(INetworkComponent networkComponent)
        {
            NetworkComponent = networkComponent;
            NetworkComponent.Start();
            SmartLog.Log("Started Network Service");
        }

        public void Update()
        {
            // The ?. skips any frame in which Initialize has not yet set the property.
            NetworkComponent?.ProcessQueue();
        }

        public void OnDisable()
        {
            NetworkComponent?.Shutdown(false);
        }
    }
}
