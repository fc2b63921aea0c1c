using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LiveGoldPrice.Tests
{
    /// <summary>
    /// Starts the program through its own Program.Main and reaches the window it opens the way
    /// a user does: by control name, on the UI thread. Every start runs on one UI thread, since
    /// Mono's WinForms posts async completions (the charts' downloads) to the first UI thread.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// The UI thread starts on first use of Ui, and every later start reuses it.
        /// </summary>
        private static readonly BlockingCollection<MethodBase> Starts = StartUiThread();

        public static ApplicationSettingsBase Settings
        {
            get
            {
                // The settings class is reached through reflection. Default is the same instance
                // the program uses, since both run in this process.
                var type = typeof(frmMain).Assembly.GetType("LiveGoldPrice.Properties.Settings");
                return (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            }
        }

        public static frmMain Start()
        {
            // Windows from earlier starts that are still closing are left out, so only the new one
            // is returned.
            var closing = Application.OpenForms.OfType<frmMain>().ToList();
            Starts.Add(typeof(frmMain).Assembly.EntryPoint);
            frmMain form = null;
            Assert.True(WaitFor(() => (form = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.Visible && !closing.Contains(f))) != null, 10000));
            // The window shows before its Load handler has run; Load ends by choosing the chart interval.
            Assert.True(WaitFor(() => On(form, () => Find<ComboBox>(form, "cbUpdateInterval").SelectedIndex != -1), 10000));
            return form;
        }

        private static BlockingCollection<MethodBase> StartUiThread()
        {
            var starts = new BlockingCollection<MethodBase>();
            var thread = new Thread(() =>
            {
                foreach (var main in starts.GetConsumingEnumerable())
                {
                    // The entry point is invoked without arguments. Each Main runs to its end
                    // before the next is taken, so a window left open makes the next Start time
                    // out.
                    main.Invoke(null, null);
                }
            });
            // WinForms requires a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
            return starts;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls such as tab pages. Single throws if the name is missing or
            // repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T On<T>(Control control, Func<T> action)
        {
            // Invoke waits for the UI thread to run the action and rethrows its exception here.
            return (T)control.Invoke(action);
        }

        public static void On(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            // The condition is checked at least once, then every 50 ms, until more than the given
            // time has passed.
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }
    }
}
