/*
 * xUnit tests that check Msg payloads survive a Serialize/DeSerialize round trip. They also check
 * that a new Msg carries the port, table ID and local address it was built with, that customers
 * compare by ID, and that the assembly resolve handler answers unknown names. RoundTrip is the
 * shared helper that feeds one Msg through both calls.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization;
using Xunit;

namespace RALNORA
{
    public class MsgTests
    {
        /// <summary>
        /// Each test that uses this helper sees only what serialization keeps.
        /// </summary>
        private static Msg RoundTrip(Msg msg)
        {
            return (Msg)Serialization.DeSerialize(Serialization.Serialize(msg));
        }

        [Fact]
        public void OrderTravelsThroughSerialization()
        {
            NOrder order = new NOrder(4, 21);
            order.lstItems.Add(12, new NOrderMenuItem { MenuItemID = 12, MenuItemQuantity = 2, MenuItemComment = "no onions" });
            Msg msg = new Msg(8000, 4) { enumMethod = enumOrder.OrderAdd, Succeeded = true, obj = order };

            Msg back = RoundTrip(msg);

            Assert.Equal(enumOrder.OrderAdd, back.enumMethod);
            // Checks the enum keeps its own type and not just its number, since enumMethod holds
            // enumOrder here and enumAdminTools in the next test.
            Assert.IsType<enumOrder>(back.enumMethod);
            Assert.True(back.Succeeded);
            Assert.Equal(8000, back.port);
            Assert.Equal(4, back.TableID);
            NOrder backOrder = Assert.IsType<NOrder>(back.obj);
            Assert.Equal(21, backOrder.CustomerID);
            Assert.Equal(2, backOrder.lstItems[12].MenuItemQuantity);
            Assert.Equal("no onions", backOrder.lstItems[12].MenuItemComment);

            // A payload type outside the order model is expected to be refused at deserialization
            // with a SerializationException.
            Msg foreign = new Msg(8000, 4) { enumMethod = enumOrder.OrderAdd, obj = new System.Text.StringBuilder("no onions") };
            Assert.Throws<SerializationException>(() => Serialization.DeSerialize(Serialization.Serialize(foreign)));
        }

        [Fact]
        public void TableStateTravelsThroughSerialization()
        {
            CurrentInfo info = new CurrentInfo(4, IPAddress.Parse("192.168.1.20"), 8000);
            info.customers.Add(new NCustomer { CustomerID = 21, Username = "ana" });
            // Setting one module flag to false checks that dictionary values travel, not just
            // keys.
            info.moduleOptions[enumModules.Chat] = false;
            Msg msg = new Msg(8000, 4) { enumMethod = enumAdminTools.GetStatus, obj = info };

            CurrentInfo back = (CurrentInfo)RoundTrip(msg).obj;

            Assert.Equal(IPAddress.Parse("192.168.1.20"), back.IP);
            Assert.Equal(8000, back.Port);
            Assert.Equal("ana", Assert.Single(back.customers).Username);
            Assert.False(back.moduleOptions[enumModules.Chat]);
        }

        [Fact]
        public void NewMsgCarriesSenderStamp()
        {
            IPAddress local = Msg.GetLocalIP();
            Msg msg = new Msg(8000, 4);

            // GetLocalIP is expected to return either null or a non-loopback IPv4 address, and the
            // constructor stamps that same value into IP.
            Assert.True(local == null || (local.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !IPAddress.IsLoopback(local)));
            Assert.Equal(local, msg.IP);
            Assert.Equal(8000, msg.port);
            Assert.Equal(4, msg.TableID);
        }

        [Fact]
        public void CustomersAreFoundAndRemovedById()
        {
            NCustomer seated = new NCustomer { CustomerID = 21, FirstName = "Ana" };
            List<NCustomer> table = new List<NCustomer> { seated };

            // A different FirstName with the same CustomerID still matches, so equality rests on
            // CustomerID alone, and Remove relies on the same rule.
            Assert.Equal(0, table.IndexOf(new NCustomer { CustomerID = 21, FirstName = "Other" }));
            Assert.False(seated.Equals(new NCustomer { CustomerID = 22, FirstName = "Ana" }));
            Assert.False(seated.Equals(null));
            Assert.True(table.Remove(new NCustomer { CustomerID = 21 }));
            Assert.Empty(table);
        }

        [Fact]
        public void AssemblyResolveFallsBackToExecutingAssembly()
        {
            // An unknown assembly name with a null sender is expected to resolve to the assembly
            // that holds Msg.
            Assert.Same(typeof(Msg).Assembly, Serialization.CurrentDomain_AssemblyResolve(null, new ResolveEventArgs("Missing")));
        }
    }
}
