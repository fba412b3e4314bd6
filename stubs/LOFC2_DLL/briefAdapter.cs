// Stands in for the LOFC2 adapter library: briefAdapter reads the game's debrief log D:/log.log.
//
// Log format: one event a line, "<time> <event> [<name>]", fields separated by blanks; <time> is
// the mission clock in seconds (decimal point '.'). Blank lines and lines starting with '#' are
// skipped; any other line that does not fit makes Exec/ExecNew throw.
//   start              the mission started (getStartTime)
//   takeoff            the player's aircraft took off (the first one counts)
//   landing            it landed (the last one after the take-off counts)
//   crash              it crashed
//   hit                a weapon of the player hit (dTimeHit)
//   trigger <name>     a named trigger fired, e.g. "Point #2", "D #4", "takeoffOverSpeed"
//   kill <name>        a named unit was destroyed, e.g. "Unit #1"
//   frames <n>         the mission has n guide frames (J11A)
//   frame <k>          guide frame k was passed (J11A)
// Example: "100.0 start", "125.0 takeoff", "160.5 trigger Point #2", "365.0 landing".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LOFC2_DLL
{
    public class DeadItem
    {
        /// <summary>Mission clock time at which the trigger fired or the unit was destroyed.</summary>
        public double deadTime { get; set; }
    }

    public class TriggerItem
    {
        public DeadItem DeadItem { get; set; }
    }

    public class briefAdapter
    {
        public const string LogFile = "D:/log.log";

        private double startTime;
        private double? takeOff, landing;
        private bool crash;
        private readonly List<double> hits = new List<double>();
        private int frameCount;
        private readonly HashSet<int> frames = new HashSet<int>();

        /// <summary>Named triggers and destroyed units, by name; the first time of each counts.</summary>
        public Dictionary<string, TriggerItem> TriggerTable { get; } = new Dictionary<string, TriggerItem>();
        /// <summary>Seconds from take-off to landing (0 when either is missing).</summary>
        public double TotalTime { get; private set; }
        /// <summary>Seconds from the mission start to the take-off.</summary>
        public double TakeOffTimeOffset { get; private set; }
        /// <summary>Seconds from the mission start to the landing.</summary>
        public double LandTimeOffset { get; private set; }
        /// <summary>True when every guide frame of the mission was passed (J11A).</summary>
        public bool ispass { get; private set; }

        public void Exec()
        {
            startTime = 0;
            takeOff = landing = null;
            crash = false;
            hits.Clear();
            frameCount = 0;
            frames.Clear();
            TriggerTable.Clear();
            foreach (string raw in File.ReadAllLines(LogFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] f = line.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
                double time = double.Parse(f[0], CultureInfo.InvariantCulture);
                string name = f.Length > 2 ? f[2].Trim() : null;
                switch (f.Length > 1 ? f[1] : "")
                {
                    case "start": startTime = time; break;
                    case "takeoff": if (takeOff == null) takeOff = time; break;
                    case "landing": if (takeOff != null) landing = time; break;
                    case "crash": crash = true; break;
                    case "hit": hits.Add(time); break;
                    case "trigger":
                    case "kill":
                        if (name == null) throw new FormatException("no name: " + line);
                        if (!TriggerTable.ContainsKey(name)) TriggerTable[name] = new TriggerItem { DeadItem = new DeadItem { deadTime = time } };
                        break;
                    case "frames": frameCount = int.Parse(name); break;
                    case "frame": frames.Add(int.Parse(name)); break;
                    default: throw new FormatException("unknown event: " + line);
                }
            }
            TakeOffTimeOffset = (takeOff ?? startTime) - startTime;
            LandTimeOffset = (landing ?? startTime) - startTime;
            TotalTime = IsVaild() ? landing.Value - takeOff.Value : 0;
            ispass = frameCount > 0 && Enumerable.Range(1, frameCount).All(frames.Contains);
        }

        /// <summary>The J11A subject's read: the same log, whose guide frames give ispass.</summary>
        public void ExecNew()
        {
            Exec();
        }

        public double getStartTime()
        {
            return startTime;
        }

        /// <summary>A take-off and a landing after it were found.</summary>
        public bool IsVaild()
        {
            return takeOff != null && landing != null;
        }

        /// <summary>As IsVaild, and the aircraft did not crash.</summary>
        public bool IsVaildJ11A()
        {
            return IsVaild() && !crash;
        }

        public bool IsCrash()
        {
            return crash;
        }

        public bool IsTrigged(string name)
        {
            return TriggerTable.ContainsKey(name);
        }

        /// <summary>The shortest time between two hits; MaxValue with fewer than two hits.</summary>
        public double dTimeHit()
        {
            List<double> t = hits.OrderBy(h => h).ToList();
            double min = double.MaxValue;
            for (int i = 1; i < t.Count; i++) min = Math.Min(min, t[i] - t[i - 1]);
            return min;
        }
    }
}
