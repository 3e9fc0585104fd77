/*
 * Holds the values a network component reads: the base class uses ConnectionTimeout and PollTime
 * for waiting and polling, DeliveryMethod for sends and DisconnectTimeout for NetManager.
 */
using System.Text;
using LiteNetLib;

namespace CalmeTro.Networklib
{
    public class ConnectionSettings
    {
        public string BaseKey { get; set; } = "BASE_KEY_PLACEHOLDER";
        public int StandardPort { get; set; } = 31330;
        public int ConnectionTimeout { get; set; } = 2000;
        public int PollTime { get; set; } = 15;
        public DeliveryMethod DeliveryMethod { get; set; } = DeliveryMethod.ReliableOrdered;
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public string Name { get; set; } = "";
        public bool Autostart { get; set; } = true;
        public bool AutoprocessQueue { get; set; } = true;
        /// <summary>
        /// 1000*60*60*10 ms is 36,000,000 ms, which is ten hours.
        /// </summary>
        public int DisconnectTimeout { get; set; } = 1000 * 60 * 60 * 10;
        public int MaxConnections { get; set; } = 10;
    }
}
