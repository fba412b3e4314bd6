/*
 * Starts the WinForms app on one MainForm, which loads the API addresses and the machine's MAC
 * into shared statics and opens on the login screen. After that, any screen can raise
 * PublicService.ControlChangeEvent with a key. NewScreen builds the matching screen, ShowControl
 * docks it in and disposes the one it replaces, and a running counter drops a screen whose
 * construction was overtaken by a later request.
 */
using FlightSim.NewUI;
using FlightSimTest;
using FlightSimTest.NewUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FlightSim
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created, which is why it comes before
            // MainForm is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }

    /// <summary>
    /// The main window: reads the service addresses, starts on the login screen and replaces the
    /// shown screen whenever a screen asks for another one by key.
    /// </summary>
    public class MainForm : Form
    {
        public Control CurrentControl { get; private set; }

        private int changeCount = 0;

        public MainForm()
        {
            Text = "FlightSim";
            ClientSize = new Size(1230, 742);
            StartPosition = FormStartPosition.CenterScreen;
            APIService.Instance.InitAPIUrl();
            PublicService.mac = PublicService.GetMacAddressFuction();
            PublicService.Instance.ControlChangeEvent += ControlChange;
            ShowControl(new MatchLogin());
        }

        private void ControlChange(string[] parm, string key)
        {
            // Example: building screen A (change 1) asks for B; B becomes change 2 and is shown,
            // then A's call sees 1 != 2 and skips A.
            int change = ++changeCount;
            Control control = NewScreen(parm, key);
            // A screen may already ask for another one while it is being built: that one stays.
            if (control != null && change == changeCount)
            {
                ShowControl(control);
            }
        }

        private Control NewScreen(string[] parm, string key)
        {
            switch (key)
            {
                case "SubjectSelectionControl": return new SubjectSelectionControl(parm);
                case "WriteAnswerControl": return new WriteAnswerControl(parm);
                // Key "MatchLogin" opens MatchMainControl; the login screen itself comes back only
                // through "returncontrol".
                case "MatchLogin": return new MatchMainControl(parm);
                case "MilitaryMatchMainControl": return new MilitaryMatchMainControl(parm);
                case "FYXMainControl": return new FYXMainControl(parm);
                case "returncontrol": return new MatchLogin();
            }
            // An unknown key gives null, which leaves the current screen in place.
            return null;
        }

        private void ShowControl(Control control)
        {
            Control old = CurrentControl;
            CurrentControl = control;
            control.Dock = DockStyle.Fill;
            // The new screen is added before the old one is removed and disposed, so a replaced
            // screen cannot be shown again.
            Controls.Add(control);
            if (old != null)
            {
                Controls.Remove(old);
                old.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching here keeps the singleton from calling ControlChange on a disposed form.
            PublicService.Instance.ControlChangeEvent -= ControlChange;
            base.Dispose(disposing);
        }
    }
}
