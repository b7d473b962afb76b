/*
 * Serializable envelope that the constructor stamps with the local address from GetLocalIP, a port
 * and a table ID. enumMethod holds an enum value, obj holds any payload object and Succeeded is a
 * result flag. Start and End both default to "~~".
 */
using System;
using System.Net;
using System.Linq;

namespace RALNORA
{
    [Serializable]
    public class Msg
    {
        public IPAddress IP;
        public int port;
        public int TableID;

        /// <summary>
        /// Typed as System.Enum, so it can hold a value of any enum type here, such as
        /// enumChat.ChatSend.
        /// </summary>
        public Enum enumMethod;
        public bool Succeeded;
        public object obj;

        public String Start = "~~";
        public String End = "~~";

        public Msg(int Port, int tableID) {
            // This is null when the host has no address that matches either filter in GetLocalIP.
            IP = GetLocalIP();
            port = Port;
            TableID = tableID;
        }

        public static IPAddress GetLocalIP()
        {
            string strHostName = Dns.GetHostName();
            IPAddress[] arrIPAddress = Dns.GetHostAddresses(strHostName);
            var vIP = arrIPAddress.Where(ip => ip.ToString().StartsWith("192"));
            if (vIP.ToList().Count.Equals(0))
                vIP = arrIPAddress.Where(ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip));

            if (vIP.ToList().Count.Equals(0))
                return null;

            return vIP.ToList()[0];
        }
    }
}
