using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    /// <summary>
    /// Represents a collection of e-mail addresses.
    /// </summary>
    public class MailAddressCollection : IClrObject
    {
        /// <summary>
        /// System.Net.Mail.MailAddressCollection
        /// </summary>
        private System.Net.Mail.MailAddressCollection _MailAddressCollection;
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public MailAddressCollection(System.Net.Mail.MailAddressCollection mailAddressCollection)
        {
            // Keeps the given collection rather than copying it, so changes are shared with other
            // holders.
            _MailAddressCollection = mailAddressCollection;
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public MailAddressCollection()
        {
            _MailAddressCollection = new System.Net.Mail.MailAddressCollection();
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public MailAddressCollection(GenericCollection collection)
            : this(collection.UnWrap<System.Net.Mail.MailAddressCollection>())
        {

        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator MailAddressCollection(System.Net.Mail.MailAddressCollection mailAddressCollection)
        {
            if (mailAddressCollection == null)
                return null;
            return new MailAddressCollection(mailAddressCollection);
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator System.Net.Mail.MailAddressCollection(MailAddressCollection mailAddressCollection)
        {
            if (mailAddressCollection == null)
                return null;
            return mailAddressCollection._MailAddressCollection;
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator MailAddressCollection(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return null;
            // A ClrObject that does not wrap a System.Net.Mail.MailAddressCollection throws
            // InvalidCastException here.
            return new MailAddressCollection((System.Net.Mail.MailAddressCollection)rObject.UnwrapObject());
        }
        /// <summary>
        /// Initializes the wrapper
        /// </summary>
        public static implicit operator ClrObject(MailAddressCollection mailAddressCollection)
        {
            if (mailAddressCollection == null)
                return null;
            // Returns a ClrObject over the underlying collection, not over this wrapper.
            return mailAddressCollection._MailAddressCollection.AsClrObject();
        }
        /// <summary>
        /// Gets the number of elements contained in the 
        /// System.Net.Mail.MailAddressCollection.
        /// </summary>
        [DispId(0x00000000)]
        public int Count
        {
            get
            {
                return _MailAddressCollection.Count;
            }
        }
        /// <summary>
        /// Gets or sets the value at Index
        /// </summary>
        [DispId(0x00000001)]
        public MailAddress this[int index]
        {
            get
            {
                return (MailAddress)_MailAddressCollection[index];
            }
            set
            {
                // The collection rejects a null address with ArgumentNullException.
                _MailAddressCollection[index] = (System.Net.Mail.MailAddress)value;
            }
        }
        /// <summary>
        /// Adds e-mail addresses to this collection.
        /// </summary>
        [DispId(0x00000002)]
        public void Add(string addresses)
        {
            // Accepts a comma-separated list of addresses; malformed input throws FormatException,
            // and null or empty input throws ArgumentException.
            _MailAddressCollection.Add(addresses);
        }
        /// <summary>
        /// Returns a string representation of this collection.
        /// </summary>
        [DispId(0x00000003)]
        public override string ToString()
        {
            // Joins the addresses with commas, which gives text in the form that Add(string)
            // accepts.
            return _MailAddressCollection.ToString();
        }
        /// <summary>
        /// Adds an item to the System.Collections.Generic.ICollection`1.
        /// </summary>
        [DispId(0x00000004)]
        public void Add(MailAddress item)
        {
            _MailAddressCollection.Add((System.Net.Mail.MailAddress)item);
        }
        /// <summary>
        /// Removes all items from the System.Collections.Generic.ICollection`1.
        /// </summary>
        [DispId(0x00000005)]
        public void Clear()
        {
            _MailAddressCollection.Clear();
        }
        /// <summary>
        /// Copies the elements of the System.Collections.Generic.ICollection`1 to 
        /// an System.Array, starting at a particular System.Array index.
        /// </summary>
        [DispId(0x00000006)]
        public void CopyTo(MailAddressArray array, int index)
        {
            // The implicit conversion passes the wrapper's live array, so the copied elements land
            // in that array directly; a null wrapper becomes null and the copy throws.
            _MailAddressCollection.CopyTo(array, index);
        }
        /// <summary>
        /// Determines whether the System.Collections.Generic.ICollection`1 contains 
        /// a specific value.
        /// </summary>
        [DispId(0x00000007)]
        public bool Contains(MailAddress item)
        {
            return _MailAddressCollection.Contains((System.Net.Mail.MailAddress)item);
        }
        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        [DispId(0x00000008)]
        public GenericIEnumerator GetEnumerator()
        {
            return _MailAddressCollection.GetEnumerator().Wrap<GenericIEnumerator>();
        }
        /// <summary>
        /// Determines the index of a specific item in the System.Collections.Generic.IList`1.
        /// </summary>
        [DispId(0x00000009)]
        public int IndexOf(MailAddress item)
        {
            return _MailAddressCollection.IndexOf((System.Net.Mail.MailAddress)item);
        }
        /// <summary>
        /// Inserts an item to the System.Collections.Generic.IList`1 at the specified 
        /// index.
        /// </summary>
        [DispId(0x0000000A)]
        public void Insert(int index, MailAddress item)
        {
            _MailAddressCollection.Insert(index, (System.Net.Mail.MailAddress)item);
        }
        /// <summary>
        /// Removes the first occurrence of a specific object from the System.Collections.Generic.ICollection`1.
        /// </summary>
        [DispId(0x0000000B)]
        public bool Remove(MailAddress item)
        {
            return _MailAddressCollection.Remove((System.Net.Mail.MailAddress)item);
        }
        /// <summary>
        /// Removes the System.Collections.Generic.IList`1 item at the specified index.
        /// </summary>
        [DispId(0x0000000C)]
        public void RemoveAt(int index)
        {
            _MailAddressCollection.RemoveAt(index);
        }
        /// <summary>
        /// Determines whether the specified ClrObject is equal to the current ClrObject.
        /// </summary>
        [DispId(0x0000000D)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first so that a wrapper and its underlying collection compare
            // as the same object.
            return _MailAddressCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified ClrObject is equal to the current ClrObject.
        /// </summary>
        [DispId(0x0000000E)]
        public bool Equals(ClrObject obj)
        {
            return _MailAddressCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(0x0000000F)]
        public override int GetHashCode()
        {
            return _MailAddressCollection.GetHashCode();
        }
        /// <summary>
        /// Gets the value of the current System.Collections.Generic.ICollection`1 as 
        /// a GenericCollection
        /// </summary>
        [DispId(0x00000010)]
        public GenericCollection AsGenericCollection()
        {
            return _MailAddressCollection.Wrap<GenericCollection>();
        }
        /// <summary>
        /// Gets the value of the current System.Collections.Generic.ICollection`1 as 
        /// a IEnumerable
        /// </summary>
        [DispId(0x00000011)]
        public IEnumerable AsIEnumerable()
        {
            return _MailAddressCollection.Wrap<IEnumerable>();
        }
        /// <summary>
        /// Gets the value of the current System.Collections.Generic.ICollection`1 as 
        /// a IList
        /// </summary>
        [DispId(0x00000012)]
        public IList AsIList()
        {
            return _MailAddressCollection.Wrap<IList>();
        }
        /// <summary>
        /// Gets the value of the current System.Collections.Generic.ICollection`1 as 
        /// a ICollection
        /// </summary>
        [DispId(0x00000013)]
        public ICollection AsICollection()
        {
            return _MailAddressCollection.Wrap<ICollection>();
        }
        /// <summary>
        /// Gets the Type instance representing the type.
        /// </summary>
        [DispId(0x00000014)]
        public Type GetType()
        {
            return (Type)_MailAddressCollection.GetType();
        }
        /// <summary>
        /// Gets the Type instance representing the wrapper type.
        /// </summary>
        [DispId(0x00000015)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Gets the value of the current System.Collections.Generic.ICollection`1 
        /// as an object
        /// </summary>
        [DispId(0x00000016)]
        public object Unwrap()
        {
            return _MailAddressCollection;
        }
        /// <summary>
        /// Returns a void pointer to the System.Collections.Generic.ICollection`1
        /// </summary>
        [DispId(0x00000017)]
        public IntPtr AsPointer()
        {
            return _MailAddressCollection.AsPointer();
        }
        /// <summary>
        /// Gets the value of the current System.Collections.Generic.ICollection`1 
        /// as an ClrObject
        /// </summary>
        [DispId(0x00000018)]
        public ClrObject AsClrObject()
        {
            return _MailAddressCollection.AsClrObject();
        }
    }
}
