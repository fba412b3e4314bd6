// Stand-in for FSMonitorLibrary, the flight-simulator monitor library that reads the aircraft from
// Prepar3D and judges a round. Only the members the program calls. It reads the
// feed file that the simulator stand-in stubs/sim/Prepar3D.c replaces once a second in the temp
// folder, "p3d_feed.txt", two lines:
//   <wind speed kt> <wind direction deg>
//   <t s> <latitude> <longitude> <altitude ft> <indicated airspeed kt> <vertical speed ft/s>
//   <true heading> <G force> <pitch> <bank> <on ground 0/1> <altitude above ground ft> <crashed 0/1>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace FSMonitorLibrary
{
    public class FSMonitor
    {
        /// <summary>
        /// Subjects and results. Nested here, since a namespace FSMonitor.Api would hide this
        /// class from callers that write FSMonitor with "using FSMonitorLibrary;".
        /// </summary>
        public static class Api
        {
            public enum MatchItem
            {
                Takeoff = 1,
                Circumnavigation = 2,
                Vor = 3,
                Landing = 4,
                DirectFlight = 7,
                Circle = 8,
                DynamicAccurateRterrainClearanceFlight = 9,
                DynamicInstrumentFlight = 10,
                StaticAccurateTerrainClearanceFlight = 13,
                RaidAccurateFlight = 14,
                Pitch = 34,
                Roll = 35,
                Ils = 47,
                PitchTest = 60,
                SpecialFreightCaptainBadWeatherLanding = 69,
            }

            public class ExamResult
            {
                public enum FailReasonType
                {
                    None,
                    Crash,
                    Custom,
                }

                public bool Success { get; set; }
                public FailReasonType FailReason { get; set; }
                public double Time { get; set; }
                public double Result { get; set; }
                public List<ScoreItem> ScoreItems { get; set; }
            }

            /// <summary>One row of the result: what was measured.</summary>
            public class ScoreItem
            {
                public int Id { get; set; }
                public string Name { get; set; }
                public string StandardValue { get; set; }
                public string ActualValue { get; set; }
                public string Unit { get; set; }
                public double Score { get; set; }
                public bool Triggered { get; set; }
            }
        }

        /// <summary>The feed is ready while it was written in the last seconds.</summary>
        private static readonly TimeSpan Fresh = TimeSpan.FromSeconds(3);

        private static readonly string FeedPath = Path.Combine(Path.GetTempPath(), "p3d_feed.txt");

        private class Sample
        {
            public double Time;
            public bool Crashed;
            public Data.EnvVar Env;
            public Data.Aircraft Aircraft;
        }

        private readonly List<Sample> samples = new List<Sample>();
        private System.Threading.Timer collector;
        private Api.MatchItem item;

        public bool CheckReady()
        {
            return File.Exists(FeedPath) && DateTime.UtcNow - File.GetLastWriteTimeUtc(FeedPath) < Fresh;
        }

        public Data.Aircraft GetUserAircraft()
        {
            return ReadFeed()?.Aircraft;
        }

        public Data.EnvVar GetEnvVar()
        {
            return ReadFeed()?.Env;
        }

        /// <summary>Starts collecting the simulator's samples for the subject; false when the simulator is not ready.</summary>
        public bool Start(Api.MatchItem item)
        {
            if (!CheckReady())
            {
                return false;
            }
            collector?.Dispose();
            this.item = item;
            lock (samples)
            {
                samples.Clear();
            }
            Collect();
            collector = new System.Threading.Timer(_ => Collect(), null, 1000, 1000);
            return true;
        }

        /// <summary>Stops collecting and judges the samples collected since Start.</summary>
        public Api.ExamResult End()
        {
            if (collector != null)
            {
                collector.Dispose();
                collector = null;
                Collect();
            }
            List<Sample> s;
            lock (samples)
            {
                s = new List<Sample>(samples);
            }
            bool crashed = s.Any(x => x.Crashed);
            double time = s.Count > 0 ? s[s.Count - 1].Time - s[0].Time : 0;
            return new Api.ExamResult
            {
                Success = !crashed,
                FailReason = crashed ? Api.ExamResult.FailReasonType.Crash : Api.ExamResult.FailReasonType.None,
                Time = time,
                Result = 0,
                ScoreItems = new List<Api.ScoreItem>
                {
                    Row(1, "飞行时间", time, "s"),
                    Row(2, "最大高度", s.Select(x => x.Aircraft.PlaneAltitude).DefaultIfEmpty().Max(), "ft"),
                    Row(3, "最大指示空速", s.Select(x => x.Aircraft.IndicatedAirSpeed).DefaultIfEmpty().Max(), "kt"),
                    Row(4, "最大过载", s.Select(x => x.Aircraft.GForce).DefaultIfEmpty().Max(), "G"),
                    new Api.ScoreItem { Id = 5, Name = "坠毁", StandardValue = "否", ActualValue = crashed ? "是" : "否", Unit = "", Triggered = crashed },
                },
            };
        }

        private static Api.ScoreItem Row(int id, string name, double value, string unit)
        {
            return new Api.ScoreItem { Id = id, Name = name, StandardValue = "", ActualValue = Math.Round(value, 2).ToString(CultureInfo.InvariantCulture), Unit = unit };
        }

        /// <summary>Adds the current sample when the simulator has moved on to a new one.</summary>
        private void Collect()
        {
            Sample sample = ReadFeed();
            lock (samples)
            {
                if (sample != null && (samples.Count == 0 || samples[samples.Count - 1].Time != sample.Time))
                {
                    samples.Add(sample);
                }
            }
        }

        /// <summary>The current sample, or null when the feed is not ready or cannot be read.</summary>
        private Sample ReadFeed()
        {
            if (!CheckReady())
            {
                return null;
            }
            try
            {
                string[] lines = File.ReadAllLines(FeedPath);
                double[] w = Numbers(lines[0]);
                double[] v = Numbers(lines[1]);
                return new Sample
                {
                    Time = v[0],
                    Crashed = v[12] != 0,
                    Env = new Data.EnvVar { WindVelocity = w[0], WindDirection = w[1] },
                    Aircraft = new Data.Aircraft
                    {
                        PlaneLatitude = v[1],
                        PlaneLongitude = v[2],
                        PlaneAltitude = v[3],
                        IndicatedAirSpeed = v[4],
                        VerticalSpeed = v[5],
                        PlaneTrueHeading = v[6],
                        GForce = v[7],
                        PlanePitch = v[8],
                        PlaneBank = v[9],
                        OnGround = v[10] != 0,
                        PlaneAltAboveGround = v[11],
                    },
                };
            }
            catch (Exception e) when (e is IOException || e is FormatException || e is IndexOutOfRangeException)
            {
                return null;
            }
        }

        private static double[] Numbers(string line)
        {
            return line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
        }
    }
}

namespace FSMonitorLibrary.Data
{
    public class Aircraft
    {
        public double PlaneLatitude { get; set; }
        public double PlaneLongitude { get; set; }
        public double PlaneAltitude { get; set; }
        public double IndicatedAirSpeed { get; set; }
        public double VerticalSpeed { get; set; }
        public double PlaneTrueHeading { get; set; }
        public double GForce { get; set; }
        public double PlanePitch { get; set; }
        public double PlaneBank { get; set; }
        public bool OnGround { get; set; }
        public double PlaneAltAboveGround { get; set; }
    }

    public class EnvVar
    {
        public double WindVelocity { get; set; }
        public double WindDirection { get; set; }
    }

    /// <summary>
    /// Raises OnKeyDownEvent for keys pressed in this program. A global keyboard hook is
    /// Windows-only, so it filters the program's own messages while someone is subscribed.
    /// </summary>
    public class KeyBordHook : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        private KeyEventHandler keyDown;
        private bool filtering;

        public event KeyEventHandler OnKeyDownEvent
        {
            add
            {
                keyDown += value;
                if (!filtering)
                {
                    Application.AddMessageFilter(this);
                    filtering = true;
                }
            }
            remove
            {
                keyDown -= value;
                if (keyDown == null && filtering)
                {
                    Application.RemoveMessageFilter(this);
                    filtering = false;
                }
            }
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
            {
                keyDown?.Invoke(this, new KeyEventArgs((Keys)(int)m.WParam));
            }
            return false;
        }
    }
}

namespace FSMonitorLibrary.Utils
{
    public static class Maths
    {
        public static double RadToDeg(double rad)
        {
            return rad * 180.0 / Math.PI;
        }

        public static double DegToRad(double deg)
        {
            return deg * Math.PI / 180.0;
        }
    }

    /// <summary>A status message from the simulator ("simStart", "simCrashed", ...).</summary>
    public class MessageEventArgs : EventArgs
    {
        private readonly string message;

        public MessageEventArgs(string message)
        {
            this.message = message;
        }

        public string Message()
        {
            return message;
        }
    }
}

namespace FSMonitorLibrary.Recorders
{
    public interface IRecorder
    {
    }
}
