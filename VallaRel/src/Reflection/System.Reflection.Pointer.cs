/*
 * Wraps a System.Reflection.Pointer, the boxed form of an unmanaged pointer, so that late-bound
 * callers can reach it through numbered dispatch members. Each member forwards to the single held
 * framework object. Arguments pass through ClrUtils.UnwrapObject on the way in, and results leave
 * through wrapper types or ClrUtils helpers. Implicit conversions let this wrapper, the framework
 * object and a ClrObject handle stand in for one another, and each of them maps null to null.
 */
namespace VallaRel.Reflection
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using Type = VallaRel.Type;

    /// <summary>
    /// The DispId numbers identify members for late-bound COM dispatch, so renumbering them changes
    /// what existing late-bound callers bind to.
    /// </summary>
    public class Pointer : IClrObject
    {
        private System.Reflection.Pointer _Pointer;

        public Pointer(System.Reflection.Pointer pointer)
        {
            this._Pointer = pointer;
        }

        public static implicit operator Pointer(System.Reflection.Pointer pointer)
        {
            if (pointer != null)
            {
                return new Pointer(pointer);
            }
            return null;
        }

        public static implicit operator System.Reflection.Pointer(Pointer pointer)
        {
            if (pointer != null)
            {
                return pointer._Pointer;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to System.Reflection.Pointer, so a ClrObject holding any
        /// other type fails here with an InvalidCastException.
        /// </summary>
        public static implicit operator Pointer(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Pointer((System.Reflection.Pointer)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(Pointer pointer)
        {
            if (pointer != null)
            {
                return ClrUtils.AsClrObject(pointer._Pointer);
            }
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _Pointer.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the result comes from the wrapped Pointer's own
        /// Equals against the underlying object, and GetHashCode defers to the same object.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _Pointer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _Pointer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _Pointer.GetHashCode();
        }

        [DispId(4)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Pointer);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it, so a caller holding this wrapper typed
        /// as object still gets the wrapper class.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return (Type)_Pointer.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own class, whereas GetType above reports the class of the wrapped
        /// object.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _Pointer;
        }

        [DispId(8)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._Pointer);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._Pointer);
        }
    }
}
