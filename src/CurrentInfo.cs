/*
 * Serializable state keyed by a table ID: the constructor sets the table ID, address and port,
 * while the customer ID, module string, customer list and per-module flags start empty and are
 * filled in later.
 */
using System;
using System.Net;
using System.Collections.Generic;

namespace RALNORA
{
    [Serializable]
    public class CurrentInfo
    {
        public int TableID;
        public IPAddress IP;
        public int Port;
        public int CustomerID;
        public string Module = String.Empty;
        public List<NCustomer> customers = new List<NCustomer>();

        /// <summary>
        /// Starts with no keys, so reading a module that was never added through the indexer
        /// throws; use TryGetValue or ContainsKey instead.
        /// </summary>
        public Dictionary<enumModules, bool> moduleOptions = new Dictionary<enumModules, bool>();

        public CurrentInfo(int tableID, IPAddress ip, int port)
        {
            TableID = tableID;
            IP = ip;
            Port = port;
        }
    }
}
