using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The library keeps the trial state and the event registrations in statics: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class TestSetup
    {
        /// <summary>
        /// Mono keeps an idle HTTP connection on a 100 s timer. When that timer falls due while xunit
        /// unloads the test domain, the abort can land while Mono sorts its timers; the exception that
        /// comes out makes xunit exit with 1, or hang. Without an idle limit Mono starts no such timer.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void KeepIdleConnectionsWithoutTimers() => System.Net.ServicePointManager.MaxServicePointIdleTime = System.Threading.Timeout.Infinite;

        /// <summary>
        /// Points the application data folder (where the trial files live) at a new empty folder.
        /// </summary>
        public static string FreshAppData()
        {
            string dir = Path.Combine(Path.GetTempPath(), "appdata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            Environment.SetEnvironmentVariable("APPDATA", dir);
            return dir;
        }

        /// <summary>
        /// Clicks the named button of the first open form of type T once it is shown (a modal
        /// dialog runs the message loop that fires this timer); the form is handed to check first.
        /// </summary>
        public static Timer ClickWhenShown<T>(string buttonName, Action<T> check = null) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                timer.Stop();
                check?.Invoke(form);
                ((Button)form.Controls.Find(buttonName, true)[0]).PerformClick();
            };
            timer.Start();
            return timer;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The attribute C# looks for by name; .NET Framework 4.8 doesn't have it.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
