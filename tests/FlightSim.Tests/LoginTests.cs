/*
 * Tests the login screen and the main window's screen switching against a fresh local contest
 * service. Login fills the user and password boxes, clicks btnLogin and returns the subject
 * selection screen. It returns null when the form stays on the login screen, and the refusal test
 * relies on that. Boxes collects the message boxes shown, so each test can check their texts.
 */
using FlightSim.NewUI;
using FlightSimTest;
using FlightSimTest.NewUI;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>The start, the contestant's login and the subject selection.</summary>
    public class LoginTests : ProgramTest
    {
        internal static SubjectSelectionControl Login(MainForm form, Boxes boxes, string user, string password)
        {
            MatchLogin login = Assert.IsType<MatchLogin>(form.CurrentControl);
            Ui.Get<TextBox>(login, "tb_userName").Text = user;
            Ui.Get<TextBox>(login, "tb_Password").Text = password;
            Ui.Click(login, "btnLogin");
            // The as-cast yields null whenever login was refused and the login screen is still
            // current.
            return form.CurrentControl as SubjectSelectionControl;
        }

        [Fact]
        public void AccountLoginReachesSubjectSelectionWithUserAndMatch()
        {
            Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                // The password box masks its text with '*'.
                Assert.Equal("*", Ui.Mask(Ui.Get<TextBox>(form.CurrentControl, "tb_Password")));
                Assert.Equal("http://127.0.0.1:18080/matchlogin", APIService.Instance.url_match_login);
                Assert.Equal("unknown", PublicService.mac);
                SubjectSelectionControl subjects = Login(form, boxes, "zhangsan", "pass123");
                Assert.NotNull(subjects);
                // _parm is the selection screen's private key array, read by name; entries 0 and 8
                // hold the ids the login handed over.
                string[] parm = Ui.Get<string[]>(subjects, "_parm");
                Assert.Equal("10001", parm[0]);
                Assert.Equal("1001", parm[8]);
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void LoginIsRefusedWithTheReasonOrTheServiceDown()
        {
            ContestService.ContestServer server = Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                Assert.Null(Login(form, boxes, "zhangsan", ""));
                Assert.Equal("请输入账号密码！", boxes.Last);
                Assert.Null(Login(form, boxes, "zhangsan", "wrong"));
                Assert.Equal("密码错误", boxes.Last);
                Assert.Null(Login(form, boxes, "nobody", "pass123"));
                // The unknown user's refusal text is not checked, only that it was the third box
                // shown.
                Assert.Equal(3, boxes.Texts.Count);
                // With the service stopped, a correct login shows the network error instead, and
                // the login screen stays.
                server.Stop();
                Assert.Null(Login(form, boxes, "zhangsan", "pass123"));
                Assert.Equal("网络异常", boxes.Last);
                Assert.IsType<MatchLogin>(form.CurrentControl);
            }
        }

        [Fact]
        public void MainWindowTurnsKeysIntoScreensAndReturnsToLogin()
        {
            Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                // The six keys the FYX screen is opened with.
                string[] parm = { "10001", "zhangsan", "82", "风云行动", "1001", "模拟飞行锦标赛（本地测试）" };
                PublicService.Instance.ControlChangeMethod(parm, "FYXMainControl");
                Assert.IsType<FYXMainControl>(form.CurrentControl);
                // Each switch leaves exactly one control on the form, so the previous screen is
                // replaced rather than stacked.
                Assert.Same(form.CurrentControl, Assert.Single(form.Controls.Cast<Control>()));
                PublicService.Instance.ControlChangeMethod(parm, "returncontrol");
                Assert.IsType<MatchLogin>(form.CurrentControl);
                Assert.Single(form.Controls.Cast<Control>());
            }
        }
    }
}
