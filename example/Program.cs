/*
 * Builds a table order from command-line menu item IDs and wraps it in a Msg. It serializes the
 * Msg to a memory stream, reads it back and prints what survived the round trip. It returns 1 when
 * there are too few arguments and 0 otherwise.
 */
using System;
using System.IO;

namespace RALNORA
{
    // A table terminal's order: Example.exe <tableID> <menuItemID> [<menuItemID> ...]
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Fewer than two arguments means no menu item was given.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: Example.exe <tableID> <menuItemID> [<menuItemID> ...]");
                return 1;
            }

            int tableID = int.Parse(args[0]);
            NOrder order = new NOrder(tableID, 0);
            for (int i = 1; i < args.Length; i++)
            {
                int menuItemID = int.Parse(args[i]);
                // A repeated ID, as in 4 12 12, raises the quantity of the entry already added
                // instead of adding a second key.
                if (order.lstItems.ContainsKey(menuItemID))
                    order.lstItems[menuItemID].MenuItemQuantity++;
                else
                    order.lstItems.Add(menuItemID, new NOrderMenuItem { MenuItemID = menuItemID });
            }

            Msg msg = new Msg(8000, tableID) { enumMethod = enumOrder.OrderAdd, obj = order };
            MemoryStream wire = Serialization.Serialize(msg);
            // The round trip stays in memory, and nothing is sent over a network.
            Msg back = (Msg)Serialization.DeSerialize(wire);

            NOrder sent = (NOrder)back.obj;
            // wire.Length is the serialized size in bytes, and the enum's type name is printed in
            // front of its value.
            Console.WriteLine("{0}.{1} from {2}:{3}, table {4}, {5} bytes", back.enumMethod.GetType().Name, back.enumMethod, back.IP, back.port, back.TableID, wire.Length);
            foreach (NOrderMenuItem item in sent.lstItems.Values)
                Console.WriteLine("  menu item {0} x{1}", item.MenuItemID, item.MenuItemQuantity);
            return 0;
        }
    }
}
