using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Generator_test.Tests
{
    /// <summary>
    /// Runs the tests' window work on one UI thread with a message loop, as the program has one,
    /// holds the main window (it keeps UDP port 20003 until it is closed, so one at a time), and
    /// closes the modal windows that the code opens.
    /// </summary>
    static class Ui
    {
        static Control marshal;
        static mForm main;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Control made = null;
            var thread = new Thread(() =>
            {
                made = new Control();
                made.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = made;
        }

        public static T Run<T>(Func<T> work) => (T)marshal.Invoke(work);

        public static void Run(Action work) => marshal.Invoke(work);

        public static mForm Main => Run(() =>
        {
            if (main == null || main.IsDisposed)
            {
                main = new mForm();
                main.Show();
            }
            return main;
        });

        /// <summary>
        /// Runs work on the UI thread; each modal window that it opens is handed to seen, then
        /// closed. Returns those windows' titles, for a message box with its message after a colon.
        /// </summary>
        public static List<string> Modal(Action work, Action<Form> seen = null) => Run(() =>
        {
            var texts = new List<string>();
            var closed = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !closed.Contains(x));
                if (f == null)
                    return;
                closed.Add(f);
                seen?.Invoke(f);
                FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(msg == null ? f.Text : f.Text + ": " + msg.GetValue(f));
                f.Close();
            };
            timer.Start();
            work();
            timer.Stop();
            return texts;
        });

        /// <summary>Waits, with the UI thread pumping, until done holds there.</summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!Run(done))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        public static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>Calls an event handler of o, such as a button's Click.</summary>
        public static void Click(object o, string handler, EventArgs e = null) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, e ?? EventArgs.Empty });
    }
}
