using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CreateLINKProApplication.Tests
{
    /// <summary>
    /// Drives the program's own windows as a user would: starts the main window, pumps its
    /// messages, answers the boxes and dialogs its handlers open, and reaches its private members
    /// by reflection.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
                var p = t.GetProperty(name, Any | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        /// <summary>Calls a method, picking the overload that takes the arguments given.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            var types = args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray();
            var m = o.GetType().GetMethod(name, Any, null, types, null)
                ?? o.GetType().GetMethods(Any).Single(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Calls an event handler of the form as its control would.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
        }

        public static bool PumpUntil(Func<bool> done, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }

        public static CreateLinkPro Start()
        {
            var form = new CreateLinkPro();
            form.Show();
            Pump(100);
            return form;
        }

        /// <summary>
        /// Runs act; each modal window that opens meanwhile is described in the list returned
        /// ("caption: text" for a message box) and handed in turn to the next answer, or closed with
        /// OK once the answers run out.
        /// </summary>
        public static List<string> Answer(Action act, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            var next = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !done.Add(f)) continue;
                    var text = f.GetType().Name == "MessageBoxForm" ? f.Text + ": " + Get<string>(f, "msgbox_text") : f.Text;
                    seen.Add(text);
                    var answer = next < answers.Length ? answers[next++] : Ok;
                    // Answered from the message loop, not from within this tick, so that a window the
                    // answer opens in turn is answered too.
                    f.BeginInvoke((Action)delegate
                    {
                        try { answer(f); }
                        catch (Exception e) { seen.Add("answer failed: " + e.Message); f.DialogResult = DialogResult.Cancel; }
                    });
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return seen;
        }

        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;

        /// <summary>Types the path into a file dialog and presses its Open or Save button.</summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                var dialog = Get<object>(f, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>The texts of the status bar, as the user reads them.</summary>
        public static List<ToolStripItem> StatusBar(Form form)
        {
            return All(form).OfType<StatusStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).ToList();
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in All(child)) yield return d;
            }
        }

        /// <summary>The cells a grid shows, row by row, in column order.</summary>
        public static List<string[]> Rows(Control grid)
        {
            var view = All(grid).OfType<DataGridView>().Single();
            return view.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>()
                .Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }

        /// <summary>Whether the control stands in front of every sibling it overlaps.</summary>
        public static bool InFront(Control c)
        {
            return c.Parent.Controls.GetChildIndex(c) == 0;
        }

        public static Color Colour(Image image)
        {
            return ((Bitmap)image).GetPixel(0, 0);
        }
    }

    /// <summary>
    /// A folder standing for the machine: the list of plugged-in USB devices that the device
    /// layer reads (PENDEVICES_FILE), the pen's drive folder E: beside it, and audio files. The
    /// program runs with this folder as its current one, as the start command runs it.
    /// </summary>
    sealed class Machine : IDisposable
    {
        public const string Pen = @"USB\VID_0C76&PID_0005\AFAYA-A105SR-0001 E";
        public const string Keyboard = @"USB\VID_046D&PID_C31C\KBD01";

        public readonly string Dir, Drive;
        readonly string devices;

        public Machine(params string[] plugged)
        {
            Dir = Path.Combine(Path.GetTempPath(), "clp-" + Guid.NewGuid().ToString("N"));
            Drive = Path.Combine(Dir, "E:");
            Directory.CreateDirectory(Path.Combine(Drive, "Ap4"));
            devices = Path.Combine(Dir, "devices.txt");
            Plug(plugged);
            Environment.SetEnvironmentVariable("PENDEVICES_FILE", devices);
            Environment.CurrentDirectory = Dir;
        }

        public void Plug(params string[] lines)
        {
            System.IO.File.WriteAllText(devices, string.Join("\n", lines) + "\n");
        }

        /// <summary>Makes a short tone with sox, in the format the name's extension gives.</summary>
        public string Audio(string name, double seconds = 0.3)
        {
            var path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Process.Start(new ProcessStartInfo("sox", string.Format(
                "-n -r 8000 -c 1 \"{0}\" synth {1} sine 440", path, seconds)) { UseShellExecute = false }).WaitForExit();
            return path;
        }

        public void Dispose()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }
    }
}
