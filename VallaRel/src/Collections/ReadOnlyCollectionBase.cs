/*
 * Wraps a System.Collections.ReadOnlyCollectionBase for COM clients. The framework instance is
 * held in one private field and every member forwards to it. Implicit conversions turn the wrapper
 * into the framework type or a ClrObject and back, and each one maps null to null. Incoming
 * arguments pass through ClrUtils.UnwrapObject and outgoing interface views pass through
 * ClrUtils.Wrap, so callers deal with wrapper types on both sides. The DispId values give each
 * member a fixed dispatch number for late-bound calls.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, and the fixed Guid
    /// keeps the class identifier the same between builds. Clients therefore reach members through
    /// IDispatch using the DispIds below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("63AA4C7A-FFE8-44ad-A6DD-843A51FA5C7F")]
    [ComVisible(true)]
    public class ReadOnlyCollectionBase : IClrObject
    {
        /// <summary>
        /// The constructor stores this without a null check. A wrapper built around null makes
        /// members that dereference the field, such as Count, throw NullReferenceException.
        /// </summary>
        private System.Collections.ReadOnlyCollectionBase _ReadOnlyCollectionBase;

        public ReadOnlyCollectionBase(System.Collections.ReadOnlyCollectionBase readOnlyCollectionBase)
        {
            _ReadOnlyCollectionBase = readOnlyCollectionBase;
        }

        public static implicit operator ReadOnlyCollectionBase(System.Collections.ReadOnlyCollectionBase readOnlyCollectionBase)
        {
            if (readOnlyCollectionBase != null)
            {
                return new ReadOnlyCollectionBase(readOnlyCollectionBase);
            }

            return null;
        }

        public static implicit operator System.Collections.ReadOnlyCollectionBase(ReadOnlyCollectionBase readOnlyCollectionBase)
        {
            if (readOnlyCollectionBase != null)
            {
                return readOnlyCollectionBase._ReadOnlyCollectionBase;
            }

            return null;
        }

        public static implicit operator ReadOnlyCollectionBase(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is
                // neither a ReadOnlyCollectionBase nor a subclass of it.
                return new ReadOnlyCollectionBase((System.Collections.ReadOnlyCollectionBase)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ReadOnlyCollectionBase readOnlyCollectionBase)
        {
            if (readOnlyCollectionBase != null)
            {
                return ClrUtils.AsClrObject(readOnlyCollectionBase._ReadOnlyCollectionBase);
            }

            return null;
        }

        [DispId(0x00000000)]
        public int Count
        {
            get
            {
                return _ReadOnlyCollectionBase.Count;
            }
        }

        [DispId(0x00000001)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_ReadOnlyCollectionBase.GetEnumerator());
        }

        [DispId(0x00000002)]
        public override string ToString()
        {
            return _ReadOnlyCollectionBase.ToString();
        }

        [DispId(0x00000003)]
        public override bool Equals(object obj)
        {
            return _ReadOnlyCollectionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000004)]
        public bool Equals(ClrObject obj)
        {
            return _ReadOnlyCollectionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000005)]
        public override int GetHashCode()
        {
            return _ReadOnlyCollectionBase.GetHashCode();
        }

        [DispId(0x00000006)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ReadOnlyCollectionBase);
        }

        [DispId(0x00000007)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ReadOnlyCollectionBase);
        }

        /// <summary>
        /// Returns the runtime type of the wrapped collection, not of this wrapper. GetWrappedType
        /// below returns the wrapper's own type through base.GetType().
        /// </summary>
        [DispId(0x00000008)]
        public Type GetType()
        {
            return _ReadOnlyCollectionBase.GetType();
        }

        [DispId(0x00000009)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x0000000A)]
        public object Unwrap()
        {
            return _ReadOnlyCollectionBase;
        }

        [DispId(0x0000000B)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReadOnlyCollectionBase);
        }

        [DispId(0x0000000C)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReadOnlyCollectionBase);
        }
    }
}
