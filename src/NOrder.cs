/*
 * Serializable order with IDs, date, time and line items; the constructor sets only the table and
 * customer, so OrderID and EmployeeID stay 0.
 */
using System;
using System.Collections.Generic;

namespace RALNORA
{
    [Serializable]
    public class NOrder
    {
        public int OrderID;
        public DateTime OrderDate;
        public TimeSpan OrderTime;
        public int TableID;
        public int CustomerID;
        public int EmployeeID;

        /// <summary>
        /// Keys must be unique: Add with an existing key throws, while the indexer overwrites the
        /// entry.
        /// </summary>
        public Dictionary<int, NOrderMenuItem> lstItems = new Dictionary<int,NOrderMenuItem>();

        //NEW ORDER
        public NOrder(int tableID, int customerID)
        {
            TableID = tableID;
            CustomerID = customerID;
        }
    }
}
