/*
 * Exposes the static members of System.Diagnostics.Process as instance methods of a COM-creatable
 * object. Results are converted to the Process and ProcessArray wrappers, and wrapper arguments
 * are converted back to their .NET types before each call.
 */
using VallaRel.Common;
using VallaRel.Security;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Registered under this ProgId, so COM clients create it by that name.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Diagnostics.Process")]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
    public class ProcessHelper
    {
        /// <summary>
        /// EnterDebugMode enables the debug privilege for the calling thread; LeaveDebugMode at 324
        /// turns it off again.
        /// </summary>
        [DispId(0)]
        public void EnterDebugMode() { System.Diagnostics.Process.EnterDebugMode(); }
        [DispId(1)]
        public void LeaveDebugMode() { System.Diagnostics.Process.LeaveDebugMode(); }
        /// <summary>
        /// Throws ArgumentException when no process has processId; the machineName overload queries
        /// that computer.
        /// </summary>
        [DispId(2)]
        public Process GetProcessById(int processId, string machineName) { return (Process)System.Diagnostics.Process.GetProcessById(processId, machineName); }
        [DispId(3)]
        public Process GetProcessById(int processId) { return (Process)System.Diagnostics.Process.GetProcessById(processId); }
        /// <summary>
        /// Each ProcessArray result comes from the implicit conversion from Process[], wrapping a
        /// fresh array; no matches gives an empty array.
        /// </summary>
        [DispId(4)]
        public ProcessArray GetProcessesByName(string processName) { return System.Diagnostics.Process.GetProcessesByName(processName); }
        [DispId(5)]
        public ProcessArray GetProcessesByName(string processName, string machineName) { return System.Diagnostics.Process.GetProcessesByName(processName, machineName); }
        [DispId(6)]
        public ProcessArray GetProcesses() { return System.Diagnostics.Process.GetProcesses(); }
        [DispId(7)]
        public ProcessArray GetProcesses(string machineName) { return System.Diagnostics.Process.GetProcesses(machineName); }
        [DispId(8)]
        public Process GetCurrentProcess() { return (Process)System.Diagnostics.Process.GetCurrentProcess(); }
        /// <summary>
        /// The password wrapper is converted to System.Security.SecureString; userName and domain
        /// select the account the process runs under.
        /// </summary>
        [DispId(9)]
        public Process Start(string fileName, string userName, SecureString password, string domain) { return (Process)System.Diagnostics.Process.Start(fileName, userName, (System.Security.SecureString)password, domain); }
        [DispId(10)]
        public Process Start(string fileName, string arguments, string userName, SecureString password, string domain) { return (Process)System.Diagnostics.Process.Start(fileName, arguments, userName, (System.Security.SecureString)password, domain); }
        /// <summary>
        /// Start can return null when no new process is created, for example when an already
        /// running process handles the file.
        /// </summary>
        [DispId(11)]
        public Process Start(string fileName) { return (Process)System.Diagnostics.Process.Start(fileName); }
        [DispId(12)]
        public Process Start(string fileName, string arguments) { return (Process)System.Diagnostics.Process.Start(fileName, arguments); }
        /// <summary>
        /// The startInfo wrapper is converted to System.Diagnostics.ProcessStartInfo before the
        /// start.
        /// </summary>
        [DispId(13)]
        public Process Start(ProcessStartInfo startInfo) { return (Process)System.Diagnostics.Process.Start((System.Diagnostics.ProcessStartInfo)startInfo); }
    }
}
