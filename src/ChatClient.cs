/*
 * Bundles a chat message text with a name, an IP address and a port as plain read-write
 * properties; the [Serializable] mark lets BinaryFormatter store it, with the private backing
 * fields as the saved state.
 */
using System;
using System.Net;

namespace RALNORA
{
    [Serializable]
    public class ChatClient
    {
        private string _name;
        private string _message;
        private IPAddress _ip;
        private int _port;

        /// <summary>
        /// The message comes first and the name second; both are strings, so a caller who swaps
        /// them gets no error.
        /// </summary>
        public ChatClient(string Message, string Name, IPAddress IP, int Port)
        {
            name = Name;
            message = Message;
            ip = IP;
            port = Port;
        }

        public string name { get { return _name; } set { _name = value; } }
        public string message { get { return _message; } set { _message = value; } }
        public IPAddress ip { get { return _ip; } set { _ip = value; } }
        public int port { get { return _port; } set { _port = value; } }
    }
}
