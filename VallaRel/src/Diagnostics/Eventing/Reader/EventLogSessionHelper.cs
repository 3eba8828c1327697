/*
 * Exposes the framework's static GlobalSession, the shared session for the local computer, as an
 * instance property on a helper object.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventLogSessionHelper
    {
        [DispId(0)]
        public EventLogSession GlobalSession
        {
            get=>System.Diagnostics.Eventing.Reader.EventLogSession.GlobalSession;
        }
    }
}
