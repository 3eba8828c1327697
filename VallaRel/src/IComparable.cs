/*
 * Wraps a System.IComparable so dispatch callers can call CompareTo, unwrapping the argument
 * first, and convert the wrapper to and from ClrObject.
 */
namespace VallaRel
{
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Data;
    using System.Data.Common;
    using System.Runtime.InteropServices;
    using UnwrappedType = System.IComparable;

    public class IComparable : IClrObject
    {
        private System.IComparable _IComparable;

        public IComparable(System.IComparable iComparable)
        {
            this._IComparable = iComparable;
        }

        /// <summary>
        /// A null ClrObject gives null; an unwrapped object that does not implement
        /// System.IComparable throws InvalidCastException.
        /// </summary>
        public static implicit operator IComparable(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IComparable((UnwrappedType)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(IComparable iComparable)
        {
            if (iComparable != null)
            {
                return iComparable._IComparable.AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// Gives code in this assembly the raw comparable without going through dispatch.
        /// </summary>
        internal System.IComparable AsObject
        {
            get { return this._IComparable; }
        }

        /// <summary>
        /// The argument is unwrapped before comparing. The sign of the result follows CompareTo:
        /// negative when this value sorts first, zero when equal, positive when it sorts after.
        /// </summary>
        [DispId(0)]
        public int CompareTo(object obj)
        {
            return this._IComparable.CompareTo(obj.UnwrapObject());
        }

        [DispId(1)]
        public int CompareTo(ClrObject obj)
        {
            return this._IComparable.CompareTo(obj.UnwrapObject());
        }

        [DispId(2)]
        public new Type GetType()
        {
            return this._IComparable.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return this._IComparable;
        }

        [DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._IComparable.AsPointer();
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return this._IComparable.AsClrObject();
        }
    }
}
