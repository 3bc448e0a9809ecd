using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataOutput.Tests
{
    /// <summary>
    /// Runs Form1 in the test process as `mono DataOutput.exe MODEL` runs it from a folder of the test's own,
    /// answers its file dialogs as a user would, and reaches its private members by reflection.
    /// </summary>
    internal sealed class FormHarness : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // Mono's own call that sets the command line read by Environment.GetCommandLineArgs and Application.StartupPath.
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// A fresh folder per harness, deleted with everything in it by Dispose.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "DataOutputTests", Guid.NewGuid().ToString("N"));
        public Form1 Form;
        private readonly Queue<string> answers = new Queue<string>();
        private readonly List<string> unexpected = new List<string>();
        /// <summary>
        /// When each dialog was answered, so Watch gives it five seconds to close before closing it
        /// as stuck.
        /// </summary>
        private readonly Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
        private System.Windows.Forms.Timer watch;

        public FormHarness()
        {
            Directory.CreateDirectory(Folder);
        }

        public void Start(string model = "1")
        {
            // Set before Form1 is built, so anything it reads while starting sees this folder and
            // model. Files placed with WriteFile are found beside the program.
            mono_runtime_set_main_args(2, new[] { Path.Combine(Folder, "DataOutput.exe"), model });
            Form = new Form1();
            Form.Show();
            // Lets the events raised by Show run before the test continues.
            Application.DoEvents();
            // A Forms timer ticks on this thread only while messages are pumped, by DoEvents here
            // or by a modal dialog's own loop. That is how Watch reaches dialogs opened inside a
            // handler.
            watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += Watch;
            watch.Start();
        }

        public void WriteFile(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, Private).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Private).Invoke(Form, args);
        }

        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        // The PC Cache Browse button, answered with the info file.
        public void Browse(string infoFile)
        {
            answers.Enqueue(infoFile);
            Click("butPCCacheBrowse_Click");
            // A Browse that raised any message box or unanswered window fails the test.
            Assert.Empty(unexpected);
        }

        // The Output button, answered with fileName (null cancels); waits for the export and returns the files it wrote.
        public string[] Export(string fileName)
        {
            string[] before = AllFiles();
            answers.Enqueue(fileName);
            Click("butOutput_Click");
            Button output = Get<Button>("butOutput");
            DateTime end = DateTime.Now.AddSeconds(20);
            // The Output button stays disabled while the export runs, so it being enabled again
            // marks the end.
            while (!output.Enabled && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(output.Enabled, "the export did not end");
            Assert.Empty(unexpected);
            // Unused answers are dropped so they cannot answer a dialog in a later step.
            answers.Clear();
            return AllFiles().Except(before).ToArray();
        }

        // Waits for the next message box the program shows, which Watch closes, and returns its window's name and title.
        public string Message()
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (unexpected.Count == 0 && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.NotEmpty(unexpected);
            string message = unexpected[0];
            unexpected.RemoveAt(0);
            return message;
        }

        private string[] AllFiles()
        {
            return Directory.GetFiles(Folder, "*", SearchOption.AllDirectories);
        }

        // Answers a file dialog as a user would: types the next answer into its file name box and presses its OK button,
        // or presses Cancel for a null answer. Any other window, a dialog with no answer left, or one still open
        // five seconds after its answer, is closed and noted.
        private void Watch(object sender, EventArgs e)
        {
            // Copied with ToList before the loop.
            foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                DateTime answeredAt;
                if (answered.TryGetValue(window, out answeredAt) && DateTime.Now < answeredAt.AddSeconds(5))
                {
                    continue;
                }
                ComboBox fileNameBox = FileNameBox(window);
                if (fileNameBox != null && answers.Count > 0)
                {
                    answered[window] = DateTime.Now;
                    string fileName = answers.Dequeue();
                    if (fileName != null)
                    {
                        fileNameBox.Text = fileName;
                    }
                    IButtonControl button = fileName == null ? window.CancelButton : window.AcceptButton;
                    // The click and the close are queued with BeginInvoke so they run after this
                    // tick returns.
                    window.BeginInvoke(new MethodInvoker(button.PerformClick));
                    continue;
                }
                unexpected.Add(window.GetType().Name + " " + window.Text);
                window.BeginInvoke(new MethodInvoker(window.Close));
            }
        }

        private static ComboBox FileNameBox(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                ComboBox box = control as ComboBox;
                // Only a plain ComboBox in DropDown style counts, which passes over drop-down
                // lists and derived combo boxes.
                if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    return box;
                }
                box = FileNameBox(control);
                if (box != null)
                {
                    return box;
                }
            }
            return null;
        }

        public void Dispose()
        {
            if (watch != null)
            {
                watch.Dispose();
            }
            if (Form != null)
            {
                // The form is disposed before its folder is deleted.
                Form.Dispose();
            }
            Directory.Delete(Folder, true);
        }
    }
}
