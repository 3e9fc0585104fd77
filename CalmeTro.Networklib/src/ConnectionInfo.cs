/*
 * Records a peer's name together with the local time at which the object was created.
 */
using System;

namespace CalmeTro.Networklib
{
    public class ConnectionInfo
    {
        public readonly string name;
        public readonly DateTime connectionTime;

        public ConnectionInfo(string name)
        {
            this.name = name;
            connectionTime = DateTime.Now;
        }
    }
}
