/*
 * Provides the helpers for the tests. Ui drives the program's forms through their private fields
 * and catches modal dialogs by polling from a WinForms timer. WorkDir gives each test a throwaway
 * current directory that holds the settings file, and Pdf writes small PDFs with predictable page
 * sizes. Because WorkDir changes the process-wide current directory and the forms and queue are
 * shared, the assembly turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms and Tasks' queue and delegates are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaroRia.Tests
{
    static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            // If the name is misspelt, GetField returns null, so the call fails with a
            // NullReferenceException rather than a clear message.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs trigger; the first form that opens meanwhile (a dialog or a message box) is handed to
        /// onDialog while its modal loop runs.
        /// </summary>
        public static void WithDialog(Action trigger, Action<Form> onDialog)
        {
            // Forms open before trigger are remembered, so one left over from earlier is never
            // taken for the dialog.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            bool seen = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            // A WinForms timer ticks on this thread, so it fires only while trigger sits inside a
            // message loop, such as a modal ShowDialog. A trigger that returns without pumping
            // leaves seen false.
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (dialog == null) return;
                // Stopping the timer first keeps a later tick from calling onDialog again while it
                // runs.
                timer.Stop();
                seen = true;
                onDialog(dialog);
            };
            timer.Start();
            trigger();
            timer.Stop();
            Assert.True(seen, "no dialog opened");
        }

        /// <summary>
        /// Runs trigger, which must show a message box, closes the box and returns its text.
        /// </summary>
        public static string Message(Action trigger)
        {
            string text = null;
            WithDialog(trigger, box =>
            {
                // The box must be a form with a private msgbox_text field. Closing it ends its
                // modal loop, so trigger can return.
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            });
            return text;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                // Lets timers and posted messages run while the test thread waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The condition is checked before the deadline, so one that turns true on the last
            // round still passes.
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// A fresh folder made the current directory, holding a copy of the shipped Setting.ini, as the
    /// program's own folder does.
    /// </summary>
    class WorkDir : IDisposable
    {
        public readonly string Path;
        /// <summary>
        /// Captured as the object is built, before the constructor changes the current directory.
        /// </summary>
        private readonly string m_oldDir = Environment.CurrentDirectory;

        public WorkDir()
        {
            // The N format gives 32 hex digits without hyphens, so each test gets its own folder.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuaroRia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            // Fails unless Setting.ini sits next to the test assembly.
            System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.ini"), System.IO.Path.Combine(Path, "Setting.ini"));
            Environment.CurrentDirectory = Path;
        }

        public string File(string name)
        {
            return System.IO.Path.Combine(Path, name);
        }

        public void Dispose()
        {
            // Leaves the folder before deleting it, because Windows will not remove a directory
            // that is a process's current directory.
            Environment.CurrentDirectory = m_oldDir;
            Directory.Delete(Path, true);
        }
    }

    static class Pdf
    {
        /// <summary>
        /// Writes a PDF whose page n is 100 + 10n points wide and 100 high and shows "Page n".
        /// </summary>
        public static string Make(string path, int pages)
        {
            // Object k is objects[k - 1], so the catalog is object 1, the page tree 2 and the font
            // 3. Page n is object 2 + 2n with its content at 3 + 2n, so two pages give kids 4 0 R
            // and 6 0 R.
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Count " + pages + " /Kids ["
                + string.Join(" ", Enumerable.Range(0, pages).Select(i => (4 + 2 * i) + " 0 R")) + "] >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
            for (int n = 1; n <= pages; n++)
            {
                string content = "BT /F1 24 Tf 10 40 Td (Page " + n + ") Tj ET";
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + (100 + 10 * n) + " 100] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (3 + 2 * n) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                // Lengths in characters equal byte offsets only because everything written is
                // ASCII.
                offsets.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            // The table starts with the free entry for object 0, so Size is one more than the
            // object count. Each entry is 20 bytes, with the trailing space and newline as its
            // two-byte line end.
            pdf.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10") + " 00000 n \n");
            }
            // startxref holds the byte offset recorded just before the xref table was appended.
            pdf.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            System.IO.File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
            return path;
        }
    }
}
