using System;
using System.IO;
using System.Text;

namespace FlightSim.Scoring
{
    /// <summary>
    /// The instrument rounds scored on this machine: ILS and VOR, plain or special.
    /// </summary>
    public enum TestType
    {
        ILS_Test,
        VOR_Test,
        DylptILS_Test,
        DylptVOR_Test
    }

    /// <summary>
    /// One scored item of an instrument round, shown as a row of the score grid: id, name,
    /// standard, measured value, unit, score, whether it was triggered, and its step.
    /// </summary>
    public class TestItem
    {
        public int ID { get; set; }
        public string Item_name { get; set; } = "";
        public string Item_data { get; set; } = "";
        public string Item_norm { get; set; } = "";
        public string Item_score { get; set; } = "";
        public string Item_unit { get; set; } = "";
        public bool Item_checked { get; set; }
        public int step { get; set; }
    }

    /// <summary>
    /// The items of one instrument round, numbered from 1, and their record file.
    /// </summary>
    public class ScoringBase
    {
        public TestType testType;
        public TestItem[] testItems;

        public ScoringBase(TestType type, ushort itemsCount)
        {
            testType = type;
            testItems = new TestItem[itemsCount];
            for (int i = 0; i < itemsCount; i++)
            {
                testItems[i] = new TestItem() { ID = i + 1 };
            }
        }

        /// <summary>
        /// Writes the items, one tab-separated line each, to a file named after the contestant and
        /// the round type in the given folder.
        /// </summary>
        public void DataSave(string name, string path)
        {
            Directory.CreateDirectory(path);
            StringBuilder sb = new StringBuilder();
            foreach (TestItem item in testItems)
            {
                sb.AppendLine(string.Join("\t", item.ID, item.Item_name, item.Item_norm, item.Item_data, item.Item_unit, item.Item_score, item.Item_checked, item.step));
            }
            File.WriteAllText(Path.Combine(path, name + "_" + testType + DateTime.Now.ToString("_yyyyMMddHHmm") + ".txt"), sb.ToString());
        }
    }

    public class ScoringILS : ScoringBase
    {
        public ScoringILS(TestType type, ushort itemsCount) : base(type, itemsCount) { }
    }

    public class ScoringVOR : ScoringBase
    {
        public ScoringVOR(TestType type, ushort itemsCount) : base(type, itemsCount) { }
    }
}
