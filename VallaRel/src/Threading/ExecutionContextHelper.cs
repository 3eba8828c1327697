/*
 * Gives COM callers the static operations of System.Threading.ExecutionContext, passing the
 * library's ExecutionContext and ContextCallback values where the system ones are expected. Run
 * adapts the callback through an anonymous method, and the other members forward straight to the
 * system calls.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ExecutionContextHelper
    {
        [DispId(0)]
        public void Run(ExecutionContext executionContext, ContextCallback callback, object state)
        {
            // The anonymous method adapts the callback to the system delegate. State is unwrapped
            // once here, so the callback receives the underlying object rather than its wrapper.
            System.Threading.ExecutionContext.Run(executionContext,
                delegate(object state_)
                {
                    callback.Invoke(state_);
                },
            ClrUtils.UnwrapObject(state));

        }

        [DispId(1)]
        public void Run(ExecutionContext executionContext, ContextCallback callback, ClrObject state)
        {
            System.Threading.ExecutionContext.Run(executionContext,
                delegate(object state_)
                {
                    callback.Invoke(state_);
                },
            ClrUtils.UnwrapObject(state));

        }

        [DispId(2)]
        public AsyncFlowControl SuppressFlow()
        {
            return System.Threading.ExecutionContext.SuppressFlow();
        }

        [DispId(3)]
        public void RestoreFlow()
        {
            // The system call throws if flow is not currently suppressed.
            System.Threading.ExecutionContext.RestoreFlow();
        }

        [DispId(4)]
        public bool IsFlowSuppressed()
        {
            return System.Threading.ExecutionContext.IsFlowSuppressed();
        }

        [DispId(5)]
        public ExecutionContext Capture()
        {
            // Returns null while flow is suppressed.
            return System.Threading.ExecutionContext.Capture();
        }
    }

}
