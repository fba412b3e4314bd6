using System;
using System.Linq;
using MivoVik.SimConnect;

namespace SimConnectExample
{
    /// <summary>
    /// Reads the item description of a [DataStruct] back through reflection and prints each item,
    /// in ItemIndex order, with the value it holds.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // Arguments follow the item order: latitude, longitude, altitude, pitch, bank, heading,
            // on ground, airspeed.
            Print(new SIMCONNECT_DATA_INITPOSITION(30.5728, 104.0668, 1500.0, -2.5, 10.0, 270.0, false, 120u));
        }

        private static void Print(object data)
        {
            Type type = data.GetType();
            Console.WriteLine("{0} [DataStruct: {1}]", type.Name, type.IsDefined(typeof(DataStructAttribute), false));
            var items = type.GetFields()
                .Select(f => new { Field = f, Item = (DataItemAttributeBase)Attribute.GetCustomAttribute(f, typeof(DataItemAttributeBase)) })
                .Where(x => x.Item != null)
                .OrderBy(x => x.Item.ItemIndex);
            foreach (var x in items)
            {
                var named = x.Item as DataItemAttribute;
                Console.WriteLine("{0} {1,-10} datum={2} units={3} size={4} epsilon={5} value={6}",
                    x.Item.ItemIndex, x.Field.Name, named?.DatumName ?? "-", named?.UnitsName ?? "-",
                    x.Item.ItemSize, x.Item.ItemEpsilon, x.Field.GetValue(data));
            }
        }
    }
}
