/*
 * Drives the FYX round through the real main form. Each test starts a fresh contest server, opens
 * the program, logs in and enters subject 82, then clicks the round's buttons and checks both the
 * message boxes shown and the round the server recorded. Tests that need a flight start the
 * MySimulate executable with a crash flag and a flying time. They kill it and remove its score
 * folder in finally, so no test leaves a result file for the next. The server's tables are read
 * and written only under server.Sync.
 */
using ContestService;
using FlightSim.NewUI;
using FlightSimTest;
using FlightSimTest.NewUI;
using HZH_Controls.Controls;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>The FYX round (subject 82): start with the simulator, result file read at End, upload, give up.</summary>
    public class FyxRoundTests : ProgramTest
    {
        /// <summary>
        /// The result file End reads; tests delete or overwrite it to choose what End finds.
        /// </summary>
        const string ScoreFile = "D:/MySimulate/fly_score/fly_score.json";

        /// <summary>zhangsan (quiz done) logs in, picks 风云行动 and confirms.</summary>
        static FYXMainControl OpenFyx(ContestServer server, MainForm form, Boxes boxes)
        {
            // Gives the account a quiz score before logging in, under server.Sync like every other
            // access to the server's tables here.
            lock (server.Sync) server.QuizScores["2001"] = 75;
            SubjectSelectionControl subjects = LoginTests.Login(form, boxes, "zhangsan", "pass123");
            // Subject 82 is picked through the combo box value and confirmed; the assertion fails
            // unless the form switched to the FYX screen.
            Ui.Get<UCCombox>(subjects, "cbb_ItemID").SelectedValue = "82";
            Ui.Click(subjects, "btnConfirmSubject");
            return Assert.IsType<FYXMainControl>(form.CurrentControl);
        }

        /// <summary>The simulator from the test output folder, in the working folder the program reads its file from.</summary>
        static Process Simulator(string crash, string flyTime)
        {
            // Runs MySimulate from the test output folder with the crash flag and the flying time
            // as two arguments, in the same working folder the program runs in.
            Process sim = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MySimulate"), crash + " " + flyTime)
            {
                UseShellExecute = false,
                WorkingDirectory = Environment.CurrentDirectory,
            });
            // Pumps the UI for a while so the simulator is up before the test clicks bt_Start.
            Ui.Pump(300);
            return sim;
        }

        static void Stop(Process sim)
        {
            // Kills the simulator, then deletes the score folder tree so the next test starts with
            // no result file.
            Ui.Kill(sim);
            if (Directory.Exists("D:/MySimulate")) Directory.Delete("D:/MySimulate", true);
            // The D: folder goes too, but only when it exists and nothing else is left in it.
            if (Directory.Exists("D:") && !Directory.EnumerateFileSystemEntries("D:").Any()) Directory.Delete("D:");
        }

        [Fact]
        public void RoundUploadsTheSimulatorsFlyingTime()
        {
            ContestServer server = Service.Fresh();
            // Crash flag 0 and 125.5 s of flying: a normal flight whose result End reads.
            Process sim = Simulator("0", "125.5");
            try
            {
                using (MainForm form = Service.OpenProgram())
                using (Boxes boxes = new Boxes())
                {
                    FYXMainControl fyx = OpenFyx(server, form, boxes);
                    Ui.Click(fyx, "bt_Start");
                    // Start with the simulator running enables End.
                    Assert.True(Ui.Get<UCBtnExt>(fyx, "bt_End").Enabled);
                    Ui.Click(fyx, "bt_End");
                    Assert.Equal("上传成功", boxes.Last);
                    // 125.5 s is shown and sent unchanged as the round time, while subscore
                    // carries it as a clock value: 125.5 s = 2 min 5.5 s, hence 00:02:05.50.
                    Assert.Equal("成绩1：125.5", Ui.Get<Label>(fyx, "labExam1").Text);
                    lock (server.Sync)
                    {
                        Round round = server.Results("2001", 82).Single();
                        Assert.True(round.submitted);
                        Assert.Equal("125.5", round.time);
                        Assert.Equal(0, round.iscrash);
                        Assert.Contains("00:02:05.50", round.subscore);
                    }
                }
            }
            finally
            {
                Stop(sim);
            }
        }

        [Fact]
        public void StartWithoutTheSimulatorAsksToCheckTheInstallation()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                FYXMainControl fyx = OpenFyx(server, form, boxes);
                Ui.Click(fyx, "bt_Start");
                // Without the simulator, Start only shows the installation hint and leaves End
                // disabled, so the round cannot be ended.
                Assert.Equal("请检查飞行软件安装是否正确！", boxes.Last);
                Assert.False(Ui.Get<UCBtnExt>(fyx, "bt_End").Enabled);
            }
        }

        /// <summary>A crashed flight, a result file older than 600 s (written after the simulator closed; also of a crash), no result file.</summary>
        [Theory]
        [InlineData("crash", 1, "坠机", "成绩1：坠机")]
        [InlineData("stale", 0, "成绩超时", "成绩1：未提交")]
        [InlineData("stale crash", 0, "成绩超时", "成绩1：未提交")]
        [InlineData("missing", 2, "违规", "成绩1：违规")]
        public void EndReportsWhatTheResultFileHolds(string file, int iscrash, string flightTime, string label)
        {
            ContestServer server = Service.Fresh();
            // Only the crash case starts the simulator with crash flag 1; the others start a
            // normal flight whose file is then taken away.
            Process sim = Simulator(file == "crash" ? "1" : "0", "90");
            try
            {
                using (MainForm form = Service.OpenProgram())
                using (Boxes boxes = new Boxes())
                {
                    FYXMainControl fyx = OpenFyx(server, form, boxes);
                    Ui.Click(fyx, "bt_Start");
                    // Except for a crash, the simulator is killed and its result file deleted, so
                    // End finds either no file or the one written next.
                    if (file != "crash")
                    {
                        Ui.Kill(sim);
                        File.Delete(ScoreFile);
                    }
                    if (file.StartsWith("stale"))
                    {
                        // The stale file is stamped 700 s in the past, beyond the 600 s limit. Its
                        // crash flag is 0 or 1, and either way the round is recorded with iscrash
                        // 0.
                        File.WriteAllText(ScoreFile, "{\"crash\":" + (file == "stale" ? 0 : 1) + ",\"fly_time\":90,\"punished_time\":0,\"time_stamp\":" + (DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 700) + "}");
                    }
                    Ui.Click(fyx, "bt_End");
                    // A missing file first shows the read-error box, then still uploads the round,
                    // marked iscrash 2.
                    if (file == "missing") Assert.Contains("成绩读取错误！", boxes.Texts);
                    Assert.Equal("上传成功", boxes.Last);
                    Assert.Equal(label, Ui.Get<Label>(fyx, "labExam1").Text);
                    lock (server.Sync)
                    {
                        Round round = server.Results("2001", 82).Single();
                        Assert.Equal(iscrash, round.iscrash);
                        // None of these outcomes uploads a flying time; the reason goes into
                        // subscore's actual_data instead.
                        Assert.Equal("", round.time);
                        Assert.Contains("\"actual_data\":\"" + flightTime + "\"", round.subscore);
                    }
                }
            }
            finally
            {
                Stop(sim);
            }
        }

        [Fact]
        public void UnreadableResultKeepsTheRoundOpenUntilEndReadsIt()
        {
            ContestServer server = Service.Fresh();
            Process sim = Simulator("0", "90");
            try
            {
                using (MainForm form = Service.OpenProgram())
                using (Boxes boxes = new Boxes())
                {
                    FYXMainControl fyx = OpenFyx(server, form, boxes);
                    Ui.Click(fyx, "bt_Start");
                    Ui.Kill(sim);
                    string stamp = ",\"time_stamp\":" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() + "}";
                    // A fresh stamp keeps the file inside the time limit, but fly_time is a string
                    // rather than a number, so the result cannot be read.
                    File.WriteAllText(ScoreFile, "{\"crash\":0,\"fly_time\":\"90 s\"" + stamp);
                    Ui.Click(fyx, "bt_End");
                    // One message box and nothing uploaded: End stays enabled and the round exists
                    // but is not submitted.
                    Assert.Single(boxes.Texts);
                    Assert.True(Ui.Get<UCBtnExt>(fyx, "bt_End").Enabled);
                    lock (server.Sync) Assert.False(server.Results("2001", 82).Single().submitted);
                    // The same stamp with a numeric fly_time lets the next End read the file and
                    // submit the round.
                    File.WriteAllText(ScoreFile, "{\"crash\":0,\"fly_time\":90" + stamp);
                    Ui.Click(fyx, "bt_End");
                    Assert.Equal("上传成功", boxes.Last);
                    lock (server.Sync) Assert.True(server.Results("2001", 82).Single().submitted);
                }
            }
            finally
            {
                Stop(sim);
            }
        }

        [Fact]
        public void GiveUpEndsTheSubjectAndReturnGoesBackToLogin()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                FYXMainControl fyx = OpenFyx(server, form, boxes);
                LinkLabel giveUp = Ui.Get<LinkLabel>(fyx, "lklab_giveup");
                Assert.True(giveUp.Visible);
                // LinkLabel raises LinkClicked only from its protected OnLinkClicked, so the test
                // calls it by reflection with the label's first link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(giveUp, new object[] { new LinkLabelLinkClickedEventArgs(giveUp.Links[0]) });
                Assert.False(giveUp.Visible);
                // The give-up is stored under 2001/82, the same account and subject the results
                // use.
                lock (server.Sync) Assert.Contains("2001/82", server.GiveUps);
                // Return leaves the FYX screen for the login screen.
                Ui.Click(fyx, "bt_Return");
                Assert.IsType<MatchLogin>(form.CurrentControl);
            }
        }
    }
}
