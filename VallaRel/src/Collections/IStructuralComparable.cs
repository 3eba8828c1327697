/*
 * Wraps a System.Collections.IStructuralComparable so it can be called through dispatch IDs and
 * passed around as a ClrObject. Each comparison is forwarded to the held interface after its
 * arguments are run through ClrUtils. The two implicit conversions map null to null in both
 * directions.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class IStructuralComparable: IClrObject
    {
        /// <summary>
        /// Set by the constructor with no null check, so a null here only shows up as a
        /// NullReferenceException when a method is later called.
        /// </summary>
        private System.Collections.IStructuralComparable _IStructuralComparable;

        public IStructuralComparable(System.Collections.IStructuralComparable iStructuralComparable)
        {
            this._IStructuralComparable = iStructuralComparable;
        }

        public static implicit operator IStructuralComparable(ClrObject rObject)
        {
            // The cast to the framework interface throws InvalidCastException when the unwrapped
            // object does not implement it.
            return rObject != (ClrObject)null ? new IStructuralComparable((System.Collections.IStructuralComparable)ClrUtils.UnwrapObject(rObject)) : (IStructuralComparable)null;
        }

        public static implicit operator ClrObject(IStructuralComparable iStructuralComparable)
        {
            return iStructuralComparable != null ? ClrUtils.AsClrObject(iStructuralComparable._IStructuralComparable) : (ClrObject)null;
        }

        internal System.Collections.IStructuralComparable AsObject
        {
            get
            {
                return this._IStructuralComparable;
            }
        }

        [DispId(0)]
        public int CompareTo(object other, IComparer comparer)
        {
            // The comparer is converted to the framework IComparer before forwarding. The two
            // overloads differ only in the declared type of other, so each gets its own dispatch
            // ID.
            return this._IStructuralComparable.CompareTo(ClrUtils.UnwrapObject(other), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        [DispId(1)]
        public int CompareTo(ClrObject other, IComparer comparer)
        {
            return this._IStructuralComparable.CompareTo(ClrUtils.UnwrapObject(other), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        [DispId(2)]
        public new Type GetType()
        {
            return (Type) this._IStructuralComparable.GetType();
        }

        [DispId(3)]
        public new Type GetWrappedType()
        {
            // Casting to object binds to Object.GetType and so gives this wrapper's class, while
            // the hiding GetType above reports the wrapped object's class.
            return (Type) ((object)this).GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return (object)this._IStructuralComparable;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IStructuralComparable);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IStructuralComparable);
        }
    }
}
