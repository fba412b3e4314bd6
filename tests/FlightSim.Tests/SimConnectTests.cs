/*
 * Checks through reflection that the SimConnect attributes describe a structure's items: their
 * order, names, units, sizes and epsilons, and whether a client data area is read-only. Private
 * nested classes carry one attribute each, and the tests read those attributes back from the
 * fields and types.
 */
using System;
using System.Linq;
using MivoVik.SimConnect;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>
    /// The SimConnect library: a structure's item description read back from its attributes.
    /// </summary>
    public class SimConnectTests
    {
        /// <summary>
        /// Each field carries a different item attribute, so each attribute's defaults can be read
        /// on its own.
        /// </summary>
        [DataStruct]
        private class Described
        {
            [DataItem("PLANE ALTITUDE", "feet")]
            public double Altitude;
            [DataItem("TITLE", 256)]
            public string Title;
            [InternalDataItem(2)]
            public int Internal;
            [ClientDataItem(1, 0.5f)]
            public float Client;
        }

        [ClientDataStruct("Writable.Area")]
        private class WritableArea { }

        [ClientDataStruct("ReadOnly.Area", true)]
        private class ReadOnlyArea { }

        /// <summary>
        /// Returns null when the named field lacks an attribute of type T, so a later member access
        /// on it would throw.
        /// </summary>
        private static T Item<T>(string field) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(typeof(Described).GetField(field), typeof(T));
        }

        [Fact]
        public void Description_IsInIndexOrder_AndConstructorValuesLandOnTheirItems()
        {
            // Every argument is distinct, so each value read back shows which field the
            // constructor put it in.
            var data = new SIMCONNECT_DATA_INITPOSITION(1.5, 2.5, 3.5, 4.5, 5.5, 6.5, true, 8u);

            Assert.True(typeof(SIMCONNECT_DATA_INITPOSITION).IsDefined(typeof(DataStructAttribute), false));
            // Gathers every field that has an attribute derived from DataItemAttributeBase and
            // sorts the fields by ItemIndex, which gives the order the description uses.
            var items = typeof(SIMCONNECT_DATA_INITPOSITION).GetFields()
                .Select(f => new { Field = f, Item = (DataItemAttributeBase)Attribute.GetCustomAttribute(f, typeof(DataItemAttributeBase)) })
                .Where(x => x.Item != null)
                .OrderBy(x => x.Item.ItemIndex)
                .ToList();

            // The indexes must run 0 to 7 with no gaps or repeats.
            Assert.Equal(Enumerable.Range(0, 8), items.Select(x => x.Item.ItemIndex));
            Assert.Equal(new[] { "Latitude", "Longitude", "Altitude", "Pitch", "Bank", "Heading", "OnGround", "Airspeed" },
                items.Select(x => x.Field.Name));
            // The values are boxed, so 8u equals the Airspeed value only if that field is a uint
            // holding 8.
            Assert.Equal(new object[] { 1.5, 2.5, 3.5, 4.5, 5.5, 6.5, true, 8u },
                items.Select(x => x.Field.GetValue(data)));
        }

        [Fact]
        public void ItemAttributes_LeaveUnsetIndexAndSizeAtMinusOne_AndEpsilonAtZero()
        {
            var altitude = Item<DataItemAttribute>("Altitude");
            Assert.Equal(new object[] { "PLANE ALTITUDE", "feet", -1, -1, 0f },
                new object[] { altitude.DatumName, altitude.UnitsName, altitude.ItemIndex, altitude.ItemSize, altitude.ItemEpsilon });

            var title = Item<DataItemAttribute>("Title");
            // With the size form of the constructor, UnitsName stays null.
            Assert.Equal(new object[] { null, -1, 256, 0f },
                new object[] { title.UnitsName, title.ItemIndex, title.ItemSize, title.ItemEpsilon });

            var internalItem = Item<InternalDataItemAttribute>("Internal");
            Assert.Equal(new object[] { 2, -1, 0f },
                new object[] { internalItem.ItemIndex, internalItem.ItemSize, internalItem.ItemEpsilon });

            var client = Item<ClientDataItemAttribute>("Client");
            Assert.Equal(new object[] { 1, -1, 0.5f },
                new object[] { client.ItemIndex, client.ItemSize, client.ItemEpsilon });
        }

        [Fact]
        public void ClientDataStruct_IsFoundAsDataStruct_AndIsWritableUnlessToldReadOnly()
        {
            // The query asks for the base DataStructAttribute, so a match shows a client data area
            // is found by the same search as any data structure.
            var writable = typeof(WritableArea).GetCustomAttributes(typeof(DataStructAttribute), false);
            var readOnly = typeof(ReadOnlyArea).GetCustomAttributes(typeof(DataStructAttribute), false);

            // Single fails unless exactly one attribute is found.
            var writableArea = Assert.IsType<ClientDataStructAttribute>(Assert.Single(writable));
            var readOnlyArea = Assert.IsType<ClientDataStructAttribute>(Assert.Single(readOnly));
            Assert.Equal("Writable.Area", writableArea.ClientDataName);
            Assert.False(writableArea.IsReadOnly);
            Assert.Equal("ReadOnly.Area", readOnlyArea.ClientDataName);
            Assert.True(readOnlyArea.IsReadOnly);
        }
    }
}
