/*
 * Exposes the framework's static Overlapped.Unpack and Free as instance methods, so pointers
 * returned by Pack can be turned back into a wrapper or released. The class holds no state.
 */
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Resources;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Diagnostics;
using VallaRel.Threading;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Remoting;
namespace VallaRel.Threading
{
    public class OverlappedHelper
    {

        [DispId(0)]
        public unsafe Overlapped Unpack(System.Threading.NativeOverlapped* nativeOverlappedPtr)
        {
            // The cast goes through Overlapped's implicit conversion from the framework type, so
            // each call builds a new wrapper around the unpacked object.
            return (Overlapped) System.Threading.Overlapped.Unpack(nativeOverlappedPtr);
        }

        /// <summary>
        /// Call this once per packed pointer. After that, neither the pointer nor Unpack on it may
        /// be used.
        /// </summary>
        [DispId(1)]
        public unsafe void Free(System.Threading.NativeOverlapped* nativeOverlappedPtr)
        {
            System.Threading.Overlapped.Free(nativeOverlappedPtr);
        }
    }
}
