using FlightSim.NewUI;
using FlightSimTest;
using FlightSimTest.NewUI;
using System.Windows.Forms;
using Xunit;

namespace FlightSim.Tests
{
    /// <summary>The start, the contestant's login and the subject selection (issue: the program starts).</summary>
    public class LoginTests : ProgramTest
    {
        internal static SubjectSelectionControl Login(MainForm form, Boxes boxes, string user, string password)
        {
            MatchLogin login = Assert.IsType<MatchLogin>(form.CurrentControl);
            Ui.Get<TextBox>(login, "tb_userName").Text = user;
            Ui.Get<TextBox>(login, "tb_Password").Text = password;
            Ui.Click(login, "btnLogin");
            return form.CurrentControl as SubjectSelectionControl;
        }

        [Fact]
        public void AccountLoginReachesSubjectSelectionWithUserAndMatch()
        {
            Service.Fresh();
            using (MainForm form = Service.OpenProgram())
            using (Boxes boxes = new Boxes())
            {
                Assert.Equal("http://127.0.0.1:18080/matchlogin", APIService.Instance.url_match_login);
                Assert.Equal("unknown", PublicService.mac);
                SubjectSelectionControl subjects = Login(form, boxes, "zhangsan", "pass123");
                Assert.NotNull(subjects);
                string[] parm = Ui.Get<string[]>(subjects, "_parm");
                Assert.Equal("10001", parm[0]);
                Assert.Equal("1001", parm[8]);
                Assert.Empty(boxes.Texts);
            }
        }
    }
}
