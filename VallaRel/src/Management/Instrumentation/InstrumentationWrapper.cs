/*
 * Wraps a framework System.Management.Instrumentation.Instrumentation object for script or COM
 * callers that reach members through dispatch IDs. The implicit operators convert in both
 * directions with the framework type and with ClrObject, and each maps null to null. Only the
 * Object members and the IClrObject members are exposed, and all of them forward to the single
 * wrapped object.
 */
using System;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class Instrumentation : IClrObject
    {
        /// <summary>
        /// Members forward to this object without a null check, so a wrapper made around null
        /// throws on first use.
        /// </summary>
        private System.Management.Instrumentation.Instrumentation _Instrumentation = null;

        public Instrumentation(System.Management.Instrumentation.Instrumentation instrumentation)
        {
            _Instrumentation = instrumentation;
        }
        /// <summary>
        /// Creates a new framework Instrumentation object and hands it to the storing constructor.
        /// </summary>
        public Instrumentation():this(new System.Management.Instrumentation.Instrumentation())
        {
        }

        public static implicit operator Instrumentation(System.Management.Instrumentation.Instrumentation instrumentation)
        {
            if (instrumentation != null) 
                return new Instrumentation(instrumentation);
            return null;
        }

        public static implicit operator System.Management.Instrumentation.Instrumentation(Instrumentation instrumentation)
        {
            if (instrumentation != null) 
                return instrumentation._Instrumentation;
            return null;
        }

        public static implicit operator Instrumentation(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped value is not a framework
            // Instrumentation.
            if (rObject != null)
                return new Instrumentation((System.Management.Instrumentation.Instrumentation)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Instrumentation instrumentation)
        {
            if (instrumentation != null)
                return ClrUtils.AsClrObject(instrumentation._Instrumentation);
            return null;
        }

        #region Object Members
        [DispId(0)]
        public override string ToString()
        {
            return _Instrumentation.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped object with whatever ClrUtils.UnwrapObject returns for obj;
            // GetHashCode also uses the wrapped object, so the two agree.
            return _Instrumentation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        new public bool Equals(ClrObject obj)
        {
            return _Instrumentation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _Instrumentation.GetHashCode();
        }

        #endregion
        #region IClrObject Members
        [DispId(4)]
        new public Type GetType() { return (Type)_Instrumentation.GetType(); }
        /// <summary>
        /// base.GetType() skips this class's GetType, which reports the wrapped object's type, so
        /// this returns the wrapper's own type.
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(6)]
        new public object Unwrap() { return _Instrumentation; }
        [DispId(7)]
        new public IntPtr AsPointer() { return ClrUtils.AsPointer(_Instrumentation); }
        [DispId(8)]
        new public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Instrumentation); }
        #endregion
    }
}
