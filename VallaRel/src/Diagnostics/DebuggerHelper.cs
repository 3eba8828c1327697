/*
 * Re-exposes the static System.Diagnostics.Debugger members as instance members with dispatch IDs,
 * so callers holding an instance can query or drive the debugger. Each member forwards directly,
 * and the class holds no state.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    public class DebuggerHelper
    {
        [DispId(0)]
        public string DefaultCategory
        {
            get
            {
                return System.Diagnostics.Debugger.DefaultCategory;
            }
        }

        [DispId(1)]
        public bool IsAttached
        {
            get
            {
                return System.Diagnostics.Debugger.IsAttached;
            }
        }

        [DispId(2)]
        public void Break()
        {
            System.Diagnostics.Debugger.Break();
        }

        [DispId(3)]
        public bool Launch()
        {
            return System.Diagnostics.Debugger.Launch();
        }

        [DispId(4)]
        public void NotifyOfCrossThreadDependency()
        {
            System.Diagnostics.Debugger.NotifyOfCrossThreadDependency();
        }

        /// <summary>
        /// Passes level, category and message unchanged to Debugger.Log, with no check of its own
        /// on any of them.
        /// </summary>
        [DispId(5)]
        public void Log(int level, string category, string message)
        {
            System.Diagnostics.Debugger.Log(level, category, message);
        }

        [DispId(6)]
        public bool IsLogging()
        {
            return System.Diagnostics.Debugger.IsLogging();
        }

    }
}
