using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Expom_utility_2014;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Expom.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, in a fresh working folder (settings.dat lives in
    /// the working folder), and answers the program's modal dialogs from a timer.
    /// </summary>
    static class Ui
    {
        static BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
        public static readonly List<string> Messages = new List<string>();
        static System.Windows.Forms.Timer timer;
        static Exception scriptError;

        static Thread thread;

        static Ui() { StartThread(); }

        static void StartThread()
        {
            thread = new Thread(() =>
            {
                // An exception in a handler fails the test instead of opening Mono's error dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (Action a in work.GetConsumingEnumerable()) a();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "expom-" + Guid.NewGuid())).FullName;
                // The pointer rests outside every window, so no dialog or picker finds it over itself.
                Cursor.Position = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
                answers.Clear();
                Messages.Clear();
                scriptError = null;
                timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    error = scriptError ?? error;
                    timer.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromSeconds(90)))
            {
                // A hung test keeps no other from running: the next one gets a new UI thread.
                thread.Abort();
                work = new BlockingCollection<Action>();
                StartThread();
                throw new TimeoutException("the UI thread did not finish");
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm" && !(f.Tag is string))
                    Messages.Add((string)(f.Tag = Field<string>(f, "msgbox_text")));
                if (!f.Visible) continue;
                Func<Form, bool> taken = answers.FirstOrDefault(answer => answer(f));
                if (taken != null)
                {
                    answers.Remove(taken);
                    return;
                }
            }
        }

        /// <summary>Queues an answer for the next dialog that takes it: act returns false to pass.
        /// The first queued answer that takes a dialog is used up.</summary>
        public static void Answer(Func<Form, bool> act) { answers.Add(act); }

        /// <summary>Types path into the next file dialog titled title (any, if null) and presses Open
        /// or Save.</summary>
        public static void AnswerFile(string title, string path)
        {
            Answer(f =>
            {
                if (!(f.GetType().Name == "DialogForm" && Field<CommonDialog>(f, "owner") is FileDialog) || (title != null && f.Text != title)) return false;
                Control name = All(f).First(c => c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown);
                Button ok = All(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save");
                f.BeginInvoke((Action)(() => { name.Text = path; ok.PerformClick(); }));
                return true;
            });
        }

        /// <summary>Presses the button labelled text on the next dialog that has one.</summary>
        public static void AnswerButton(string text)
        {
            Answer(f =>
            {
                Button b = All(f).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == text);
                if (b == null) return false;
                f.BeginInvoke((Action)(() => b.PerformClick()));
                return true;
            });
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Runs a message loop until done is true or the time runs out (a full loop, so
        /// that keyboard shortcuts are processed as in the program).</summary>
        public static void WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            ApplicationContext loop = new ApplicationContext();
            using (System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer { Interval = 20 })
            {
                poll.Tick += (s, e) => { if (done() || DateTime.Now > end) loop.ExitThread(); };
                poll.Start();
                if (!done()) Application.Run(loop);
            }
            if (!done()) throw new TimeoutException("waited in vain");
        }

        /// <summary>Starts the main window as Program.Main does and shows it.</summary>
        public static MainWindowForm Start()
        {
            // Static in the program: a new start has no device and no download.
            typeof(MainWindowForm).GetField("ExpomConnected", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            typeof(MainWindowForm).GetField("ExpoM_busy", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            MainWindowForm main = new MainWindowForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Raises a control's event through its protected On... method, as input does.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Runs script on the next dialog of type T once it shows; nested dialogs that
        /// the script opens are answered by the answers queued after this one.</summary>
        public static void AnswerWith<T>(Action<T> script) where T : Form
        {
            Answer(f =>
            {
                if (!(f is T)) return false;
                f.BeginInvoke((Action)(() =>
                {
                    try { script((T)f); }
                    catch (Exception ex) { scriptError = ex; f.Close(); }
                }));
                return true;
            });
        }

        /// <summary>Picks colour c in the next colour dialog and presses OK.</summary>
        public static void AnswerColor(System.Drawing.Color c)
        {
            Answer(f =>
            {
                ColorDialog dialog = f.GetType().Name == "DialogForm" ? Field<CommonDialog>(f, "owner") as ColorDialog : null;
                if (dialog == null) return false;
                f.BeginInvoke((Action)(() =>
                {
                    Field<Panel>(dialog, "selectedColorPanel").BackColor = c;
                    Field<Button>(dialog, "okButton").PerformClick();
                }));
                return true;
            });
        }

        /// <summary>Types keys (xdotool's names) on the keyboard with the pointer over form.</summary>
        public static void Key(Form form, string keys)
        {
            Cursor.Position = form.PointToScreen(new System.Drawing.Point(form.ClientSize.Width / 2, form.ClientSize.Height / 2));
            WaitFor(() => form.ClientRectangle.Contains(form.PointToClient(Control.MousePosition)));
            form.Activate();
            System.Diagnostics.Process.Start("xdotool", "key " + keys).WaitForExit();
        }

        public static void Click(Form form, string strip, string item)
        {
            Field<ToolStrip>(form, strip).Items[item].PerformClick();
        }
    }
}
