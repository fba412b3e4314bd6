/*
 * These tests run the military round screen end to end against the in-process contest server.
 * StartRound logs the contestant in with a quiz score already stored and starts the round. Stream
 * then opens a TCP connection to the lofcAdapter port, sends the telemetry rows and waits until
 * the socket file holds all of them. WriteLog then places the debrief log that a click on End
 * scores, uploads and lists in the score table. Result and Rows read back what the server and the
 * screen hold, and Dispose stops the started recording and removes the files the round leaves
 * behind.
 */
using ContestService;
using FlightSim.NewUI;
using FlightSimTest;
using FlightSimTest.NewUI;
using HZH_Controls.Controls;
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>The military round (subjects 33, 32): the game's telemetry recorded, the debrief log D:/log.log scored at End.</summary>
    public class MilitaryRoundTests : ProgramTest, IDisposable
    {
        // The screen reads the log relative to the working folder, as "D:/log.log" is under Mono.
        const string Log = "D:/log.log";

        /// <summary>
        /// The first line holds the field names and the others are samples separated by colons.
        /// Stream waits until the socket file holds Telemetry.Length lines (six here, the header
        /// line included), so any row added here raises that target.
        /// </summary>
        static readonly string[] Telemetry =
        {
            "time:altitude:heading:pitch:bank:vspeed:g:latitude:longitude:speed",
            "0:20:0:0:0:0:1.0:43.000:41.000:0",
            "20:20:0:2:0:0:1.0:43.004:41.000:76",
            "40:180:0:10:0:9:1.2:43.008:41.000:108",
            "260:60:180:-3:0:-4:1.0:43.005:41.000:70",
            "280:20:180:0:0:0:1.0:43.002:41.000:40",
        };

        /// <summary>
        /// These are seven trigger lines from 150 s to 270 s, all between take-off at 125 and
        /// landing at 365; Completed places them after the two D triggers.
        /// </summary>
        static readonly string[] Points = { "150 trigger Point #2", "170 trigger Point #3", "190 trigger Point #4", "210 trigger Point #5", "230 trigger Point #6", "250 trigger Point #7", "270 trigger Point #8" };

        /// <summary>A completed basic-formation debrief: take-off 125, landing 365 (240 s), all points and both hidden points.</summary>
        static readonly string[] Completed = new[] { "100 start", "125 takeoff", "200 trigger D #1", "220 trigger D #2" }.Concat(Points).Concat(new[] { "365 landing" }).ToArray();

        /// <summary>zhangsan (quiz done) logs in, picks the subject, confirms and starts the round.</summary>
        MilitaryMatchMainControl StartRound(ContestServer server, MainForm form, Boxes boxes, string item)
        {
            // The quiz score is stored under the server lock. Without a stored score, the confirm
            // button leads to the knowledge quiz instead of this screen, as QuizTests shows.
            lock (server.Sync) server.QuizScores["2001"] = 75;
            SubjectSelectionControl subjects = LoginTests.Login(form, boxes, "zhangsan", "pass123");
            Ui.Get<UCCombox>(subjects, "cbb_ItemID").SelectedValue = item;
            Ui.Click(subjects, "btnConfirmSubject");
            // The round goes into the field, not just the return value, so that Dispose can stop
            // the recording even if the test fails later. The tests' locals named round hide this
            // field, but by then it is already set.
            round = Assert.IsType<MilitaryMatchMainControl>(form.CurrentControl);
            Ui.Click(round, "bt_Start");
            return round;
        }

        /// <summary>Plays the game: connects to the adapter and sends the telemetry rows (End drops the connection).</summary>
        static TcpClient Stream(MilitaryMatchMainControl round)
        {
            // The connection goes over loopback to the adapter's static Port. The caller owns the
            // client, and disposing it ends the game's connection.
            TcpClient game = new TcpClient("127.0.0.1", LOFC2_DLL.lofcAdapter.Port);
            StreamWriter writer = new StreamWriter(game.GetStream()) { AutoFlush = true };
            // AutoFlush sends each row as soon as it is written, so the adapter can record it
            // while the loop below is waiting.
            foreach (string row in Telemetry) writer.WriteLine(row);
            string socketFile = Ui.Get<LOFC2_DLL.lofcAdapter>(round, "LA").getSocketFile();
            // The loop polls up to 100 times with 50 ms pumps, about 5 s in all. If the rows never
            // all arrive, the loop simply ends and the later assertions report the failure.
            for (int i = 0; i < 100 && RowsRecorded(socketFile) < Telemetry.Length; i++) Ui.Pump(50);
            return game;
        }

        /// <summary>Reads the socket file letting the adapter go on writing (a plain read would block its appends).</summary>
        static int RowsRecorded(string socketFile)
        {
            // FileShare.ReadWrite lets the file open while the adapter still holds it for writing.
            // Only lines that end in a newline are counted. For example, six rows each ending in
            // '\n' split into seven pieces, which gives 6; an empty file splits into one piece,
            // which gives 0.
            using (StreamReader reader = new StreamReader(new FileStream(socketFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd().Split('\n').Length - 1;
        }

        /// <summary>
        /// A key pressed in the program: a WM_KEYDOWN in its message queue (under Xvfb there is no
        /// active window for SendKeys, so it is posted as Mono's X11 driver posts window messages).
        /// </summary>
        static void PressKey(Control target, Keys key)
        {
            // XplatUI and Msg are internal to the Windows Forms assembly, so both are looked up by
            // name.
            Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            // The PostMessage overload is chosen by its exact parameter types. Enum.ToObject turns
            // 0x100 into a Msg value, the key code goes in as wParam, and lParam is zero.
            xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { target.Handle, Enum.ToObject(msg, 0x100), (IntPtr)(int)key, IntPtr.Zero });
            // The pump lets the posted message be dispatched to the round before the caller goes
            // on.
            Ui.Pump(200);
        }

        /// <summary>
        /// This creates the D: folder the log path needs, then writes one event per line and
        /// replaces any earlier log.
        /// </summary>
        static void WriteLog(params string[] events)
        {
            Directory.CreateDirectory("D:");
            File.WriteAllLines(Log, events);
        }

        static Round Result(ContestServer server, int item)
        {
            // Single throws if the server holds no result, or more than one, for this contestant
            // and subject, so each test must run exactly one round of the subject.
            lock (server.Sync) return server.Results("2001", item).Single();
        }

        static string[] Rows(MilitaryMatchMainControl round)
        {
            // Each score row becomes "name=value" from its first and second columns, so the tests
            // can check rows with Contains and Last.
            return Ui.Get<ListView>(round, "scoreList").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
        }

        /// <summary>The round a test started: a test that fails midway leaves its recording running.</summary>
        MilitaryMatchMainControl round;

        /// <summary>
        /// xUnit disposes the class after each test. The recording is stopped first, so nothing
        /// goes on writing while the files are deleted.
        /// </summary>
        public void Dispose()
        {
            if (round != null) Ui.Get<LOFC2_DLL.lofcAdapter>(round, "LA").Stop();
            if (File.Exists(Log)) File.Delete(Log);
            // The D: folder is removed only when it is empty, so an existing folder that still has
            // content is left in place.
            if (Directory.Exists("D:") && !Directory.EnumerateFileSystemEntries("D:").Any()) Directory.Delete("D:");
            if (File.Exists("lofc2_socket.txt")) File.Delete("lofc2_socket.txt");
        }

        [Fact]
        public void CompletedBasicFormationIsScoredUploadedAndShown()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MilitaryMatchMainControl round = StartRound(server, form, boxes, "33");
                // Start stays disabled while the round runs and is enabled again after End, as the
                // last assertion checks.
                Assert.False(Ui.Get<UCBtnExt>(round, "bt_Start").Enabled);
                using (Stream(round))
                {
                    // The log is written after the telemetry and before End, inside the using
                    // block, so the game is still connected when End reads and scores the log.
                    WriteLog(Completed);
                    Ui.Click(round, "bt_End");
                }
                // 240 s from take-off to landing, minus the 15 s bonus of D #1 and D #2.
                Round result = Result(server, 33);
                // The score goes to the server as the string "225", with crash code 0.
                Assert.Equal(new object[] { "225", 0, "完成" }, new object[] { result.score, result.iscrash, result.remark });
                // Exactly one message box is shown: the upload message.
                Assert.Equal(new[] { "上传成功" }, boxes.Texts);
                string[] rows = Rows(round);
                Assert.Contains("起飞速度=273.6", rows);
                Assert.Contains("着陆速度=252", rows);
                Assert.Contains("奖励时间15秒=是", rows);
                // The total is the last row of the score list.
                Assert.Equal("总得分=225", rows.Last());
                Assert.Equal("成绩1：225", Ui.Get<Label>(round, "labExam1").Text);
                Assert.True(Ui.Get<UCBtnExt>(round, "bt_Start").Enabled);
            }
        }

        /// <summary>A crash, and the formations' timeout trigger D #4 (here the advanced one).</summary>
        [Theory]
        [InlineData("33", "201 crash", 1, "坠毁", "坠机")]
        [InlineData("32", "201 trigger D #4", 4, "超时", "超时")]
        public void CrashAndTimeoutAreUploadedInvalid(string item, string ending, int iscrash, string remark, string label)
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MilitaryMatchMainControl round = StartRound(server, form, boxes, item);
                using (Stream(round))
                {
                    // The flight passes one point after take-off and then ends with the line under
                    // test at 201 s.
                    WriteLog("100 start", "125 takeoff", "150 trigger Point #2", ending);
                    Ui.Click(round, "bt_End");
                }
                Round result = Result(server, int.Parse(item));
                // Both endings upload "-1" as the score, with crash code 1 for the crash and 4 for
                // trigger D #4. The remark is also listed as the reason the round is invalid,
                // while the round label may use another word.
                Assert.Equal(new object[] { "-1", iscrash, remark }, new object[] { result.score, result.iscrash, result.remark });
                Assert.Contains("无效原因=" + remark, Rows(round));
                Assert.Equal("成绩1：" + label, Ui.Get<Label>(round, "labExam1").Text);
            }
        }

        [Fact]
        public void KeyPressedDuringTheRoundMakesItInvalid()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MilitaryMatchMainControl round = StartRound(server, form, boxes, "33");
                using (Stream(round))
                {
                    // The key is pressed while the game is still streaming. That makes an
                    // otherwise complete log score "-1" with crash code 2, and the reason is
                    // stored in subscore.
                    PressKey(round, Keys.A);
                    WriteLog(Completed);
                    Ui.Click(round, "bt_End");
                }
                Round result = Result(server, 33);
                Assert.Equal(new object[] { "-1", 2, "违规操作" }, new object[] { result.score, result.iscrash, result.remark });
                Assert.Contains("中途有键盘输入", result.subscore);
                Assert.Equal("成绩1：违规", Ui.Get<Label>(round, "labExam1").Text);
            }
        }

        [Fact]
        public void MissingLogKeepsTheRoundOpenAndStaleLogIsInvalid()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MilitaryMatchMainControl round = StartRound(server, form, boxes, "33");
                using (Stream(round))
                {
                    // With no log on disk, End shows an error that names the expected path and
                    // leaves End enabled. The server already holds the round's result, registered
                    // at start, but it is not submitted.
                    Ui.Click(round, "bt_End");
                    Assert.Equal("错误：文件未保存，请保存至：D:/log.log", boxes.Last);
                    Assert.True(Ui.Get<UCBtnExt>(round, "bt_End").Enabled);
                    lock (server.Sync) Assert.False(server.Results("2001", 33).Single().submitted);

                    // A log saved from an earlier flight: written ten minutes ago.
                    WriteLog(Completed);
                    // Setting the write time ten minutes back makes the log look stale. The next
                    // End then uploads it as a violation (crash code 2) instead of scoring it.
                    File.SetLastWriteTime(Log, DateTime.Now.AddMinutes(-10));
                    Ui.Click(round, "bt_End");
                }
                Assert.Contains("log文件状态异常！", boxes.Texts);
                Round result = Result(server, 33);
                Assert.Equal(new object[] { "-1", 2, "违规操作" }, new object[] { result.score, result.iscrash, result.remark });
                Assert.Equal("成绩1：违规", Ui.Get<Label>(round, "labExam1").Text);
            }
        }

        [Fact]
        public void UnreadableLogKeepsTheRoundOpenUntilEndReadsIt()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MilitaryMatchMainControl round = StartRound(server, form, boxes, "33");
                using (Stream(round))
                {
                    // An extra line after the landing makes the log unreadable. End shows a read
                    // error, stays enabled and submits nothing.
                    WriteLog(Completed.Concat(new[] { "370 gear down" }).ToArray());
                    Ui.Click(round, "bt_End");
                    Assert.Equal(new[] { "读取log.log时出错，请检查。" }, boxes.Texts);
                    Assert.True(Ui.Get<UCBtnExt>(round, "bt_End").Enabled);
                    lock (server.Sync) Assert.False(server.Results("2001", 33).Single().submitted);
                    // After a plain log is rewritten, a second End scores it normally, to 225.
                    WriteLog(Completed);
                    Ui.Click(round, "bt_End");
                }
                Assert.Equal("225", Result(server, 33).score);
            }
        }

        [Fact]
        public void StartWithoutTheContestantsNameStartsNothing()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                // This opens the round screen directly through PublicService, without a login,
                // with an empty name in the second slot and subject 33 in the third.
                PublicService.Instance.ControlChangeMethod(new[] { "10001", "", "33", "基本编队" }, "MilitaryMatchMainControl");
                // The round is kept in the field like the others, so Dispose calls Stop on it as
                // well.
                round = Assert.IsType<MilitaryMatchMainControl>(form.CurrentControl);
                Ui.Click(round, "bt_Start");
                Assert.Equal(new[] { "请输入选手的姓名" }, boxes.Texts);
                // Start is refused, so End stays disabled and Start stays enabled.
                Assert.False(Ui.Get<UCBtnExt>(round, "bt_End").Enabled);
                Assert.True(Ui.Get<UCBtnExt>(round, "bt_Start").Enabled);
            }
        }

        [Fact]
        public void GameDisconnectingMidRoundIsReportedAndReturnWorksAgain()
        {
            ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                MilitaryMatchMainControl round = StartRound(server, form, boxes, "32");
                // Return is disabled while a round runs.
                Assert.False(Ui.Get<UCBtnExt>(round, "bt_Return").Enabled);
                // Stream returns once every row is recorded; closing the client at once makes the
                // game disconnect in mid-round.
                Stream(round).Close();
                // This waits up to 50 pumps of 100 ms for the disconnect message box.
                for (int i = 0; i < 50 && boxes.Texts.Count == 0; i++) Ui.Pump(100);
                Assert.StartsWith("与模拟器断开，监测会话结束", boxes.Last);
                Ui.Click(round, "bt_Return");
                Assert.IsType<MatchLogin>(form.CurrentControl);
            }
        }
    }
}
