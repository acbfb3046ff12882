using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TOS5300;
using TOS5300.Properties;

namespace TOS5300.Tests
{
    /// <summary>
    /// Runs every form test on one STA thread, starts frmMain the way Program.Main does on a
    /// database in a temporary LocalApplicationData, and answers the modal dialogs it opens.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var a in Queue.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Queue.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                if (!done.Wait(60000)) throw new TimeoutException("the UI thread did not finish the test in time");
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Pumps the UI thread's messages until the condition holds or the time runs out.</summary>
        public static readonly string Bin = Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath);

        public static bool Pump(Func<bool> until, int timeoutMs = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!until())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// A fresh data folder and default settings, then frmMain as Program.Main starts it
        /// (made, when given, sees the form after its constructor and before it is shown).
        /// </summary>
        public static frmMain Start(Action<Settings> settings = null, Action<frmMain> made = null)
        {
            string data = Path.Combine(Path.GetTempPath(), "tos5300-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(data, "Dorvatix"));
            // The test host's StartupPath is not the program's folder, so the template is put in
            // place here (StartTests covers the program's own first-run copy).
            File.Copy(Path.Combine(Bin, "TOS5300_Org.mdb"), Path.Combine(data, "Dorvatix", "TOS5300.mdb"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            Settings.Default.Reset();
            settings?.Invoke(Settings.Default);
            string path = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            Settings.Default.SetConnectionString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + @"\Dorvatix\TOS5300.mdb");
            var form = new frmMain();
            made?.Invoke(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Answers the next modal window that opens over the main window: hands it to the handler
        /// (which may fill it in and click its buttons) and closes it with the handler's result.
        /// </summary>
        public static void OnNextDialog(Func<Form, DialogResult> handler, Action<string> seen = null)
        {
            IDisposable every = null;
            every = OnEveryDialog(dialog => { every.Dispose(); return handler(dialog); }, seen);
        }

        /// <summary>
        /// Closes the main window as the user does (its settings are saved), reads the saved
        /// settings back and starts frmMain again on the same data folder.
        /// </summary>
        public static frmMain Restart(frmMain form)
        {
            string connection = Settings.Default.TOS5300ConnectionString;
            form.Close();
            Application.DoEvents();
            Settings.Default.Reload();
            Settings.Default.SetConnectionString(connection);
            var again = new frmMain();
            again.Show();
            Application.DoEvents();
            return again;
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm draws it, no control holds it).</summary>
        public static string MessageText(Form box)
        {
            return box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string;
        }

        /// <summary>The first control under root, at any depth, of type T that matches.</summary>
        public static T Find<T>(Control root, Func<T, bool> match = null) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T t && (match == null || match(t))) return t;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>
        /// Answers every modal window that opens, as OnNextDialog does, until disposed; seen also
        /// gets a message box's text.
        /// </summary>
        public static IDisposable OnEveryDialog(Func<Form, DialogResult> handler, Action<string> seen = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            Form last = null;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || dialog == last) return;
                last = dialog;
                seen?.Invoke(dialog.Text + "|" + MessageText(dialog) + "|" + string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                DialogResult result = handler(dialog);
                if (dialog.Visible) dialog.DialogResult = result;
            };
            timer.Start();
            return timer;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
