/*
 * These tests run the regular round screen for subject 7 against a simulator process that replays
 * a prepared track. Simulator writes the track to a temporary folder and starts the simulator
 * executable from the test output folder with that track. Its Dispose kills the process and
 * removes the track, the feed file and the record folder the screen writes. OpenRound logs in with
 * a quiz score stored and opens the round screen. Each test then drives Start, End and Return, and
 * checks the live fields, the charts, the uploaded round and the screenshot and track files in the
 * record folder.
 */
using ContestService;
using FlightSim.NewUI;
using FlightSimTest;
using FlightSimTest.NewUI;
using HZH_Controls.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>The regular round screen: start, live values and charts, end, upload, give up, return.</summary>
    public class RegularRoundTests : ProgramTest
    {
        /// <summary>A track line of the simulator stand-in: level flight at the given airspeed, or on the ground crashed.</summary>
        private static string Sample(int airspeed, bool crashed = false)
        {
            // The level-flight line varies only in its fourth field, the airspeed. The crashed
            // line is fixed, and the test that appends it expects its second round to upload as a
            // crash.
            return crashed ? "30.5 114.2 100 0 0 160.1 6.5 0 0 1 0 1" : "30.5 114.2 1500 " + airspeed + " 0.5 160.1 1.02 -2.5 3 0 1400 0";
        }

        private static string[] Track(int seconds)
        {
            // One line per second of track, with the airspeed rising by 5: Track(12) gives 100,
            // 105, ..., 155, so two readings a few seconds apart differ.
            return Enumerable.Range(0, seconds).Select(i => Sample(100 + 5 * i)).ToArray();
        }

        /// <summary>
        /// The simulator stand-in (Prepar3D, built into the test output folder) replaying the given
        /// track into the feed in this process's temp folder; killed on Dispose, which also removes
        /// the record folder the round screen writes beside the running program.
        /// </summary>
        private sealed class Simulator : IDisposable
        {
            /// <summary>
            /// This is the record folder beside the running program, where the round screen saves
            /// its screenshots and track files per contestant.
            /// </summary>
            public static readonly string Record = Path.Combine(Application.StartupPath, "record");

            private readonly Process process;
            /// <summary>
            /// A new GUID per instance gives each simulator its own track folder, so the folder can
            /// be deleted as a whole.
            /// </summary>
            private readonly string dir = Path.Combine(Path.GetTempPath(), "p3d_track_" + Guid.NewGuid().ToString("N"));

            public Simulator(params string[] samples)
            {
                Directory.CreateDirectory(dir);
                string track = Path.Combine(dir, "track.txt");
                // The header line "8 270" goes before the samples; the first test expects 8 as the
                // round's wind speed.
                File.WriteAllLines(track, new[] { "8 270" }.Concat(samples));
                var start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prepar3D"), track) { UseShellExecute = false };
                // TMPDIR points the child process at this process's temp folder, where Dispose
                // looks for p3d_feed.txt.
                start.EnvironmentVariables["TMPDIR"] = Path.GetTempPath();
                process = Process.Start(start);
                // The pump gives the process time to start feeding before the test clicks Start.
                Ui.Pump(1200);
            }

            public void Dispose()
            {
                // The process is killed before the files are deleted, so it is no longer writing
                // the feed or using the track.
                Ui.Kill(process);
                process.Dispose();
                Directory.Delete(dir, true);
                File.Delete(Path.Combine(Path.GetTempPath(), "p3d_feed.txt"));
                if (Directory.Exists(Record))
                {
                    Directory.Delete(Record, true);
                }
            }
        }

        /// <summary>Logs zhangsan in (quiz done) and opens the round screen of subject 7.</summary>
        private static MatchMainControl OpenRound(MainForm form, Boxes boxes, ContestServer server)
        {
            lock (server.Sync)
            {
                // With a quiz score stored, confirming subject 7 opens MatchMainControl instead of
                // the quiz.
                server.QuizScores["2001"] = 75;
            }
            SubjectSelectionControl subjects = LoginTests.Login(form, boxes, "zhangsan", "pass123");
            Ui.Get<UCCombox>(subjects, "cbb_ItemID").SelectedValue = "7";
            Ui.Click(subjects, "btnConfirmSubject");
            return Assert.IsType<MatchMainControl>(form.CurrentControl);
        }

        private static string Text(MatchMainControl round, string field)
        {
            return Ui.Get<Control>(round, field).Text;
        }

        [Fact]
        public void RoundFollowsTheSimulatorAndUploadsTheResult()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            using (new Simulator(Track(12)))
            {
                MatchMainControl round = OpenRound(form, boxes, server);
                Ui.Click(round, "bt_Start");
                lock (server.Sync)
                {
                    // Start creates the round at the server and carries the wind speed from the
                    // track header.
                    Assert.Equal("8", server.Rounds.Single().wind_speed);
                }
                Ui.Pump(1500);
                // The airspeed is read twice, 2 s apart. Because the track's airspeed rises every
                // second, the second reading must be higher.
                double airspeed = double.Parse(Text(round, "tb_Airspeed"));
                Ui.Pump(2000);
                Assert.True(double.Parse(Text(round, "tb_Airspeed")) > airspeed);
                // These are the values the screen shows for every level-flight line, since only
                // the airspeed changes.
                Assert.Equal(new[] { "1500", "30", "2.5", "3", "30.5°", "114.2°", "160.1°", "1.02" },
                    new[] { "tb_Altitude", "tb_VerSpeed", "tb_pitch", "tb_bank", "tb_Latitude", "tb_Longitude", "tb_Heading", "tb_GForce" }.Select(f => Text(round, f)));
                foreach (string chart in new[] { "crt_airspeed", "crt_alt", "crt_VerSpeed", "crt_angle" })
                {
                    // After about 3.5 s of feed, every series of all four charts must hold at
                    // least three points.
                    Assert.All(Ui.Get<Chart>(round, chart).Series, series => Assert.True(series.Points.Count >= 3));
                }

                Ui.Click(round, "bt_End");
                Assert.Equal(new[] { "上传成功" }, boxes.Texts);
                Round result;
                lock (server.Sync)
                {
                    result = server.Rounds.Single();
                }
                Assert.True(result.submitted);
                Assert.Equal(0, result.iscrash);
                // The uploaded time is at least 3, since about 3.5 s passed between Start and End.
                Assert.True(double.Parse(result.time) >= 3);
                DataGridView grid = Ui.Get<DataGridView>(round, "dgv_score");
                Assert.Equal("飞行时间", grid.Rows[0].Cells["DataName"].Value);
                Assert.Equal(result.time, grid.Rows[0].Cells["ActualValue"].Value);
                Assert.Equal("成绩1：" + result.time, Text(round, "labExam1"));
                Assert.Equal("成绩2：待飞", Text(round, "labExam2"));
                Assert.Single(Directory.GetFiles(Path.Combine(Simulator.Record, "zhangsan"), "zhangsan_*.png"));
                // The track file starts with three header lines (subject, name and user id)
                // followed by tab-separated rows of 16 fields; with at least six lines, it holds
                // at least three rows.
                string[] track = File.ReadAllLines(Directory.GetFiles(Path.Combine(Simulator.Record, "zhangsan"), "zhangsan_*.fltd").Single());
                Assert.Equal(new[] { "7", "zhangsan", "10001" }, track.Take(3));
                Assert.True(track.Length >= 6);
                Assert.Equal(16, track[3].Split('\t').Length);
            }
        }

        [Fact]
        public void StartWithoutTheSimulatorAsksToOpenIt()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MatchMainControl round = OpenRound(form, boxes, server);
                Ui.Click(round, "bt_Start");
                // Without a running simulator, Start only shows a message and creates no round at
                // the server.
                Assert.Equal(new[] { "请先打开飞行软件" }, boxes.Texts);
                lock (server.Sync)
                {
                    Assert.Empty(server.Rounds);
                }
            }
        }

        [Fact]
        public void SecondRoundOnACrashingTrackUploadsACrashAndKeepsOnlyItsOwnTrack()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            using (new Simulator(Track(7).Concat(new[] { Sample(0, true) }).ToArray()))
            {
                MatchMainControl round = OpenRound(form, boxes, server);
                Ui.Click(round, "bt_Start");
                // The first round ends after about 2.2 s, before the crashed line, which comes
                // after seven seconds of track.
                Ui.Pump(2200);
                Ui.Click(round, "bt_End");
                // The second round runs for 5 s, long enough for the replay to reach the crashed
                // line, so it uploads crash code 1.
                Ui.Click(round, "bt_Start");
                Ui.Pump(5000);
                Ui.Click(round, "bt_End");
                Assert.Equal(new[] { "上传成功", "上传成功" }, boxes.Texts);
                lock (server.Sync)
                {
                    Assert.Equal(new[] { 0, 1 }, server.Rounds.Select(r => r.iscrash));
                    Assert.Equal("成绩1：" + server.Rounds[0].time, Text(round, "labExam1"));
                }
                Assert.Equal("成绩2：坠机", Text(round, "labExam2"));
                // The file names are sorted, and the last one is taken as the second round's
                // track. Its line count must equal the altitude chart's points plus the three
                // header lines, so the file holds only this round's rows.
                string track = Directory.GetFiles(Path.Combine(Simulator.Record, "zhangsan"), "zhangsan_*.fltd").OrderBy(f => f).Last();
                Assert.Equal(Ui.Get<Chart>(round, "crt_alt").Series["Series_Alt"].Points.Count + 3, File.ReadAllLines(track).Length);
            }
        }

        [Fact]
        public void FailureWhileEndingIsShownAndNothingIsUploaded()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            using (new Simulator(Track(8)))
            {
                MatchMainControl round = OpenRound(form, boxes, server);
                Ui.Click(round, "bt_Start");
                Ui.Pump(1200);
                // A file where the record folder goes: the screenshot cannot be saved.
                File.WriteAllText(Simulator.Record, "");
                try
                {
                    Ui.Click(round, "bt_End");
                }
                finally
                {
                    File.Delete(Simulator.Record);
                }
                // End shows a single message that is not the upload message, and the round at the
                // server stays unsubmitted.
                Assert.Single(boxes.Texts);
                Assert.NotEqual("上传成功", boxes.Last);
                lock (server.Sync)
                {
                    Assert.False(server.Rounds.Single().submitted);
                }
            }
        }

        [Fact]
        public void ReturnIsRefusedWhileARoundRunsAndLeadsToLoginAfter()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            using (new Simulator(Track(8)))
            {
                MatchMainControl round = OpenRound(form, boxes, server);
                Ui.Click(round, "bt_Start");
                Ui.Pump(1200);
                // Return is refused while the round runs: the screen stays the same control.
                Ui.Click(round, "bt_Return");
                Assert.Same(round, form.CurrentControl);
                Ui.Click(round, "bt_End");
                // After End, Return goes back to the login screen.
                Ui.Click(round, "bt_Return");
                Assert.IsType<MatchLogin>(form.CurrentControl);
            }
        }

        [Fact]
        public void GiveUpMarksTheSubjectFinished()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MatchMainControl round = OpenRound(form, boxes, server);
                Assert.Empty(boxes.Texts);
                LinkLabel giveUp = Ui.Get<LinkLabel>(round, "lklab_giveup");
                // The protected OnLinkClicked is invoked by reflection to act as a click on the
                // give-up link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(giveUp, new object[] { new LinkLabelLinkClickedEventArgs(giveUp.Links[0]) });
                // The click asks for confirmation, and the service stores the give-up under
                // "contestant/subject".
                Assert.Equal(new[] { "是否放弃本轮比赛？" }, boxes.Texts);
                lock (server.Sync)
                {
                    Assert.Contains("2001/7", server.GiveUps);
                }
                // After giving up, the link is hidden.
                Assert.False(giveUp.Visible);
            }
        }
    }
}
