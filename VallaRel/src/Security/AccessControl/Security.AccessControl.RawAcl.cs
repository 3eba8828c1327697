using VallaRel.Collections;
using VallaRel.Common;

using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Represents an access control list (ACL).
    /// </summary>
    public class RawAcl : IClrObject
    {
        /// <summary>
        /// The wrapped list is mutable, and this wrapper, the unwrapped object and any generic
        /// object from it all share it, so a change through one shows in all.
        /// </summary>
        private System.Security.AccessControl.RawAcl _RawAcl;

        /// <summary>
        /// Class constructor
        /// </summary>
        public RawAcl(System.Security.AccessControl.RawAcl rawAcl)
        {
            // Stored without a null check; a null list fails on first member access.
            _RawAcl = rawAcl;
        }

        /// <summary>
        /// Constructor for this type to create a specific revision with capacity to store the specified number of ACEs.
        /// </summary>
        /// <param name="revision">The revision of the ACL.</param>
        /// <param name="capacity">The initial size of the ACL.</param>
        public RawAcl(byte revision, int capacity)
        {
            // Revision and capacity are passed unchecked; capacity is only an initial size, and
            // the list still grows as entries are inserted.
            _RawAcl = new System.Security.AccessControl.RawAcl(revision, capacity);
        }

        /// <summary>
        /// Constructor for this class to create an ACL with a specific binary form.
        /// </summary>
        /// <param name="binaryForm">An array of bytes that specifies the binary form of the new ACL.</param>
        /// <param name="offset">The offset of the ACL.</param>
        public RawAcl(ByteArray binaryForm, int offset)
        {
            // The byte wrapper is converted to a plain byte array; the library parses the list
            // starting at offset and throws if the bytes there are too short or malformed.
            _RawAcl = new System.Security.AccessControl.RawAcl((byte[])binaryForm, offset);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public RawAcl(GenericAcl genericacl)
            : this(ClrUtils.UnWrap<System.Security.AccessControl.RawAcl>(genericacl))
        {
        }

        /// <summary>
        /// Implicit call operator, wraps
        /// <see cref="VallaRel.Security.AccessControl.RawAcl"/> type around picked
        /// <see cref="System.Security.AccessControl.RawAcl"/> object
        /// </summary>
        public static implicit operator RawAcl(System.Security.AccessControl.RawAcl rawAcl)
        {
            // Null maps to null so missing lists convert without throwing.
            if (rawAcl != null)
            {
                return new RawAcl(rawAcl);
            }

            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps
        /// <see cref="VallaRel.Security.AccessControl.RawAcl"/> type to unwrapped
        /// <see cref="System.Security.AccessControl.RawAcl"/> object
        /// </summary>
        public static implicit operator System.Security.AccessControl.RawAcl(RawAcl rawAcl)
        {
            // Returns the shared mutable list itself, so edits by the caller change this wrapper
            // too.
            if (rawAcl != null) { return rawAcl._RawAcl; }
            return null;
        }

        /// <summary>
        /// Implicit call operator, wraps <see cref="ClrObject"/> type around picked
        /// <see cref="System.Security.AccessControl.RawAcl"/> object
        /// </summary>
        public static implicit operator RawAcl(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the generic object holds a different list type.
                return new RawAcl((System.Security.AccessControl.RawAcl)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps <see cref="VallaRel.Security.AccessControl.RawAcl"/> type
        /// to base <see cref="ClrObject"/> type
        /// </summary>
        public static implicit operator ClrObject(RawAcl rawAcl)
        {
            if (rawAcl != null)
            {
                return ClrUtils.AsClrObject(rawAcl._RawAcl);
            }
            return null;
        }

        /// <summary>
        /// Gets the revision of the current <see name="RawAcl" /> object.
        /// </summary>
        [DispId(0)]
        public byte Revision
        {
            get
            {
                return _RawAcl.Revision;
            }
        }

        /// <summary>
        /// Gets the number of ACEs in the current ACL.
        /// </summary>
        [DispId(1)]
        public int Count
        {
            get
            {
                return _RawAcl.Count;
            }
        }

        /// <summary>
        /// Gets the length of the binary representation of the current <see name="RawAcl" /> object.
        /// </summary>
        [DispId(2)]
        public int BinaryLength
        {
            get
            {
                return _RawAcl.BinaryLength;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="System.Security.AccessControl.GenericAce" /> object at the specified index.
        /// </summary>
        [DispId(3)]
        public GenericAce this[int index]
        {
            get
            {
                // The entry is converted to the wrapper entry type; the index must be from 0 to
                // Count - 1 or the library throws.
                return (GenericAce)_RawAcl[index];
            }
            set
            {
                // Replaces the entry in place at that index, which changes BinaryLength when the
                // new entry has a different size.
                _RawAcl[index] = (System.Security.AccessControl.GenericAce)value;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether access to the <see cref="VallaRel.Collections.ICollection" /> 
        /// is synchronized (thread safe).
        /// </summary>
        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _RawAcl.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="VallaRel.Collections.ICollection" />.
        /// </summary>
        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _RawAcl.SyncRoot;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="VallaRel.Collections.ICollection" />.
        /// </summary>
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same lock object as SyncRoot, wrapped for callers that can only take generic
                // objects.
                return ClrUtils.AsClrObject(_RawAcl.SyncRoot);
            }
        }

        /// <summary>
        /// Copies the current object to a byte array.
        /// </summary>
        /// <param name="binaryForm">The array that will receive a copy of the current object.</param>
        /// <param name="offset">The zero-based index in <paramref name="binaryForm" /> at which copying begins.</param>
        [DispId(7)]
        public void GetBinaryForm(ByteArray binaryForm, int offset)
        {
            // The target array must have room from offset for BinaryLength bytes or the library
            // throws.
            _RawAcl.GetBinaryForm((byte[])binaryForm, offset);
        }

        /// <summary>
        /// Inserts an ACE into an ACL.
        /// </summary>
        /// <param name="index">The position to insert the new ACE.</param>
        /// <param name="ace">The ACE to insert into the current ACL object.</param>
        [DispId(8)]
        public void InsertAce(int index, GenericAce ace)
        {
            // The index may equal Count to append; entries at and after it shift up by one.
            _RawAcl.InsertAce(index, (System.Security.AccessControl.GenericAce)ace);
        }

        /// <summary>
        /// Removes the ACE stored at the specified index in the current ACL object.
        /// </summary>
        /// <param name="index">The position at which to remove an ACE.</param>
        [DispId(9)]
        public void RemoveAce(int index)
        {
            // Entries after the removed one shift down, so indexes kept from before the call point
            // one entry further along.
            _RawAcl.RemoveAce(index);
        }

        /// <summary>
        /// Copies the list of ACEs stored in the current ACL object to an array of type <see cref="System.Security.AccessControl.GenericAce" />.
        /// </summary>
        /// <param name="array">The array that will receive a copy of the objects stored in the current ACL object.</param>
        /// <param name="index">The zero-based index position at which to begin copying.</param>
        [DispId(10)]
        public void CopyTo(GenericAceArray array, int index)
        {
            // The array wrapper is converted to a library entry array; it needs Count free slots
            // from index onward.
            _RawAcl.CopyTo((System.Security.AccessControl.GenericAce[])array, index);
        }

        /// <summary>
        /// Returns an enumerator object that can iterate through the ACE objects in the ACL.
        /// </summary>
        [DispId(11)]
        public AceEnumerator GetEnumerator()
        {
            // The library enumerator is converted to the wrapper enumerator type; changing the
            // list while enumerating follows library enumerator behaviour.
            return (AceEnumerator)_RawAcl.GetEnumerator();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _RawAcl.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so the comparison is made against the underlying list.
            return _RawAcl.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _RawAcl.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _RawAcl.GetHashCode();
        }

        /// <summary>
        /// Casts the current object to a <see cref="VallaRel.Security.AccessControl.GenericAcl"/> object
        /// </summary>
        [DispId(16)]
        public GenericAcl AsGenericAcl()
        {
            // Rewraps the same list as the base list type; edits through either affect both.
            return ClrUtils.Wrap<GenericAcl>(_RawAcl);
        }

        /// <summary>
        /// Casts the current object to a <see cref="VallaRel.Collections.ICollection"/> object
        /// </summary>
        [DispId(17)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_RawAcl);
        }

        /// <summary>
        /// Casts the current object to a <see cref="VallaRel.Collections.IEnumerable"/> object
        /// </summary>
        [DispId(18)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_RawAcl);
        }

        [DispId(19)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped library type.
            return (Type)_RawAcl.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _RawAcl;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RawAcl);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RawAcl);
        }
    }
}
