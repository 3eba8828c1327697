/*
 * Wraps an instance of the Microsoft.VisualBasic.Strings type for the VallaRel ClrObject layer and
 * exposes only object-level members by DispId; the string functions themselves are reached through
 * StringsHelper's static calls. Implicit conversions map null to null between this wrapper, the
 * raw type and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using R = Microsoft.VisualBasic.Strings;

namespace VallaRel.VisualBasic
{
    public class Strings : IClrObject
    {
        private readonly R _Strings;

        public Strings(R strings)
        {
            _Strings = strings;
        }

        public static implicit operator Strings(R strings)
        {
            return strings != null ? new Strings(strings) : null;
        }

        public static implicit operator R(Strings strings)
        {
            return strings?._Strings;
        }

        public static implicit operator Strings(ClrObject rObject)
        {
            // A non-null ClrObject whose unwrapped value is some other type makes the (R) cast
            // throw InvalidCastException.
            return rObject != (ClrObject)null ? new Strings((R)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(Strings strings)
        {
            return strings?._Strings.AsClrObject();
        }

        // Inherited from System.Object //

        [DispId(0)]
        public override string ToString()
        {
            return _Strings.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _Strings.Equals(obj.UnwrapObject());
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _Strings.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _Strings.GetHashCode();
        }


        /// <summary>
        /// Hidden with new, so only a Strings-typed reference gets the wrapped instance's type;
        /// GetWrappedType returns this wrapper's own type through object.GetType.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return _Strings.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _Strings;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return _Strings.AsPointer();
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _Strings.AsClrObject();
        }
    }
}
