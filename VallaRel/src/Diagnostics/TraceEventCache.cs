/*
 * Wraps a System.Diagnostics.TraceEventCache so it can move between managed code and late-bound
 * callers that see it through ClrObject handles. Implicit conversions link the wrapper, the
 * framework cache and ClrObject, and each conversion maps null to null. Every property and method
 * forwards to the one cache held in _TraceEventCache, so the wrapper keeps no state of its own.
 * The DispId numbers fix the dispatch IDs that late-bound clients bind to, so renumbering them
 * changes what those clients call.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace VallaRel.Diagnostics
{
    public class TraceEventCache: IClrObject
    {

        /// <summary>
        /// Set once by a constructor and never reassigned. A wrapper built from null keeps null
        /// here, and each member below then throws NullReferenceException.
        /// </summary>
        System.Diagnostics.TraceEventCache _TraceEventCache;

        public TraceEventCache(System.Diagnostics.TraceEventCache traceEventCache)
        {
            _TraceEventCache = traceEventCache;
        }

        public TraceEventCache()
        {
            _TraceEventCache = new System.Diagnostics.TraceEventCache();
        }

        public static implicit operator TraceEventCache (System.Diagnostics.TraceEventCache traceEventCache)
        {
            if (traceEventCache != null)
                return new TraceEventCache (traceEventCache);
            return null;
        }

        public static implicit operator System.Diagnostics.TraceEventCache (TraceEventCache traceEventCache)
        {
            if (traceEventCache != null)
                return traceEventCache._TraceEventCache;
            return null;
        }

        public static implicit operator TraceEventCache (ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.Diagnostics.TraceEventCache.
            return rObject == null ? null : new TraceEventCache((System.Diagnostics.TraceEventCache)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject (TraceEventCache traceEventCache)
        {
            // Returns the handle of the wrapped cache, not a handle for this wrapper object.
            return traceEventCache == null ? null : traceEventCache._TraceEventCache.AsClrObject();
        }

        [DispId(0)]
        public string Callstack {
            get {
                return _TraceEventCache.Callstack;
            }
        }

        [DispId(1)]
        public Stack LogicalOperationStack {
            get {
                return _TraceEventCache.LogicalOperationStack;
            }
        }

        [DispId(2)]
        public DateTime DateTime {
            get {
                return _TraceEventCache.DateTime;
            }
        }

        [DispId(3)]
        public int ProcessId {
            get {
                return _TraceEventCache.ProcessId;
            }
        }

        [DispId(4)]
        public string ThreadId {
            get {
                return _TraceEventCache.ThreadId;
            }
        }

        [DispId(5)]
        public long Timestamp {
            get {
                return _TraceEventCache.Timestamp;
            }
        }
     

        [DispId(6)]
        public override string ToString ()
        {
            return _TraceEventCache.ToString ();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _TraceEventCache.Equals (ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _TraceEventCache.Equals (ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode ()
        {
            return _TraceEventCache.GetHashCode ();
        }

        [DispId(10)]
        public new Type GetType ()
        {
            return _TraceEventCache.GetType ();
        }

        [DispId(11)]
        public Type GetWrappedType ()
        {
            return base.GetType ();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _TraceEventCache;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _TraceEventCache.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _TraceEventCache.AsClrObject();
        }

    }
}
