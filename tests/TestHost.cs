using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace _norvoNo.Tests
{
    // Starts the program as Main does and reaches into its private members, for the tests of its jobs
    public static class TestHost
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        // Runs Program.Main on an STA thread (fresh registry unless asked not to), runs the test on the UI thread
        // once the main window is up and idle, then closes the window and rethrows what went wrong
        public static void RunMainWindow(Action<PeldeTorProgram> test, bool freshRegistry = true)
        {
            if (freshRegistry) Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\valtaLinGUI", false);
            // The program's timers are static: each run starts with new ones, as a new process does, so that a tick of an
            // earlier window still running (and marking its timer busy) cannot hold back this window's ticks
            foreach (FieldInfo timer in new[] { "stim_timer", "controller_timer", "txtfile_timer" }.Select(name => typeof(PeldeTorProgram).GetField(name, All)))
            {
                ((IDisposable)timer.GetValue(null)).Dispose();
                timer.SetValue(null, new PeldeTorProgram.ThreadingTimer());
            }
            Exception error = null;
            bool ran = false;
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => error = error ?? e.Exception;
                Application.Idle += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<PeldeTorProgram>().FirstOrDefault();
                    if (form == null || !form.Visible || ran) return;
                    ran = true;
                    try { test(form); }
                    catch (Exception ex) { error = error ?? ex; }
                    form.Close();
                };
                // Mono posts every await continuation through one static control made on the first UI thread: make it on this one
                FieldInfo post = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
                if (post != null) { var control = new Control(); control.CreateControl(); post.SetValue(null, control); }
                try { typeof(PeldeTorProgram).Assembly.EntryPoint.Invoke(null, null); }
                catch (Exception e) { error = error ?? e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("the main window did not close");
            if (error != null) throw new Exception("run failed", error is TargetInvocationException t ? t.InnerException : error);
            if (!ran) throw new Exception("the main window never came up");
        }

        // Lets the UI thread work (timers, queued updates, events) until the condition holds or the time is up
        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            object obj = target is Type ? null : target;
            FieldInfo field = type.GetField(name, All);
            return (T)(field != null ? field.GetValue(obj) : type.GetProperty(name, All).GetValue(obj));
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            object obj = target is Type ? null : target;
            FieldInfo field = type.GetField(name, All);
            if (field != null) field.SetValue(obj, value); else type.GetProperty(name, All).SetValue(obj, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo method = type.GetMethods(All).Single(m => m.Name == name && m.GetParameters().Length == args.Length);
            try { return method.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();
    }
}
