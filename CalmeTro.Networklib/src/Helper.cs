/*
 * Static utilities shared by the library: finding local addresses and the hostname, converting
 * between strings and bytes (UTF-8 unless an Encoding is passed), turning string dictionaries into
 * compact JSON and back with Newtonsoft.Json, and wrapping that JSON in LiteNetLib data writers
 * and readers. DictToDataWriter and DictFromDataReader are a matched pair: one puts the JSON's
 * UTF-8 bytes into a writer, the other reads all remaining bytes of a reader back as that JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using LiteNetLib.Utils;
using Newtonsoft.Json;

namespace CalmeTro.Networklib
{
    public static class Helper
    {
        #region FIELDS

        private static Encoding _encoding = Encoding.UTF8;
        private static Random random = new Random();

        /// <summary>
        /// When set, GetLocalIPAddress returns this address instead of asking the OS for the
        /// outgoing interface (e.g. "127.0.0.1" to keep everything on this machine).
        /// </summary>
        public static string LocalIPAddressOverride { get; set; }

        #endregion

        #region METHODS

        public static string GetLocalIPAddress()
        {
            if (!string.IsNullOrEmpty(LocalIPAddressOverride))
                return LocalIPAddressOverride;
            try
            {
                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, 0))
                {
                    // Connecting a UDP socket sends nothing; it only makes the OS pick the
                    // interface that would route to that address, so LocalEndPoint then holds that
                    // interface's address.
                    socket.Connect("8.8.8.8", 65530);
                    var endPoint = socket.LocalEndPoint as IPEndPoint;
                    return endPoint.Address.ToString();
                }
            }
            catch (SocketException)
            {
                // A SocketException, for instance when no route exists, yields the loopback
                // address.
                return "127.0.0.1";
            }
        }

        public static void GetAllAvailableIPAddresses(out List<string> infos, out List<string> ipAddresses)
        {
            infos = new List<string>();
            ipAddresses = new List<string>();

            var nics = NetworkInterface.GetAllNetworkInterfaces();

            foreach (var netInterface in nics)
            {
                // Skipping interfaces that are not up keeps infos and ipAddresses the same length,
                // one entry each per up interface, so index i in both lists describes the same
                // interface.
                if (netInterface.OperationalStatus != OperationalStatus.Up) continue;
                infos.Add(netInterface.NetworkInterfaceType + " - " + netInterface.Name);
                // Takes the second unicast address, or the first when the interface has only one.
                var unicastAddresses = netInterface.GetIPProperties().UnicastAddresses;
                ipAddresses.Add(unicastAddresses[unicastAddresses.Count > 1 ? 1 : 0].Address.ToString());
            }
        }

        public static string GetLocalHostname()
        {
            return Dns.GetHostName();
        }

        public static byte[] StringToByte(string data)
        {
            return _encoding.GetBytes(data);
        }

        public static byte[] StringToByte(string data, Encoding encoding)
        {
            return encoding.GetBytes(data);
        }

        public static string ByteToString(byte[] data)
        {
            return _encoding.GetString(data);
        }

        public static string ByteToString(byte[] data, Encoding encoding)
        {
            return encoding.GetString(data);
        }

        public static string DictToString(Dictionary<string, string> data)
        {
            return JsonConvert.SerializeObject(data, Formatting.None);
        }

        public static Dictionary<string, string> DictFromString(string data)
        {
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(data);
        }

        public static Dictionary<string, string> DictFromDataReader(NetDataReader dataReader)
        {
            // Reads every byte left in the reader, so the JSON must be the last thing in the
            // packet.
            var readString = ByteToString(dataReader.GetRemainingBytes());
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(readString);
        }

        public static NetDataWriter DictToDataWriter(Dictionary<string, string> data)
        {
            var output = new NetDataWriter();
            output.Put(StringToByte(DictToString(data)));
            return output;
        }


        public static string RandomString(int length = -1)
        {
            // -1 picks a length from 1 to 999, since Random.Next excludes its upper bound.
            if (length == -1) length = random.Next(1, 1000);
            return new string(Enumerable.Repeat("abcdefghijklmnopqrstuvwABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", length)
                .Select(s => s[random.Next(s.Length)]).ToArray());
        }
        #endregion
    }
}
