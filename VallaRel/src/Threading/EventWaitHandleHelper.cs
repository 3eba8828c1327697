/*
 * Opens named system event wait handles for COM callers and converts each system handle into the
 * EventWaitHandle type this namespace exposes. The OpenExisting overloads throw when no event of
 * that name exists or access is refused. The TryOpenExisting overloads report failure through
 * their bool result instead.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;

using System.Threading;
using System.Security.AccessControl;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class EventWaitHandleHelper
    {
        [DispId(0)]
        public EventWaitHandle OpenExisting(string name)
        {
            return (EventWaitHandle)System.Threading.EventWaitHandle.OpenExisting(name);
        }

        [DispId(1)]
        public EventWaitHandle OpenExisting(string name, EventWaitHandleRights rights)
        {
            // rights limits the access requested on the opened handle.
            return (EventWaitHandle)System.Threading.EventWaitHandle.OpenExisting(name, rights);
        }

        [DispId(2)]
        public bool TryOpenExisting(string name, out EventWaitHandle result)
        {
            // result is assigned first because an out parameter must be set on every path.
            result = ClrUtils.GetDefault<EventWaitHandle>();
            System.Threading.EventWaitHandle out_0 = ClrUtils.GetDefault<System.Threading.EventWaitHandle>();
            var callResult = (bool)System.Threading.EventWaitHandle.TryOpenExisting(name, out out_0);
            // The handle is converted whether or not the open succeeded, so callers must check the
            // returned bool before using result.
            result = (EventWaitHandle)out_0;
            return callResult;
        }

        [DispId(3)]
        public bool TryOpenExisting(string name, EventWaitHandleRights rights, out EventWaitHandle result)
        {
            result = ClrUtils.GetDefault<EventWaitHandle>();
            System.Threading.EventWaitHandle out_0 = ClrUtils.GetDefault<System.Threading.EventWaitHandle>();
            var callResult = (bool)System.Threading.EventWaitHandle.TryOpenExisting(name, rights, out out_0);
            result = (EventWaitHandle)out_0;
            return callResult;
        }
    }

}
