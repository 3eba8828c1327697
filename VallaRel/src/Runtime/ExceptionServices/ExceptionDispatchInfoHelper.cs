/*
 * Exposes ExceptionDispatchInfo.Capture to dispatch callers, and the wrapper's implicit operator
 * converts the framework result on return.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Runtime.ExceptionServices
{
    public class ExceptionDispatchInfoHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public ExceptionDispatchInfo Capture(Exception source)
        {
            return (System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(source));
        }
    }
}
