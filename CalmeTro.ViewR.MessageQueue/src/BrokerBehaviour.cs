/*
 * Hosts a broker in a Unity component and delivers its queued messages every frame.
 */
using UnityEngine;

namespace CalmeTro.ViewR.MessageQueue
{
    public class BrokerBehaviour : MonoBehaviour
    {
        public Broker Broker { get; private set; } = new Broker();

        public virtual void Update()
        {
            // Drains the whole queue, including messages that handlers enqueue during delivery.
            this.Broker.Dequeue();
        }
    }
}
