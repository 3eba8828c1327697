/*
 * Wraps a System.Collections.IStructuralEquatable so that structural equality and hashing can be
 * called through dispatch IDs. Each call is forwarded to the held interface after its arguments
 * are run through ClrUtils. The implicit conversions let the wrapper stand in for a ClrObject,
 * with null mapping to null both ways.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class IStructuralEquatable: IClrObject
    {
        /// <summary>
        /// Stored without a null check, so every forwarding method throws NullReferenceException if
        /// the wrapper was built around null.
        /// </summary>
        private System.Collections.IStructuralEquatable _IStructuralEquatable;

        public IStructuralEquatable(System.Collections.IStructuralEquatable iStructuralEquatable)
        {
            this._IStructuralEquatable = iStructuralEquatable;
        }

        public static implicit operator IStructuralEquatable(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the unwrapped object does not
            // implement the framework interface.
            return rObject != (ClrObject)null ? new IStructuralEquatable((System.Collections.IStructuralEquatable)ClrUtils.UnwrapObject(rObject)) : (IStructuralEquatable)null;
        }

        public static implicit operator ClrObject(IStructuralEquatable iStructuralEquatable)
        {
            return iStructuralEquatable != null ? ClrUtils.AsClrObject(iStructuralEquatable._IStructuralEquatable) : (ClrObject)null;
        }

        internal System.Collections.IStructuralEquatable AsObject
        {
            get
            {
                return this._IStructuralEquatable;
            }
        }

        [DispId(0)]
        public bool Equals(object other, IEqualityComparer comparer)
        {
            // other is unwrapped and the comparer converted before the structural comparison, so
            // the wrapped object sees framework objects rather than wrappers.
            return this._IStructuralEquatable.Equals(ClrUtils.UnwrapObject(other), ClrUtils.UnWrap<System.Collections.IEqualityComparer>(comparer));
        }

        [DispId(1)]
        public bool Equals(ClrObject other, IEqualityComparer comparer)
        {
            return this._IStructuralEquatable.Equals(ClrUtils.UnwrapObject(other), ClrUtils.UnWrap<System.Collections.IEqualityComparer>(comparer));
        }

        [DispId(2)]
        public int GetHashCode(IEqualityComparer comparer)
        {
            // The hash uses the same converted comparer. Callers pairing this with Equals should
            // pass the same comparer so that values judged equal also hash alike.
            return this._IStructuralEquatable.GetHashCode(ClrUtils.UnWrap<System.Collections.IEqualityComparer>(comparer));
        }

        [DispId(3)]
        public new Type GetType()
        {
            return (Type) this._IStructuralEquatable.GetType();
        }

        [DispId(4)]
        public new Type GetWrappedType()
        {
            // Binds to Object.GetType through the cast, returning this wrapper's class rather than
            // the wrapped object's.
            return (Type) ((object)this).GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return (object)this._IStructuralEquatable;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IStructuralEquatable);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IStructuralEquatable);
        }
    }
}
