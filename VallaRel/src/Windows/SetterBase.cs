/*
 * Wraps a WPF SetterBase so setters can be passed through the library's IClrObject surface with
 * DispId-numbered members. Implicit conversions run both ways, to the WPF type and to ClrObject,
 * and each one returns null for null input. Callers can therefore pass a wrapper wherever either
 * form is expected. Equality, hashing and text all delegate to the wrapped setter, so the wrapper
 * compares and hashes as the setter it holds.
 */
using System;
using System.Windows.Markup;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Windows
{
    public class SetterBase : IClrObject
    {
        /// <summary>
        /// Bound once by the constructor or a conversion; every member forwards to it.
        /// </summary>
        private System.Windows.SetterBase _SetterBase;


        public SetterBase(System.Windows.SetterBase setterBase)
        {
            _SetterBase = setterBase;
        }


        public static implicit operator SetterBase(System.Windows.SetterBase setterBase)
        {
            if (setterBase != null)
            {
                return new SetterBase(setterBase);
            }
            return null;
        }

        public static implicit operator System.Windows.SetterBase(SetterBase setterBase)
        {
            if (setterBase != null)
            {
                return setterBase._SetterBase;
            }
            return null;
        }

        public static implicit operator SetterBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SetterBase((System.Windows.SetterBase)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(SetterBase setterBase)
        {
            if (setterBase != null)
            {
                return setterBase._SetterBase.AsClrObject();
            }

            return null;
        }


        [DispId(0)]
        public bool IsSealed
        {
            get
            {
                return _SetterBase.IsSealed;
            }
        }


        [DispId(1)]
        public override string ToString()
        {
            return _SetterBase.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so it is matched against the
            // underlying setter and not against this wrapper object.
            return _SetterBase.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SetterBase.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _SetterBase.GetHashCode();
        }

        [DispId(5)]
        public Type GetType()
        {
            return _SetterBase.GetType();

        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _SetterBase;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return _SetterBase.AsPointer();
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return _SetterBase.AsClrObject();
        }
    }
}
