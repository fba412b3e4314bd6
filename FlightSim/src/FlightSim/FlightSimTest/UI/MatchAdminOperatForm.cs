/*
 * Shows the referee control in a centred window of the control's size and closes when the shared
 * PublicService singleton raises CloseControlEvent with "closeMatchAdminControl"; other actions
 * are ignored, and the handler is detached once the form has closed.
 */
using FlightSimTest;
using FlightSimTest.NewUI;
using System;
using System.Windows.Forms;

namespace FlightSim.FlightSimTest.UI
{
    /// <summary>
    /// The referee's window: hosts MatchAdminControl for one contestant and subject and closes when
    /// the control asks for it.
    /// </summary>
    public class MatchAdminOperatForm : Form
    {
        public MatchAdminOperatForm(string[] parm, string username, string adminUserId)
        {
            Text = "裁判员";
            StartPosition = FormStartPosition.CenterScreen;
            MatchAdminControl control = new MatchAdminControl(parm, username, adminUserId);
            ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            PublicService.Instance.CloseControlEvent += CloseControl;
        }

        private void CloseControl(string action)
        {
            if (action == "closeMatchAdminControl")
            {
                Close();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Detaching here keeps the singleton from holding and calling into a closed form.
            PublicService.Instance.CloseControlEvent -= CloseControl;
            base.OnFormClosed(e);
        }
    }
}
