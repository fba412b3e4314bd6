using FlightSimTest;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlightSim.Tests
{
    /// <summary>
    /// Answers the message boxes a test action shows: records their text and closes them
    /// (Yes for Yes/No boxes when told so), since MessageBox.Show blocks until closed.
    /// </summary>
    public sealed class Boxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public bool AnswerYes = true;
        private readonly Timer timer = new Timer { Interval = 300 };

        public Boxes()
        {
            timer.Tick += (s, e) =>
            {
                try
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        MessageBoxButtons buttons = Ui.Get<MessageBoxButtons>(box, "msgbox_buttons");
                        bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
                        box.DialogResult = yesNo ? (AnswerYes ? DialogResult.Yes : DialogResult.No) : DialogResult.OK;
                    }
                }
                catch (Exception)
                {
                }
            };
            timer.Start();
        }

        public string Last => Texts.LastOrDefault();

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>Reaches the screens' private controls and handlers as the designer joins them.</summary>
    public static class Ui
    {
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Clicks a control: raises its Click as a mouse click does.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(object owner, string field)
        {
            Click(Get<Control>(owner, field));
        }

        /// <summary>The character a text box draws in place of each one typed ("" for none), as Mono's text document holds it.</summary>
        public static string Mask(TextBox box)
        {
            object document = Get<object>(box, "document");
            return (string)document.GetType().GetProperty("PasswordChar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(document);
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int kill(int pid, int signal);

        /// <summary>Stops a simulator stand-in for sure (Mono's Process.Kill was seen to leave one running).</summary>
        public static void Kill(System.Diagnostics.Process process)
        {
            kill(process.Id, 9);
            process.WaitForExit();
        }

        /// <summary>Lets pending timers and messages run for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}

namespace FlightSim.Tests
{
    /// <summary>
    /// Base of the tests that run the program: sets the application base up before a test method
    /// (and with it the program's classes) is compiled.
    /// </summary>
    public abstract class ProgramTest
    {
        protected ProgramTest()
        {
            Service.Prepare();
        }
    }

    /// <summary>
    /// Starts the contest service replacement in this process on the address GameInfo.ini names,
    /// fresh from its seed for each test, and opens the program's main window against it.
    /// </summary>
    public static class Service
    {
        private static ContestService.ContestServer current;

        public static void Prepare()
        {
        }

        static Service()
        {
            // The runner's application base has no trailing separator under Mono, while the program
            // reads GameInfo.ini from BaseDirectory + "GameInfo.ini" as it is next to FlightSim.exe.
            string appBase = AppDomain.CurrentDomain.BaseDirectory;
            if (!appBase.EndsWith("/"))
            {
                object setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
                ((AppDomainSetup)setup).ApplicationBase = appBase + "/";
            }
        }

        public static ContestService.ContestServer Fresh()
        {
            current?.Stop();
            current = new ContestService.ContestServer(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            // The service listens where GameInfo.ini points the program.
            current.Start(new Uri(APIService.getGameInfo("NetConfig", "urlmatchlogin")).GetLeftPart(UriPartial.Authority) + "/");
            return current;
        }

        /// <summary>The main window as Program.Main opens it, with the card reader absent.</summary>
        public static MainForm OpenProgram()
        {
            PublicService.serial_.PortName = "/dev/no-card-reader";
            MainForm form = new MainForm();
            form.Show();
            return form;
        }
    }
}
