using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Veldatra.Tests
{
    /// <summary>
    /// Driving the program's windows from tests: their private controls and handlers, waiting
    /// while the message loop runs, and answering dialogs the program opens itself.
    /// </summary>
    static class TestHelpers
    {
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Call(object o, string name, params object[] args)
        {
            MethodInfo method = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                method.Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Click(Form f, string item) { Field<ToolStripItem>(f, item).PerformClick(); }

        /// <summary>A left click of the mouse in the middle of the place where its tool strip draws the item.</summary>
        public static void ClickAt(ToolStripItem item)
        {
            System.Drawing.Rectangle place = item.Bounds;
            var mouse = new MouseEventArgs(MouseButtons.Left, 1, place.X + place.Width / 2, place.Y + place.Height / 2, 0);
            foreach (string step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" }) { Call(item.Owner, step, mouse); }
        }

        /// <summary>A silent 16-bit mono WAV file of the given length.</summary>
        public static string WriteSilentWav(string file, double seconds)
        {
            int rate = 8000;
            int bytes = (int)(rate * seconds) * 2;
            using (var w = new System.IO.BinaryWriter(System.IO.File.Create(file)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + bytes); w.Write("WAVE".ToCharArray());
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(bytes); w.Write(new byte[bytes]);
            }
            return file;
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > until) { return false; }
                Application.DoEvents();
                TestThreadContext.Instance.RunPosted();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Runs the program's code (run), which opens a window of type T as a dialog, and does
        /// the steps in that window once it is on screen; closes it if the steps did not.
        /// Failures in the steps are thrown here.
        /// </summary>
        public static void InDialog<T>(Action run, Action<T> steps) where T : Form
        {
            Exception failure = null;
            bool seen = false;
            SynchronizationContext testContext = SynchronizationContext.Current;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null) { return; }
                    timer.Stop();
                    seen = true;
                    try
                    {
                        // web requests report back through the test's context (see TestThreadContext)
                        SynchronizationContext.SetSynchronizationContext(TestThreadContext.Instance);
                        steps(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    if (!form.IsDisposed && form.Visible) { form.Close(); }
                };
                timer.Start();
                run();
            }
            SynchronizationContext.SetSynchronizationContext(testContext);
            if (failure != null) { throw new Exception("In " + typeof(T).Name + ": " + failure.Message, failure); }
            if (!seen) { throw new Exception(typeof(T).Name + " was not shown"); }
        }
    }

    /// <summary>
    /// In the program every window lives on one thread, whose message loop runs the web
    /// requests' completions. Here each test may run on another thread than the one that made
    /// the first control (where Mono's WinForms context sends them), so the window under test
    /// uses this context instead: completions wait in a queue that WaitFor runs on the test's
    /// thread.
    /// </summary>
    sealed class TestThreadContext : SynchronizationContext
    {
        public static readonly TestThreadContext Instance = new TestThreadContext();
        readonly System.Collections.Concurrent.ConcurrentQueue<Tuple<SendOrPostCallback, object>> posted = new System.Collections.Concurrent.ConcurrentQueue<Tuple<SendOrPostCallback, object>>();

        public override void Post(SendOrPostCallback d, object state) { posted.Enqueue(Tuple.Create(d, state)); }
        public override SynchronizationContext CreateCopy() { return this; }

        public void RunPosted()
        {
            Tuple<SendOrPostCallback, object> item;
            while (posted.TryDequeue(out item)) { item.Item1(item.Item2); }
        }
    }

    /// <summary>
    /// Answers the message boxes the program shows while it is in use and keeps their texts:
    /// Yes / OK, or No / Cancel when made with accept false. The timer ticks on the test's
    /// thread, inside the boxes' own message loops.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public List<string> Seen { get; } = new List<string>();

        public MessageBoxes(bool accept = true)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    FieldInfo buttons = box.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                    bool okButtons = buttons != null && (MessageBoxButtons)buttons.GetValue(box) <= MessageBoxButtons.OKCancel;
                    Seen.Add(box.Text + ": " + (text == null ? "" : text.GetValue(box)));
                    box.DialogResult = accept ? (okButtons ? DialogResult.OK : DialogResult.Yes) : (okButtons ? DialogResult.Cancel : DialogResult.No);
                    box.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
