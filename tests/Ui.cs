using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LiveGoldPrice.Tests
{
    /// <summary>
    /// Starts the program through its own Program.Main on a UI thread of its own and
    /// reaches the window it opens the way a user does: by control name, on the UI thread.
    /// </summary>
    internal static class Ui
    {
        public static ApplicationSettingsBase Settings
        {
            get
            {
                var type = typeof(frmMain).Assembly.GetType("LiveGoldPrice.Properties.Settings");
                return (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
            }
        }

        public static frmMain Start()
        {
            var thread = new Thread(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            frmMain form = null;
            Assert.True(WaitFor(() => (form = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.Visible)) != null, 10000));
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T On<T>(Control control, Func<T> action)
        {
            return (T)control.Invoke(action);
        }

        public static void On(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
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
