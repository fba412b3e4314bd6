/*
 * These tests cover the referee window, opened from the FYX round screen. Referee seeds the server
 * with the given rounds and opens the FYX screen for the contestant. It then clicks the referee
 * button, and the modal login window blocks that click until the window closes. The checks
 * therefore run from timers that When starts before the click; each timer ticks inside the modal
 * loop and finds the shown form. LogIn nests a second When in the same way for the referee's
 * operation window. A failure inside these windows is kept in failure and rethrown once the click
 * returns.
 */
using ContestService;
using FlightSim.FlightSimTest.UI;
using FlightSim.NewUI;
using FlightSimTest.NewUI;
using HZH_Controls.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>The referee: login from the FYX round screen and the changes to the contestant's results.</summary>
    public class RefereeTests : ProgramTest
    {
        /// <summary>
        /// The timers are kept so that Referee can dispose all of them when the windows close,
        /// whether or not the tests passed.
        /// </summary>
        private readonly List<Timer> timers = new List<Timer>();
        /// <summary>
        /// This holds only the first exception thrown inside a modal window, because the assertion
        /// framework cannot report it from inside the modal loop.
        /// </summary>
        private Exception failure;

        /// <summary>
        /// Runs act on the form of type T once it is shown, from a timer ticking inside the modal
        /// loop that shows it (ShowDialog blocks the caller). A failure closes the form and is
        /// rethrown by Referee.
        /// </summary>
        private void When<T>(Action<T> act) where T : Form
        {
            // The timer checks every 200 ms for a visible form of type T. It is started before the
            // click that opens the modal form, because that click does not return until the form
            // closes.
            Timer timer = new Timer { Interval = 200 };
            timers.Add(timer);
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }
                // The timer stops before act runs, so act runs at most once even if it opens
                // further modal windows that keep the loop running.
                timer.Stop();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    // The first failure is kept, and closing the form ends its ShowDialog so the
                    // blocked click can return and Referee can rethrow.
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// zhangsan (tei 2001, quiz done) with the given FYX rounds at the service, on his FYX round
        /// screen; 裁判员登录 opens the referee login, on which act runs.
        /// </summary>
        private ContestServer Referee(Action<ContestServer, FYXMainControl, Boxes, MatchAdminLoginForm> act, params Round[] rounds)
        {
            ContestServer server = Service.Fresh();
            lock (server.Sync)
            {
                server.QuizScores["2001"] = 75;
                foreach (Round round in rounds)
                {
                    // The seeded rounds get ids in the order given: the first gets 1 and the
                    // second gets 2. They all belong to the same contestant and subject 82, so the
                    // tests refer to them as result 0 and 1.
                    round.tmt_id = server.Rounds.Count + 1;
                    round.tei_id = "2001";
                    round.user_id = 10001;
                    round.item_id = 82;
                    round.teit_id = 3003;
                    server.Rounds.Add(round);
                }
            }
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                try
                {
                    // With a quiz score stored, confirming subject 82 opens the FYX round screen
                    // instead of the quiz.
                    SubjectSelectionControl subjects = LoginTests.Login(form, null, "zhangsan", "pass123");
                    Ui.Get<UCCombox>(subjects, "cbb_ItemID").SelectedValue = "82";
                    Ui.Click(subjects, "btnConfirmSubject");
                    FYXMainControl fyx = Assert.IsType<FYXMainControl>(form.CurrentControl);
                    // The callback is registered before the click, because clicking the referee
                    // button blocks inside the login dialog's modal loop.
                    When<MatchAdminLoginForm>(login => act(server, fyx, boxes, login));
                    Ui.Click(fyx, "bt_administrator");
                }
                finally
                {
                    timers.ForEach(t => t.Dispose());
                }
                // The failure is rethrown with every message box text shown so far, which tells
                // where in the referee's windows it went wrong.
                if (failure != null)
                {
                    throw new Exception("in the referee's windows; told: " + string.Join(" | ", boxes.Texts), failure);
                }
                // Every act must close the login window, either through 退出 or by closing it
                // itself.
                Assert.Empty(Application.OpenForms.OfType<MatchAdminLoginForm>());
            }
            return server;
        }

        /// <summary>Logs caipan in; act runs on the referee's control, which 退出 then closes.</summary>
        private void LogIn(MatchAdminLoginForm login, Action<MatchAdminControl> act)
        {
            // This is registered before the login click for the same reason as in Referee, because
            // a successful login opens the operation window modally.
            When<MatchAdminOperatForm>(window =>
            {
                MatchAdminControl control = window.Controls.OfType<MatchAdminControl>().Single();
                act(control);
                Ui.Click(control, "bt_administrator");
                // 退出 must hide the operation window; this check fails the test through failure if
                // it does not.
                Assert.False(window.Visible);
            });
            Ui.Get<TextBox>(login, "tb_userName").Text = "caipan";
            Ui.Get<TextBox>(login, "tb_Password").Text = "judge789";
            Ui.Click(login, "btn_login");
        }

        private static string Text(Control owner, string field)
        {
            return Ui.Get<Control>(owner, field).Text;
        }

        [Fact]
        public void RefereeChangesAScoreAtTheServiceAndOnTheRoundScreen()
        {
            ContestServer server = Referee((s, fyx, boxes, login) => LogIn(login, control =>
            {
                Assert.Equal("运动员：zhangsan", Text(control, "labuser"));
                Assert.Equal("科目：风云行动", Text(control, "labitem"));
                Assert.Equal("裁判员：caipan", Text(control, "labreferee"));
                // The labels show both seeded rounds: a submitted round with its time and status,
                // and an empty round that reads as not submitted.
                Assert.Equal("成 绩1：125.50", Text(control, "labExam1"));
                Assert.Equal("完成", Text(control, "labStatus1"));
                Assert.Equal("成 绩2：未提交", Text(control, "labExam2"));
                Assert.Equal("未提交", Text(control, "labStatus2"));
                // The update button enables the per-round edit buttons, which the next assertion
                // checks.
                Ui.Click(control, "btnUpdateScore");
                Assert.True(Ui.Get<Control>(control, "btnXiuGai1").Enabled);
                Ui.Get<TextBox>(control, "labScore1").Text = "118.2";
                Ui.Click(control, "btnXiuGai1");
                Assert.Equal("修改成绩操作成功", boxes.Last);
                Assert.Equal("成 绩1：118.2", Text(control, "labExam1"));
                // The change is shown in the referee window and also on the FYX round screen
                // behind it.
                Assert.Equal("成绩1：118.2", Text(fyx, "labExam1"));
            }), new Round { time = "125.50", submitted = true }, new Round());
            // The server stores the new time on the first round.
            Assert.Equal("118.2", server.Results("2001", 82)[0].time);
        }

        [Fact]
        public void LoginRefusesEmptyPasswordEmptyAccountWrongPasswordContestantsAndTellsTheServiceIsDown()
        {
            var tries = new[] { ("caipan", ""), ("", "judge789"), ("caipan", "wrong"), ("zhangsan", "pass123") };
            var told = new List<string>();
            Referee((s, fyx, boxes, login) =>
            {
                // Ui.Mask returns the password box's mask character.
                Assert.Equal("*", Ui.Mask(Ui.Get<TextBox>(login, "tb_Password")));
                // The tries run in order: an empty password, an empty account, a wrong password,
                // and a contestant's own account. Each answer is taken from the last message box.
                foreach (var (user, password) in tries)
                {
                    Ui.Get<TextBox>(login, "tb_userName").Text = user;
                    Ui.Get<TextBox>(login, "tb_Password").Text = password;
                    Ui.Click(login, "btn_login");
                    told.Add(boxes.Last);
                }
                // Stopping the contest server means the next login gets the network error.
                s.Stop();
                Ui.Click(login, "btn_login");
                // If that click shows no new message box, "(nothing)" is recorded, so the list
                // assertion after Referee shows the gap.
                told.Add(boxes.Texts.Count == tries.Length + 1 ? boxes.Last : "(nothing)");
                // No failed login may open the operation window.
                Assert.Empty(Application.OpenForms.OfType<MatchAdminOperatForm>());
                login.Close();
            });
            Assert.Equal(new[] { "密码不可为空", "用户名不可为空", "密码错误", "您不是本赛事的裁判", "网络异常" }, told);
        }

        [Fact]
        public void DeleteStatusButtonsAndNonNumericScore()
        {
            ContestServer server = Referee((s, fyx, boxes, login) => LogIn(login, control =>
            {
                Ui.Click(control, "btnUpdateScore");
                // The confirmation is declined first, so both rounds must still be at the server.
                boxes.AnswerYes = false;
                Ui.Click(control, "btnDelete1");
                Assert.Equal(2, s.Results("2001", 82).Count);
                boxes.AnswerYes = true;
                Ui.Click(control, "btnDelete1");
                Assert.Equal("删除比赛成绩成功", boxes.Last);
                Assert.Equal("待飞", Text(control, "labStatus1"));
                Assert.Equal("成绩1：待飞", Text(fyx, "labExam1"));
                // After the confirmed delete only round 2 remains, so the status label of round 1
                // now reads as waiting to fly.
                Assert.Equal(new[] { 2 }, s.Results("2001", 82).Select(r => r.tmt_id));

                // Each button for the second round sets its status code: crash 1, violation 2,
                // give-up 3. Round 2 is now the only result, so it is index 0 at the server.
                foreach (var (button, status, word) in new[] { ("btnZhuiJi2", 1, "坠机"), ("btnWeiGui2", 2, "违规"), ("btnQiQuan2", 3, "弃权") })
                {
                    Ui.Click(control, button);
                    Assert.Equal(word + "操作成功", boxes.Last);
                    Assert.Equal(status, s.Results("2001", 82)[0].iscrash);
                    Assert.Equal("成 绩2：" + word, Text(control, "labExam2"));
                    Assert.Equal("成绩2：" + word, Text(fyx, "labExam2"));
                }

                // A non-numeric score is refused with a message, so round 2 keeps its seeded time
                // of 98.00.
                Ui.Get<TextBox>(control, "labScore2").Text = "abc";
                Ui.Click(control, "btnXiuGai2");
                Assert.Equal("成绩必须为数字！", boxes.Last);
            }), new Round { time = "125.50", submitted = true }, new Round { time = "98.00", submitted = true });
            Assert.Equal("98.00", server.Results("2001", 82)[0].time);
        }

        [Fact]
        public void RevokeTakesBackTheGiveUp()
        {
            ContestServer server = Referee((s, fyx, boxes, login) =>
            {
                lock (s.Sync)
                {
                    // The give-up is added under "contestant/subject" before the login, so the
                    // referee window shows the revoke link.
                    s.GiveUps.Add("2001/82");
                }
                LogIn(login, control =>
                {
                    LinkLabel revoke = Ui.Get<LinkLabel>(control, "lklab_revokegiveup");
                    Assert.True(revoke.Visible);
                    // OnLinkClicked is protected, so it is invoked by reflection; it raises
                    // LinkClicked as a real click would.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(revoke, new object[] { new LinkLabelLinkClickedEventArgs(revoke.Links[0]) });
                    Assert.False(revoke.Visible);
                });
            }, new Round { time = "125.50", submitted = true });
            // Revoking removes the give-up from the server and hides the link.
            Assert.Empty(server.GiveUps);
        }
    }
}
