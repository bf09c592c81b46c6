using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GSM_NBIoT_Module.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: runs a test on one STA thread in a fresh
    /// working folder, answers message boxes and acts on modal windows when they open.
    /// </summary>
    static class Ui
    {
        public static readonly string WorkDir = Path.Combine(Path.GetTempPath(), "gsm_nbiot_tests_" + Guid.NewGuid().ToString("N"));
        public static readonly List<string> Messages = new List<string>();
        static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        static readonly List<Exception> errors = new List<Exception>();

        static Ui()
        {
            Directory.CreateDirectory(WorkDir);
            Directory.SetCurrentDirectory(WorkDir);
        }

        /// <summary>
        /// Runs the body on an STA thread with an empty working folder, an empty configuration
        /// storage and a timer answering message boxes; closes every window afterwards.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                foreach (string entry in Directory.GetFileSystemEntries(WorkDir))
                {
                    if (Directory.Exists(entry)) Directory.Delete(entry, true); else File.Delete(entry);
                }
                Restart();
                Messages.Clear();
                answers.Clear();
                errors.Clear();
                System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 30 };
                boxes.Tick += (s, e) => AnswerMessageBoxes();
                boxes.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                error = errors.FirstOrDefault() ?? error;
                boxes.Stop();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Fonts left to the finalizer until the process exits crash libgdiplus at times
            // ("double free" in fontconfig), so the windows' fonts are finalized here.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Forgets the storage instance, as a new start of the program would.</summary>
        public static void Restart()
        {
            typeof(ConfigurationFileStorage).GetField("configurationFileStorage", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>The next message boxes get these answers; any other gets OK.</summary>
        public static void Answer(params DialogResult[] results)
        {
            foreach (DialogResult result in results) answers.Enqueue(result);
        }

        static void AnswerMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name.Contains("MessageBox") && form.Visible && form.DialogResult == DialogResult.None)
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                    form.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                }
            }
        }

        /// <summary>When a window of type T opens (a modal one included), runs act on it.</summary>
        public static void When<T>(Action<T> act) where T : Form
        {
            When(form => form is T, form => act((T)form));
        }

        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                try { act(form); }
                catch (Exception ex) { errors.Add(ex); form.Close(); }
            };
            timer.Start();
        }

        /// <summary>
        /// When a file or folder dialog opens, types the file name or picks the folder (if any)
        /// and presses its button.
        /// </summary>
        public static void Choose(string button, string fileName = null)
        {
            When(form => form.GetType().Name == "DialogForm", form =>
            {
                if (Directory.Exists(fileName ?? ""))
                {
                    Get<FolderBrowserDialog>(form, "owner").SelectedPath = fileName;
                }
                else if (fileName != null)
                {
                    form.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = fileName;
                }
                form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        /// <summary>A private field of a window, such as one of its controls.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Set(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        public static void Click(object owner, string name)
        {
            Button button = Get<Button>(owner, name);
            TabPage page = button.Parent as TabPage ?? button.Parent?.Parent as TabPage;
            if (page != null) ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
            button.PerformClick();
        }

        /// <summary>Raises a protected event method of a control, e.g. OnSelectionChangeCommitted.</summary>
        public static void Raise(Control control, string onMethod, EventArgs args)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public static ConfigurationFileStorage Storage
        {
            get { return ConfigurationFileStorage.GetConfigurationFileStorageInstanse(); }
        }
    }
}
