/*
 * Wraps a framework membership user collection and forwards each call to the one inner instance it
 * holds, exposing them under fixed dispatch IDs for late-bound callers. Conversions move between
 * the wrapper, the raw framework collection and ClrObject without copying the collection. Wrapper
 * users passed in and read out are converted to and from framework users by casts defined on the
 * user wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.Security
{
    public class MembershipUserCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection, shared by reference with whoever supplied it or received it
        /// through a conversion.
        /// </summary>
        private System.Web.Security.MembershipUserCollection _MembershipUserCollection = null;
        public MembershipUserCollection(System.Web.Security.MembershipUserCollection membershipUserCollection)
        {
            _MembershipUserCollection = membershipUserCollection;
        }
        public MembershipUserCollection()
        {
            _MembershipUserCollection = new System.Web.Security.MembershipUserCollection();
        }
        #region < Conversions >
            public static implicit operator VallaRel.Web.Security.MembershipUserCollection(System.Web.Security.MembershipUserCollection membershipUserCollection)
            {
                if (membershipUserCollection != null)
                    return new VallaRel.Web.Security.MembershipUserCollection(membershipUserCollection);
                else
                    return null;
            }
            public static implicit operator System.Web.Security.MembershipUserCollection(VallaRel.Web.Security.MembershipUserCollection membershipUserCollection)
            {
                if (membershipUserCollection != null)
                    return membershipUserCollection._MembershipUserCollection;
                else
                    return null;
            }
            public static implicit operator VallaRel.Web.Security.MembershipUserCollection(ClrObject rObject)
            {
                if (!(rObject == null))
                    return new VallaRel.Web.Security.MembershipUserCollection((System.Web.Security.MembershipUserCollection)ClrUtils.UnwrapObject(rObject));
                else
                    return null;
            }
            /// <summary>
            /// Unlike the array wrapper, this produces a ClrObject for the inner framework
            /// collection, not for the wrapper, so unwrapping it yields the raw collection.
            /// </summary>
            public static implicit operator ClrObject(VallaRel.Web.Security.MembershipUserCollection membershipUserCollection)
            {
                if (membershipUserCollection != null)
                    return membershipUserCollection._MembershipUserCollection.AsClrObject();
                else
                    return null;
            }
        #endregion
        [DispId(0)]
        public VallaRel.Web.Security.MembershipUser this[string name]
        {
            get
            {
                // The framework user found under that name is converted into the wrapper user type
                // by the cast.
                return (VallaRel.Web.Security.MembershipUser)this._MembershipUserCollection[name];
            }
        }
        [DispId(1)]
        public int Count
        {
            get { return this._MembershipUserCollection.Count; }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get { return this._MembershipUserCollection.IsSynchronized; }
        }
        [DispId(3)]
        public object SyncRoot
        {
            get { return this._MembershipUserCollection.SyncRoot; }
        }
        [DispId(4)]
        public ClrObject SyncRoot_
        {
            get { return this._MembershipUserCollection.SyncRoot.AsClrObject(); }
        }
        [DispId(5)]
        public void Add(VallaRel.Web.Security.MembershipUser user)
        {
            // The wrapper user is converted to a framework user before it is added. Once
            // SetReadOnly has been called, the framework collection rejects Add, Remove and Clear.
            this._MembershipUserCollection.Add(user);
        }
        [DispId(6)]
        public void Remove(string name)
        {
            this._MembershipUserCollection.Remove(name);
        }
        [DispId(7)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return this._MembershipUserCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        [DispId(8)]
        public void SetReadOnly()
        {
            // Irreversible for this instance: every later modifying call on the inner collection
            // throws.
            this._MembershipUserCollection.SetReadOnly();
        }
        [DispId(9)]
        public void Clear()
        {
            this._MembershipUserCollection.Clear();
        }
        [DispId(10)]
        public void CopyTo(MembershipUserArray array, int index)
        {
            // The implicit conversion hands over the array wrapper's backing array itself, so the
            // users are written straight into it. It needs at least index + Count slots.
            this._MembershipUserCollection.CopyTo(array, index);
        }
        [DispId(11)]
        public override string ToString()
        {
            return this._MembershipUserCollection.ToString();
        }
        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so passing either a wrapper or a raw collection
            // compares against the inner collection. GetHashCode forwards the same way, which
            // keeps the two consistent.
            return this._MembershipUserCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return this._MembershipUserCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public override int GetHashCode()
        {
            return this._MembershipUserCollection.GetHashCode();
        }
        [DispId(15)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return this._MembershipUserCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }
        [DispId(16)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return this._MembershipUserCollection.Wrap<VallaRel.Collections.ICollection>();
        }
        [DispId(17)]
        public new Type GetType()
        {
            return this._MembershipUserCollection.GetType();
        }
        [DispId(18)]
        public new Type GetWrappedType()
        {
            // Returns this wrapper's runtime type, while GetType reports the inner collection's
            // type.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return this._MembershipUserCollection;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _MembershipUserCollection.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _MembershipUserCollection.AsClrObject();
        }
    }
}
