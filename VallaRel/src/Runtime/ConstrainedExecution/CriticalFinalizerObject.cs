/*
 * Wraps a framework CriticalFinalizerObject so it can be passed around as an IClrObject, and
 * forwards every call to the wrapped instance. Implicit conversions run both ways, to and from the
 * framework type and to and from ClrObject, so callers can mix the wrapper with the raw object. A
 * null on either side converts to null, never to an empty wrapper. ToString, Equals and
 * GetHashCode answer for the wrapped object, so the wrapper adds no state beyond its single field.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Resources;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.Security.Principal;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Versioning;
namespace VallaRel.Runtime.ConstrainedExecution
{
    public class CriticalFinalizerObject : IClrObject
    {

        private System.Runtime.ConstrainedExecution.CriticalFinalizerObject _CriticalFinalizerObject;

        public CriticalFinalizerObject(System.Runtime.ConstrainedExecution.CriticalFinalizerObject criticalFinalizerObject)
        {
            _CriticalFinalizerObject = criticalFinalizerObject;
        }

        public static implicit operator CriticalFinalizerObject(System.Runtime.ConstrainedExecution.CriticalFinalizerObject criticalFinalizerObject)
        {
            // Each conversion builds a new wrapper, so converting the same framework object twice
            // gives two distinct wrapper instances that share one underlying object.
            return criticalFinalizerObject != null ? new CriticalFinalizerObject(criticalFinalizerObject) : null;
        }

        public static implicit operator System.Runtime.ConstrainedExecution.CriticalFinalizerObject(CriticalFinalizerObject criticalFinalizerObject)
        {
            return criticalFinalizerObject != null ? criticalFinalizerObject._CriticalFinalizerObject : null;
        }

        public static implicit operator CriticalFinalizerObject(ClrObject rObject)
        {
            // The unwrapped value is cast directly, so an object of any other type throws
            // InvalidCastException here instead of yielding null.
            return rObject != null 
                ? new CriticalFinalizerObject(
                    (System.Runtime.ConstrainedExecution.CriticalFinalizerObject) ClrUtils.UnwrapObject(rObject)) 
                : null;
        }

        public static implicit operator ClrObject(CriticalFinalizerObject criticalFinalizerObject)
        {
            return criticalFinalizerObject != null 
                ? ClrUtils.AsClrObject(criticalFinalizerObject._CriticalFinalizerObject) 
                : null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _CriticalFinalizerObject.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _CriticalFinalizerObject.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _CriticalFinalizerObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _CriticalFinalizerObject.GetHashCode();
        }

        /// <summary>
        /// This GetType hides object.GetType and reports the wrapped object's type, not the
        /// wrapper's.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return _CriticalFinalizerObject.GetType();
        }

        /// <summary>
        /// Calling base.GetType skips the hiding GetType above, so this returns the wrapper's own
        /// runtime type rather than the framework type it holds.
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [DispId(6)]
        public object Unwrap()
        {
            return _CriticalFinalizerObject;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CriticalFinalizerObject);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CriticalFinalizerObject);
        }
    }
}
