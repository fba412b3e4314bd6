/*
 * These tests cover the knowledge quiz on a subject's selection screen. Pick logs in and selects a
 * subject. Choose checks answer options by the integer ids in their Tag, and All walks the whole
 * control tree to find them. KeysSent listens on PublicService's ControlChangeEvent while an
 * action runs, which shows which screen a button asks for. The tests then check the quiz timer,
 * its scoring and upload, the browser quiz path and the confirm button once the quiz is done.
 */
using FlightSim.NewUI;
using FlightSimTest;
using FlightSimTest.NewUI;
using HZH_Controls.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>The knowledge quiz, in the program and in the browser, and the subject screen around it.</summary>
    public class QuizTests : ProgramTest
    {
        /// <summary>Logs in and picks the subject: the subject screen.</summary>
        static SubjectSelectionControl Pick(MainForm form, Boxes boxes, string user, string password, string itemId)
        {
            // The combo box is set through SelectedValue, so the subject screen updates its labels
            // and button for that subject.
            SubjectSelectionControl subjects = LoginTests.Login(form, boxes, user, password);
            Ui.Get<UCCombox>(subjects, "cbb_ItemID").SelectedValue = itemId;
            return subjects;
        }

        /// <summary>Checks the options with these ids (Tag) on the quiz screen.</summary>
        static void Choose(WriteAnswerControl quiz, params int[] optionIds)
        {
            // This matches every button anywhere under the quiz whose Tag is one of the ids. Radio
            // buttons and check boxes are both checked; any other ButtonBase with a matching int
            // Tag would fail the cast.
            foreach (ButtonBase box in All(quiz).OfType<ButtonBase>().Where(b => b.Tag is int id && optionIds.Contains(id)))
            {
                if (box is RadioButton radio) radio.Checked = true;
                else ((CheckBox)box).Checked = true;
            }
        }

        /// <summary>The screen keys (with the subject id of their parm) that the action sends.</summary>
        static List<string> KeysSent(Action action)
        {
            // Each entry is the screen key, a colon, and the subject id from the third parm slot,
            // for example "MatchLogin:8".
            var keys = new List<string>();
            Action<string[], string> record = (parm, key) => keys.Add(key + ":" + parm[2]);
            // The handler is attached to the shared PublicService instance, so the finally block
            // removes it even when the action throws. Without that, later tests would keep adding
            // to this list.
            PublicService.Instance.ControlChangeEvent += record;
            try
            {
                action();
            }
            finally
            {
                PublicService.Instance.ControlChangeEvent -= record;
            }
            return keys;
        }

        static IEnumerable<Control> All(Control parent)
        {
            // The walk is depth-first, and each control comes before its children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        [Fact]
        public void QuizLoadsIsAnsweredScoredAndLeadsToTheRoundScreen()
        {
            ContestService.ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                SubjectSelectionControl subjects = Pick(form, boxes, "zhangsan", "pass123", "8");
                // With no quiz score stored for the contestant, the confirm button offers the
                // quiz.
                Assert.Equal("开始知识问答", Ui.Get<UCBtnExt>(subjects, "btnConfirmSubject").BtnText);
                Ui.Click(subjects, "btnConfirmSubject");
                WriteAnswerControl quiz = Assert.IsType<WriteAnswerControl>(form.CurrentControl);
                Ui.Pump(2500);
                // After 2.5 s of pumping, the countdown has gone down from ten minutes to a value
                // that begins with 09:5.
                Assert.StartsWith("剩余时间: 09:5", Ui.Get<Label>(quiz, "labTime").Text);
                PictureBox picture = All(Ui.Get<Panel>(quiz, "pnlQuestions")).OfType<PictureBox>().Single();
                Assert.NotNull(picture.Image);
                // The loaded paper shows four check boxes, and Choose ticks options 11, 21 to 23,
                // 31 and 42 across its questions.
                Assert.Equal(4, All(quiz).OfType<CheckBox>().Count());
                Choose(quiz, 11, 21, 22, 23, 31, 42);
                // Submitting asks for the MatchLogin key with subject 8.
                Assert.Equal(new[] { "MatchLogin:8" }, KeysSent(() => Ui.Click(quiz, "btnSubmit")));
                // Submitting reports a score of 75, and the server stores the same score.
                Assert.Equal(new[] { "考试成绩为：75" }, boxes.Texts);
                lock (server.Sync) Assert.Equal(75, server.QuizScores["2001"]);
                Ui.Click(Assert.IsType<MatchMainControl>(form.CurrentControl), "bt_Return");
                // Logging in again shows the stored score, the question count and time, and a
                // confirm button that now confirms the subject instead of starting the quiz.
                subjects = Pick(form, boxes, "zhangsan", "pass123", "8");
                Assert.Equal(new[] { "75", "4 题", "10分0秒", "确定参赛科目" }, new[] { Ui.Get<Label>(subjects, "lab_Score").Text,
                    Ui.Get<Label>(subjects, "lab_QuestionNum").Text, Ui.Get<Label>(subjects, "lab_QuestionTime").Text, Ui.Get<UCBtnExt>(subjects, "btnConfirmSubject").BtnText });
            }
        }

        [Fact]
        public void UnansweredIsRefusedAndTimeRunningOutSubmitsAsItIs()
        {
            ContestService.ContestServer server = Service.Fresh();
            // The exam time of paper 501 is shortened at the server before the program opens, so
            // the quiz countdown runs out during the 4000 ms pump below.
            lock (server.Sync) server.Seed.papers.First(p => p.id == 501).exam_time = 3;
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                Ui.Click(Pick(form, boxes, "zhangsan", "pass123", "7"), "btnConfirmSubject");
                WriteAnswerControl quiz = Assert.IsType<WriteAnswerControl>(form.CurrentControl);
                // Only one option is checked, so submitting is refused with a message and the quiz
                // screen stays open.
                Choose(quiz, 11);
                Ui.Click(quiz, "btnSubmit");
                Assert.Equal(new[] { "请完成所有问题的回答！" }, boxes.Texts);
                Assert.Same(quiz, form.CurrentControl);
                Ui.Pump(4000);
                // When time runs out, the incomplete answers are submitted as they are. That
                // scores 25, stores it at the server and moves on to the round screen.
                Assert.Equal("考试成绩为：25", boxes.Last);
                lock (server.Sync) Assert.Equal(25, server.QuizScores["2001"]);
                Assert.IsType<MatchMainControl>(form.CurrentControl);
            }
        }

        [Fact]
        public void BrowserQuizOpensTheAddressAndTheScoreIsFetched()
        {
            ContestService.ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                SubjectSelectionControl subjects = Pick(form, boxes, "lisi", "pass456", "7");
                // For this account and subject, the screen shows the button that fetches the
                // browser quiz score.
                Assert.True(Ui.Get<UCBtnExt>(subjects, "btnGetAnswerScore").Visible);
                // The browser stand-in is on the PATH as start.sh puts it, and records the address in the working folder.
                string path = Environment.GetEnvironmentVariable("PATH"), log = Path.GetFullPath("iexplore.log");
                // The stub folder, five levels above the test output folder, is put first on PATH
                // with the ':' separator, so the program starts the browser program from there.
                Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/sim")) + ":" + path);
                try
                {
                    File.Delete(log);
                    Ui.Click(subjects, "btnConfirmSubject");
                    // Opening the browser is polled for up to 50 pumps of 100 ms, until the
                    // address file appears.
                    for (int i = 0; i < 50 && !File.Exists(log); i++) Ui.Pump(100);
                    Assert.Equal("http://qa.contest.example/", File.ReadAllText(log).Trim());
                }
                finally
                {
                    // PATH is restored and the address file deleted even if the wait or the
                    // assertion fails.
                    Environment.SetEnvironmentVariable("PATH", path);
                    File.Delete(log);
                }
                // The score is stored at the server only after the quiz is opened, so the label
                // shows 80 only because the fetch button read it.
                lock (server.Sync) server.QuizScores["2003"] = 80;
                Ui.Click(subjects, "btnGetAnswerScore");
                Assert.Equal("80", Ui.Get<Label>(subjects, "lab_Score").Text);
                Assert.Equal("确定参赛科目", Ui.Get<UCBtnExt>(subjects, "btnConfirmSubject").BtnText);
                Assert.Empty(boxes.Texts);
            }
        }

        [Theory]
        [InlineData("82", "FYXMainControl", typeof(FYXMainControl))]
        [InlineData("33", "MilitaryMatchMainControl", typeof(MilitaryMatchMainControl))]
        [InlineData("7", "MatchLogin", typeof(MatchMainControl))]
        public void AfterTheQuizConfirmOpensTheSubjectsScreen(string itemId, string key, Type screen)
        {
            ContestService.ContestServer server = Service.Fresh();
            lock (server.Sync) server.QuizScores["2001"] = 75;
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                SubjectSelectionControl subjects = Pick(form, boxes, "zhangsan", "pass123", itemId);
                Assert.Equal("确定参赛科目", Ui.Get<UCBtnExt>(subjects, "btnConfirmSubject").BtnText);
                // The key sent need not name the screen that opens: subject 7 sends MatchLogin and
                // yet opens MatchMainControl.
                Assert.Equal(new[] { key + ":" + itemId }, KeysSent(() => Ui.Click(subjects, "btnConfirmSubject")));
                Assert.IsType(screen, form.CurrentControl);
            }
        }
    }
}
