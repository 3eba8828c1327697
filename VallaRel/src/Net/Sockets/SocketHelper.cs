/*
 * Exposes static members of System.Net.Sockets.Socket as instance members on a wrapper that holds
 * no state. List and event-args arguments arrive as VallaRel wrappers and are converted back to
 * .NET types before each call.
 */
namespace VallaRel.Net.Sockets
{
    public class SocketHelper
    {
        [System.Runtime.InteropServices.DispId(000)] public System.Boolean OSSupportsIPv4 { get { return System.Net.Sockets.Socket.OSSupportsIPv4; } }
        [System.Runtime.InteropServices.DispId(001)] public System.Boolean OSSupportsIPv6 { get { return System.Net.Sockets.Socket.OSSupportsIPv6; } }
        [System.Runtime.InteropServices.DispId(002)] public void Select(VallaRel.Collections.IList checkRead, VallaRel.Collections.IList checkWrite, VallaRel.Collections.IList checkError, System.Int32 microSeconds) { System.Net.Sockets.Socket.Select(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(checkRead), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(checkWrite), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(checkError), microSeconds); }
        /// <summary>
        /// True means the connect is pending and the Completed callbacks registered on e run later;
        /// false means it finished at once, Completed is not raised, and e must be read straight
        /// away.
        /// </summary>
        [System.Runtime.InteropServices.DispId(003)] public bool ConnectAsync(System.Net.Sockets.SocketType socketType, System.Net.Sockets.ProtocolType protocolType, VallaRel.Net.Sockets.SocketAsyncEventArgs e) { return System.Net.Sockets.Socket.ConnectAsync(socketType, protocolType, e); }
        [System.Runtime.InteropServices.DispId(004)] public void CancelConnectAsync(SocketAsyncEventArgs e) { System.Net.Sockets.Socket.CancelConnectAsync(e); }
    }
}
