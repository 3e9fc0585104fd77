/*
 * Scene component holding a collaboration address and port, defaulting to localhost and 31330.
 */
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.Collaboration
{
    public class NetworkComponent : IComponent
    {
        public string IP { get; set; } = "localhost";
        public int StandardPort { get; set; } = 31330;
    }
}
