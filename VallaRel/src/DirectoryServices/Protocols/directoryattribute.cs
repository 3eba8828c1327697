/*
 * Wraps a System.DirectoryServices.Protocols.DirectoryAttribute, a named list of values, behind
 * the IClrObject surface. List operations such as indexing, adding, inserting and removing are
 * forwarded to one inner attribute, with ByteArray, Uri and ObjectArray arguments cast to their
 * System forms. Members that search by value pass the argument through ClrUtils.UnwrapObject
 * first, while the indexer passes values straight through. The As methods re-wrap the same inner
 * attribute as its base collection types.
 */
using System;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DirectoryAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors. Wrappers made by the conversions share it, so edits
        /// through any of them change the same value list.
        /// </summary>
        private System.DirectoryServices.Protocols.DirectoryAttribute _DirectoryAttribute;

        public DirectoryAttribute(System.DirectoryServices.Protocols.DirectoryAttribute directoryAttribute)
        {
            _DirectoryAttribute = directoryAttribute;
        }
        /// <summary>
        /// Creates an inner attribute with no values; Name and the Add methods fill it in later.
        /// </summary>
        public DirectoryAttribute()
        {
            _DirectoryAttribute = new System.DirectoryServices.Protocols.DirectoryAttribute();
        }
        /// <summary>
        /// These constructors set the name and start the list with the given value, or with each
        /// element of the array for the ObjectArray form.
        /// </summary>
        public DirectoryAttribute(string name, string value)
        {
            _DirectoryAttribute = new System.DirectoryServices.Protocols.DirectoryAttribute(name, value);
        }
        public DirectoryAttribute(string name, ByteArray value)
        {
            _DirectoryAttribute = new System.DirectoryServices.Protocols.DirectoryAttribute(name, (byte[])value);
        }
        public DirectoryAttribute(string name, Uri value)
        {
            _DirectoryAttribute = new System.DirectoryServices.Protocols.DirectoryAttribute(name, (System.Uri)value);
        }
        /// <summary>
        /// The ObjectArray is cast to object[], and its elements are handed over without any
        /// ClrUtils unwrapping.
        /// </summary>
        public DirectoryAttribute(string name, ObjectArray values)
        {
            _DirectoryAttribute = new System.DirectoryServices.Protocols.DirectoryAttribute(name, (object[])values);
        }
        /// <summary>
        /// Narrows a CollectionBase wrapper, through ClrUtils.UnWrap, to the DirectoryAttribute
        /// behind it. AsCollectionBase goes the other way.
        /// </summary>
        public DirectoryAttribute(VallaRel.Collections.CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryAttribute>(collectionbase))
        {
        }

        public static implicit operator DirectoryAttribute(System.DirectoryServices.Protocols.DirectoryAttribute directoryAttribute)
        {
            if (directoryAttribute != null)
                return new DirectoryAttribute(directoryAttribute);
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.DirectoryAttribute(DirectoryAttribute directoryAttribute)
        {
            if (directoryAttribute != null)
                return directoryAttribute._DirectoryAttribute;
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the object behind rObject is not a
        /// System DirectoryAttribute.
        /// </summary>
        public static implicit operator DirectoryAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new DirectoryAttribute((System.DirectoryServices.Protocols.DirectoryAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DirectoryAttribute directoryAttribute)
        {
            if (directoryAttribute != null)
                return ClrUtils.AsClrObject(directoryAttribute._DirectoryAttribute);
            return null;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name
        {
            get
            {
                return _DirectoryAttribute.Name;
            }
            set
            {
                _DirectoryAttribute.Name = value;
            }
        }
        /// <summary>
        /// Reads and writes by zero-based position, from 0 to Count - 1, so an index of Count or
        /// more fails in the inner list. Values go in and come out as is, with no ClrUtils
        /// unwrapping, unlike Contains, IndexOf and Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public object this[int index]
        {
            get
            {
                return _DirectoryAttribute[index];
            }
            set
            {
                _DirectoryAttribute[index] = value;
            }
        }
        /// <summary>
        /// Capacity is the room reserved in the inner list, not the number of values; Count reports
        /// that number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int Capacity
        {
            get
            {
                return _DirectoryAttribute.Capacity;
            }
            set
            {
                _DirectoryAttribute.Capacity = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Count
        {
            get
            {
                return _DirectoryAttribute.Count;
            }
        }
        /// <summary>
        /// The type is cast to System.Type, and the System result comes back cast to ObjectArray.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ObjectArray GetValues(Type valuesType) { return (ObjectArray)_DirectoryAttribute.GetValues((System.Type)valuesType); }
        /// <summary>
        /// Each Add overload returns the position where the inner list stored the value. For
        /// example, the first Add on an empty attribute returns 0, and two more Adds return 1 and
        /// then 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Add(ByteArray value) { return _DirectoryAttribute.Add((byte[])value); }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int Add(string value) { return _DirectoryAttribute.Add(value); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int Add(Uri value) { return _DirectoryAttribute.Add((System.Uri)value); }
        /// <summary>
        /// Values are handed over as object[] without unwrapping, as in the ObjectArray
        /// constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void AddRange(ObjectArray values) { _DirectoryAttribute.AddRange((object[])values); }
        /// <summary>
        /// ClrUtils.UnwrapObject runs on the argument first, so the inner list searches for what
        /// the argument unwraps to. The ClrObject overload takes the same path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Contains(object value) { return _DirectoryAttribute.Contains(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool Contains(ClrObject value) { return _DirectoryAttribute.Contains(ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Copies the values into array starting at index, so the array needs at least index +
        /// Count slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void CopyTo(ObjectArray array, int index) { _DirectoryAttribute.CopyTo((object[])array, index); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int IndexOf(object value) { return _DirectoryAttribute.IndexOf(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public int IndexOf(ClrObject value) { return _DirectoryAttribute.IndexOf(ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Insert accepts positions 0 to Count, where Count appends. Later values shift up by one,
        /// so an index from IndexOf taken before the insert can point at a different value
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Insert(int index, ByteArray value) { _DirectoryAttribute.Insert(index, (byte[])value); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Insert(int index, string value) { _DirectoryAttribute.Insert(index, value); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Insert(int index, Uri value) { _DirectoryAttribute.Insert(index, (System.Uri)value); }
        /// <summary>
        /// Remove drops the first value matching the unwrapped argument. RemoveAt works by position
        /// and shifts later values down by one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Remove(object value) { _DirectoryAttribute.Remove(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Remove(ClrObject value) { _DirectoryAttribute.Remove(ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Clear() { _DirectoryAttribute.Clear(); }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void RemoveAt(int index) { _DirectoryAttribute.RemoveAt(index); }
        /// <summary>
        /// The enumerator is passed through ClrUtils.Wrap rather than cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DirectoryAttribute.GetEnumerator()); }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public override string ToString() { return _DirectoryAttribute.ToString(); }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public override bool Equals(object obj) { return _DirectoryAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public bool Equals(ClrObject obj) { return _DirectoryAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public override int GetHashCode() { return _DirectoryAttribute.GetHashCode(); }
        /// <summary>
        /// The As methods pass this same inner attribute to ClrUtils.Wrap under the given base type
        /// or interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.Collections.CollectionBase AsCollectionBase() { return ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_DirectoryAttribute); }
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public VallaRel.Collections.IList AsIList() { return ClrUtils.Wrap<VallaRel.Collections.IList>(_DirectoryAttribute); }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DirectoryAttribute); }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DirectoryAttribute); }
        /// <summary>
        /// Hides object.GetType to report the inner attribute's type, while GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public new Type GetType() { return (Type)_DirectoryAttribute.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Hands out the inner attribute itself, so edits through it show in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public object Unwrap() { return _DirectoryAttribute; }
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DirectoryAttribute); }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DirectoryAttribute); }
   }
}
