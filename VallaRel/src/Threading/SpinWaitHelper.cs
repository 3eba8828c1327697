/*
 * Lets COM clients call the static SpinWait.SpinUntil as instance methods, adapting a GenericFunc
 * into the Func<bool> condition it polls.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("a06c2625-5c26-4f86-b513-5b0acfc3b3de")]
    [ProgId("VallaRel.Threading.SpinWaitHelper")]
    [ComSourceInterfaces(typeof(IClrObject)), ComVisible(true)]
    public class SpinWaitHelper
    {
        [DispId(0)]
        public void SpinUntil(GenericFunc condition)
        {
            // The lambda unwraps and casts the condition on every poll, so a condition that is not
            // a Func<bool> throws InvalidCastException on the first check.
            System.Threading.SpinWait.SpinUntil(() => ((Func<bool>)ClrUtils.UnwrapObject(condition)).Invoke());
        }

        [DispId(1)]
        public bool SpinUntil(GenericFunc condition, TimeSpan timeout)
        {
            return System.Threading.SpinWait.SpinUntil(() => ((Func<bool>)ClrUtils.UnwrapObject(condition)).Invoke(), timeout);
        }

        [DispId(2)]
        public bool SpinUntil(GenericFunc condition, int millisecondsTimeout)
        {
            return System.Threading.SpinWait.SpinUntil(() => ((Func<bool>)ClrUtils.UnwrapObject(condition)).Invoke(), millisecondsTimeout);
        }
    }
}
