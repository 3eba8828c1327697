using System.Diagnostics;

using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Diagnostics
{
    /// <summary>
    /// PerformanceCounterHelper provides helper methods for PerformanceCounter Class
    /// </summary>
    public class PerformanceCounterHelper
    {
        /// <summary>
        /// Closes the shared resources used by all performance counter instances.
        /// </summary>
        [DispId(0)]
        public void CloseSharedResources()
        {
            // Affects every counter in the process, not only counters made through this helper.
            System.Diagnostics.PerformanceCounter.CloseSharedResources();
        }
    }
}
