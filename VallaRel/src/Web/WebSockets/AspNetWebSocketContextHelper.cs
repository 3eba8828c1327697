using VallaRel.Common;
using System.Web.WebSockets;

namespace VallaRel.Web.WebSockets {
    /// <summary>
    /// Helper Class for Web.WebSockets.AspNetWebSocketContext
    /// </summary>
    public class AspNetWebSocketContextHelper
    {
        /// <summary>
        /// Returns the value of System.Web.WebSockets.AspNetWebSocketContext.ConnectionCount.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int ConnectionCount
        {
            get
            {
                // Static framework value read at call time. Any instance of this helper returns
                // the same process-wide count.
                return System.Web.WebSockets.AspNetWebSocketContext.ConnectionCount;
            }
        }

    }
}
