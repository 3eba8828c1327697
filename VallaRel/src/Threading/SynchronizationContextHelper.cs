/*
 * Gives COM clients the current thread's synchronization context and a way to replace it,
 * converting between the wrapper and System types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("5145919d-9a51-49a2-9444-f4c0a8e25132")]
    [ProgId("VallaRel.Threading.SynchronizationContextHelper")]
    [ComSourceInterfaces(typeof(IClrObject)), ComVisible(true)]
    public class SynchronizationContextHelper
    {
        /// <summary>
        /// Null when the thread has no context, since the conversion maps null to null.
        /// </summary>
        [DispId(0)]
        public SynchronizationContext Current { get { return (SynchronizationContext)System.Threading.SynchronizationContext.Current; } }

        [DispId(1)]
        public void SetSynchronizationContext(SynchronizationContext syncContext)
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(syncContext);
        }
    }
}
