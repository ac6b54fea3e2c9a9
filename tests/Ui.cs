using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MBAACC_Keyboard_Config.Tests
{
    /// <summary>
    /// Runs each test on a new STA thread with a new temporary folder as the current directory,
    /// reaches the forms' private members, and closes the modal windows they open.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static void Run(Action<string> body)
        {
            string dir = Path.Combine(Path.GetTempPath(), "keycfg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string old = Environment.CurrentDirectory;
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { Environment.CurrentDirectory = dir; body(dir); }
                catch (Exception e) { error = e; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            Environment.CurrentDirectory = old;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try { Directory.Delete(dir, true); } catch (IOException) { }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Private).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            try { o.GetType().GetMethod(method, Private).Invoke(o, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        /// <summary>
        /// Makes a file of the given size with bytes written at an offset.
        /// </summary>
        public static string MakeFile(string path, long size, long offset = 0, params byte[] bytes)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                fs.SetLength(size);
                fs.Seek(offset, SeekOrigin.Begin);
                fs.Write(bytes, 0, bytes.Length);
            }
            return path;
        }

        /// <summary>
        /// While the returned timer runs, each message box that opens is closed and its text
        /// recorded in shown; each modal MainForm is passed to onMainForm, then closed.
        /// </summary>
        public static System.Windows.Forms.Timer CloseModals(List<string> shown, Action<MainForm> onMainForm = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add(Get<string>(f, "msgbox_text"));
                        f.Close();
                    }
                    else if (f is MainForm && f.Modal && f.Visible)
                    {
                        if (onMainForm != null) onMainForm((MainForm)f);
                        f.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
