using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TelroLor.Tests
{
    /// <summary>
    /// Runs the program's forms on one message-loop thread, as the program does, and lets a test
    /// act on them there.
    /// </summary>
    public static class UiThread
    {
        private static readonly Control Invoker;

        static UiThread()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            var ready = new ManualResetEventSlim();
            Control invoker = null;
            var thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                var handle = invoker.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            Invoker = invoker;
        }

        public static T Run<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            Invoker.Invoke((MethodInvoker)(() =>
            {
                try { result = action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                throw new TargetInvocationException(error);
            return result;
        }

        public static void Run(Action action) => Run(() => { action(); return 0; });

        /// <summary>
        /// Polls the condition on the UI thread until it holds, up to a generous timeout.
        /// </summary>
        public static bool Until(Func<bool> condition, int timeoutMs = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Calls a private member of a form, as its wired event would.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Runs the action and returns the given field of the message box it shows (its caption
        /// when field is null), closing the box.
        /// </summary>
        public static string MessageBoxOf(Action action, string field)
        {
            string text = null;
            var answered = Task.Run(() =>
            {
                Assert.True(Until(() => OpenMessageBox() != null));
                Run(() =>
                {
                    var box = OpenMessageBox();
                    text = field == null ? box.Text : Field<string>(box, field);
                    box.Close();
                });
            });
            Run(action);
            answered.Wait();
            return text;
        }

        private static Form OpenMessageBox() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
    }
}
