/*
 * Wraps an existing System.Diagnostics.TraceFilter for late-bound callers. There is no
 * parameterless constructor, so an instance only comes from a framework filter or a ClrObject
 * handle. Conversions to and from the framework type and ClrObject map null to null. ShouldTrace
 * hands its arguments to the wrapped filter and returns that filter's decision unchanged, and the
 * other members forward to the same instance.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace VallaRel.Diagnostics
{
    public class TraceFilter: IClrObject
    {

        /// <summary>
        /// The filter that every call forwards to. If it is null, each member throws
        /// NullReferenceException.
        /// </summary>
        System.Diagnostics.TraceFilter _TraceFilter;

        public TraceFilter(System.Diagnostics.TraceFilter traceFilter)
        {
            _TraceFilter = traceFilter;
        }

        public static implicit operator TraceFilter (System.Diagnostics.TraceFilter traceFilter)
        {
            if (traceFilter != null)
                return new TraceFilter (traceFilter);
            return null;
        }

        public static implicit operator System.Diagnostics.TraceFilter (TraceFilter traceFilter)
        {
            if (traceFilter != null)
                return traceFilter._TraceFilter;
            return null;
        }

        public static implicit operator TraceFilter (ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped object is not a
            // System.Diagnostics.TraceFilter.
            return rObject == null ? null : new TraceFilter((System.Diagnostics.TraceFilter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject (TraceFilter traceFilter)
        {
            return traceFilter == null ? null : traceFilter._TraceFilter.AsClrObject();
        }

        [DispId(0)]
        public bool ShouldTrace(TraceEventCache cache, string source, TraceEventType eventType, int id, string formatOrMessage, ObjectArray args, object data1, ObjectArray data)
        {
             return _TraceFilter.ShouldTrace(cache, source, eventType, id, formatOrMessage, args, ClrUtils.UnwrapObject(data1), data);
        }

        [DispId(1)]
        public bool ShouldTrace(TraceEventCache cache, string source, TraceEventType eventType, int id, string formatOrMessage, ObjectArray args, ClrObject data1, ObjectArray data)
        {
             return _TraceFilter.ShouldTrace(cache, source, eventType, id, formatOrMessage, args, ClrUtils.UnwrapObject(data1), data);
        }
     

        [DispId(2)]
        public override string ToString ()
        {
            return _TraceFilter.ToString ();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _TraceFilter.Equals (ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _TraceFilter.Equals (ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode ()
        {
            return _TraceFilter.GetHashCode ();
        }

        [DispId(6)]
        public new Type GetType ()
        {
            return _TraceFilter.GetType ();
        }

        [DispId(7)]
        public Type GetWrappedType ()
        {
            // Returns the wrapper class's own type, while GetType above returns the wrapped
            // filter's type.
            return base.GetType ();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _TraceFilter;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _TraceFilter.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _TraceFilter.AsClrObject();
        }

    }
}
