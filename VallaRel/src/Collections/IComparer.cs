/*
 * Wraps a System.Collections.IComparer so comparisons can run on arguments that arrive as plain
 * objects or as ClrObject values, each passed through ClrUtils.UnwrapObject before the call.
 * Unlike the ActivationContext wrapper it converts only to and from ClrObject. The internal
 * AsObject property lets Int64Array hand the inner comparer to System.Array search and sort.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections
{
    public class IComparer : IClrObject
    {
        private System.Collections.IComparer _IComparer;

        /// <summary>
        /// No null check; Compare dereferences the stored comparer.
        /// </summary>
        public IComparer(System.Collections.IComparer iComparer)
        {
            this._IComparer = iComparer;
        }


        public static implicit operator IComparer(ClrObject rObject)
        {
            return rObject == null ? null : new IComparer((System.Collections.IComparer)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IComparer iComparer)
        {
            return iComparer == null ? null : ClrUtils.AsClrObject(iComparer._IComparer);
        }

        internal System.Collections.IComparer AsObject { get { return _IComparer; } }



        /// <summary>
        /// Follows the IComparer sign rule: negative when x orders first, zero when the two are
        /// equal, positive when y orders first.
        /// </summary>
        [DispId(0)]
        public int Compare(object x, object y)
        {
            return _IComparer.Compare(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
        }

        [DispId(1)]
        public int Compare(ClrObject x, ClrObject y)
        {
            return _IComparer.Compare(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
        }

        [DispId(2)]
        public new Type GetType()
        {
            return (Type)_IComparer.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return _IComparer;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IComparer);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComparer);
        }

    }
}
