using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using System.Collections.Specialized;
using VallaRel.Collections;

namespace VallaRel.Collections.Specialized
{   
    /// <summary>
    ///    <para>
    ///       Represents a collection of strings.
    ///    </para>
    /// </summary>
    /// <seealso cref='CollectionBase'/>
    public class StringCollection
        : IClrObject
    {
        #region Instance Fields
        /// <summary>
        /// The wrapped list that every member forwards to. It is shared with whoever passed it in,
        /// so a change through either side shows in both.
        /// </summary>
        private System.Collections.Specialized.StringCollection _StringCollection;
        #endregion

        #region Public Constructors
        /// <summary>
        /// Initialises a new instance of the StringCollection class.
        /// </summary>
        /// <param name="stringCollection"> An instance of a System.Collections.Specialized.StringCollection object to wrap and hide</param>
        public StringCollection(System.Collections.Specialized.StringCollection stringCollection)
        {
            // The reference is kept as given, not copied. A null argument is stored too, and every
            // member then throws NullReferenceException when first used.
            _StringCollection = stringCollection;
        }

        /// <summary>
        /// Initialises a new instance of the StringCollection class.
        /// </summary>
        public StringCollection()
        {
            // The parameterless form always owns a fresh, empty list, so it is never null.
            _StringCollection = new System.Collections.Specialized.StringCollection();
        }        
        #endregion

        #region Operator Overloads
        /// <summary>
        /// Converting from the framework type builds a new wrapper on each call. Two conversions of
        /// one list give two wrappers that differ by reference, but Equals treats them as equal
        /// because it compares the inner lists.
        /// </summary>
        public static implicit operator StringCollection (System.Collections.Specialized.StringCollection stringCollection)
        {
            // Null maps to null, so a conversion never produces a wrapper around a null list.
            if (stringCollection != null)
                return new StringCollection(stringCollection);            
            return null;
        }

        /// <summary>
        /// This hands back the same inner list, not a copy, so changes made through the result show
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.Collections.Specialized.StringCollection(StringCollection stringCollection)
        {
            if (stringCollection != null)
                return stringCollection._StringCollection;            
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly. A ClrObject holding anything other than this
        /// framework string list throws InvalidCastException here rather than returning null.
        /// </summary>
        public static implicit operator StringCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new StringCollection((System.Collections.Specialized.StringCollection)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }

        /// <summary>
        /// Only the inner list is exposed through the ClrObject, not this wrapper. Converting back
        /// later therefore builds a new wrapper around the same list.
        /// </summary>
        public static implicit operator ClrObject(StringCollection stringCollection)
        {
            if (stringCollection != null)
                return ClrUtils.AsClrObject(stringCollection._StringCollection);            
            return null;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// DispId 0 marks the indexer as the default member, so COM clients can write item(i). The
        /// index must lie in 0 to Count - 1, otherwise the inner list throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string this[int index] { get { return _StringCollection[index]; } set {_StringCollection[index] = value;} }
        
        /// <summary>
        ///    <para>Represents the number of <see cref='System.String'/> elements in the <see cref='System.Collections.Specialized.StringCollection'/>.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Count { get { return _StringCollection.Count; } }

        /// <summary>
        ///    Gets a value indicating whether the <see cref='System.Collections.Specialized.StringCollection'/> is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsReadOnly { get { return _StringCollection.IsReadOnly; } }

        /// <summary>
        /// This reports what the inner list reports. The wrapper adds no locking of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized { get { return _StringCollection.IsSynchronized; } }
        
        /// <summary>
        ///   <para>Gets an object that can be used to synchronize access to the <see cref='System.Collections.Specialized.StringCollection'/>.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object SyncRoot { get { return _StringCollection.SyncRoot; } }
        
        /// <summary>
        /// This gives the same lock object as SyncRoot, boxed as a ClrObject for clients that
        /// cannot hold a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_StringCollection.SyncRoot); } }

        #endregion

        #region Public Methods
        /// <summary>
        ///    <para>Adds a <see cref='System.String'/> with the specified value to the <see cref='System.Collections.Specialized.StringCollection'/> 
        ///       .</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public int Add(string value)
        {
            // Returns the index at which the value was stored. Null strings are accepted and
            // counted.
            return _StringCollection.Add(value);
        }
        
        /// <summary>
        ///    <para>Copies the contents of an existing string collection and 
        ///     places the contents at the end of the <see cref='System.Collections.Specialized.StringCollection'/> .</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void AddRange(StringArray value)
        {
            // The StringArray is converted to string[] before the call, so a null array fails in
            // that conversion or in AddRange. Items are appended in array order.
            _StringCollection.AddRange((string[])value);
        }
        
        /// <summary>
        ///    <para>Removes all objects from the <see cref='System.Collections.Specialized.StringCollection'/> 
        ///       .</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Clear()
        {
            // Clear works on the shared inner list, so other holders of that list see it emptied.
            _StringCollection.Clear();
        }
        
        /// <summary>
        ///    <para>Returns true if the <see cref='System.Collections.Specialized.StringCollection'/> 
        ///       contains the specified <see cref='System.String'/>, and 
        ///       false
        ///       if it does not.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Contains(string value)
        {
            // Uses ordinal string equality from the inner list, so case matters.
            return _StringCollection.Contains(value);
        }
        
        /// <summary>
        ///    <para>Copies the <see langword='StringCollection'/> values to a one-dimensional <see cref='System.String'/> instance 
        ///       at the specified index.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyTo(StringArray array, int index)
        {
            // The target array must have room from index for Count items, otherwise the inner list
            // throws. Whether the caller sees the copied values depends on the StringArray
            // conversion handing back the same array.
            _StringCollection.CopyTo((string[])array, index);
        }

        /// <summary>
        /// The enumerator is converted from the framework one. Changing the list during enumeration
        /// makes the next MoveNext throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public StringEnumerator GetEnumerator()
        {
            return _StringCollection.GetEnumerator();
        }
        
        /// <summary>
        ///    <para>Returns the index of a <see cref='System.String'/> in
        ///       the string collection, if it is present.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public int IndexOf(string value)
        {
            // Returns -1 when the value is absent. Otherwise it gives the first match.
            return _StringCollection.IndexOf(value);
        }
        
        /// <summary>
        ///    <para>Inserts a <see cref='System.String'/> at the specified index
        ///       position within the <see cref='System.Collections.Specialized.StringCollection'/>.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Insert(int index, string value)
        {
            // index may equal Count, which appends. Anything outside 0 to Count throws.
            _StringCollection.Insert(index, value);
        }
        
        /// <summary>
        ///    <para>Removes a specific <see cref='System.String'/> entry from the <see cref='System.Collections.Specialized.StringCollection'/> 
        ///       .</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove(string value)
        {
            // Removes only the first match. It does nothing if the value is absent.
            _StringCollection.Remove(value);
        }
        
        /// <summary>
        ///    <para>Removes an entry at a specific index from 
        ///       the <see cref='System.Collections.Specialized.StringCollection'/> 
        ///       .</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void RemoveAt(int index)
        {
            // Items after the index shift down by one.
            _StringCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            // The text comes from the inner list, so it names the framework type and not this
            // wrapper.
            return _StringCollection.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper or a ClrObject around
        /// the same list gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            return _StringCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This overload gives COM clients a ClrObject comparison under its own DispId. The result
        /// matches Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _StringCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash is taken from the inner list, which keeps it in step with Equals across
        /// wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return _StringCollection.GetHashCode();
        }

        /// <summary>
        /// Each As method returns a fresh wrapper over the same inner list, viewed through the
        /// named interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IList AsIList()
        {
            return _StringCollection.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ICollection AsICollection()
        {
            return _StringCollection.Wrap<ICollection>();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerable AsIEnumerable()
        {
            return _StringCollection.Wrap<IEnumerable>();
        }
        #endregion

        #region IClrObject members

        /// <summary>
        /// This hides object.GetType for callers typed as this class and returns the inner list's
        /// type. Code holding the wrapper as object still gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetType()
        {
            return _StringCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// This returns the live inner list, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        {
            return _StringCollection;
        }

        /// <summary>
        /// The pointer refers to the inner list, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        {
            return _StringCollection.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        {
            return _StringCollection.AsClrObject();
        }
        #endregion
    }
}
