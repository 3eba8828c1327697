/*
 * Exposes the static members of the WPF Dispatcher class as instance members with dispatch IDs,
 * converting VallaRel wrappers to and from the WPF types on the way in and out.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Threading
{
    public class DispatcherHelper
    {
        [DispId(0)]
        public VallaRel.Windows.Threading.Dispatcher CurrentDispatcher { get { return System.Windows.Threading.Dispatcher.CurrentDispatcher; } }
        [DispId(1)]
        public VallaRel.Windows.Threading.Dispatcher FromThread(VallaRel.Threading.Thread thread) { return System.Windows.Threading.Dispatcher.FromThread(thread); }
        [DispId(2)]
        public void Run() { System.Windows.Threading.Dispatcher.Run(); }
        /// <summary>
        /// Blocks the calling thread in a nested message loop until frame.Continue becomes false.
        /// </summary>
        [DispId(3)]
        public void PushFrame(DispatcherFrame frame) { System.Windows.Threading.Dispatcher.PushFrame(frame); }
        [DispId(4)]
        public void ExitAllFrames() { System.Windows.Threading.Dispatcher.ExitAllFrames(); }

        [DispId(5)]
        public DispatcherPriorityAwaitable Yield() { return System.Windows.Threading.Dispatcher.Yield(); }
        /// <summary>
        /// Returns an awaitable that resumes at the given priority; the parameterless overload
        /// above uses Background.
        /// </summary>
        [DispId(6)]
        public DispatcherPriorityAwaitable Yield(System.Windows.Threading.DispatcherPriority priority) { return System.Windows.Threading.Dispatcher.Yield(priority); }
        [DispId(7)]
        public void ValidatePriority(System.Windows.Threading.DispatcherPriority priority, string parameterName) { System.Windows.Threading.Dispatcher.ValidatePriority(priority, parameterName); }
    }
}
