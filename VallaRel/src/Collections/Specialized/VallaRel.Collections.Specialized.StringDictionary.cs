using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Collections.Specialized
{
	/// <summary>
	/// Public class StringDictionary.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class StringDictionary
		: IClrObject
	{
		 /// <summary>
		 /// Set once in the constructor. The dictionary is shared with whoever supplied it, for
		 /// example a listener's Attributes.
		 /// </summary>
		 private System.Collections.Specialized.StringDictionary _StringDictionary;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="StringDictionary"/> class.
		/// </summary>
		/// <param name="stringDictionary">a stringDictionary object.</param>
		public StringDictionary(System.Collections.Specialized.StringDictionary stringDictionary)
		{
			_StringDictionary = stringDictionary;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StringDictionary"/> class.
		/// </summary>
		public StringDictionary()
			: this(new System.Collections.Specialized.StringDictionary())
		{	}

		#endregion

		#region Conversion Operators
		/// <summary>
		/// Implicit cast operator that converts a <see cref="System.Collections.Specialized.StringDictionary"/> object into a CLR object.
		/// </summary>
		/// <param name="stringDictionary">a StringDictionary object.</param>
		public static implicit operator StringDictionary(System.Collections.Specialized.StringDictionary stringDictionary)
		{ return stringDictionary == null ? null : new StringDictionary(stringDictionary); }

		/// <summary>
		/// Implicit cast operator that converts a CLR object into a <see cref="System.Collections.Specialized.StringDictionary"/> object.
		/// </summary>
		/// <param name="stringDictionary">a StringDictionary object</param>
		public static implicit operator System.Collections.Specialized.StringDictionary(StringDictionary stringDictionary)
		{ return stringDictionary == null ? null : stringDictionary._StringDictionary; }

		/// <summary>
		/// Implicit cast operator that converts a ClrObject object into a StringDictionary object.
		/// </summary>
		/// <param name="rObject">a ClrObject object.</param>
		public static implicit operator StringDictionary(ClrObject rObject) 
		{ return (rObject == null) ? null : new StringDictionary((System.Collections.Specialized.StringDictionary) ClrUtils.UnwrapObject(rObject)); }

		/// <summary>
		/// Implicit cast operator that converts a <see cref="StringDictionary"/> object into a <see cref="ClrObject"/> object.
		/// </summary>
		/// <param name="stringDictionary">a <see cref="StringDictionary"/> object.</param>
		/// <returns>A <see cref="ClrObject"/> object</returns>
		public static implicit operator ClrObject(StringDictionary stringDictionary) 
		{ return (stringDictionary == null) ? null : stringDictionary._StringDictionary.AsClrObject(); }
		#endregion

		#region Properties
		/// <summary>
		/// DispId numbers are the dispatch contract for late-bound callers, so keep them stable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{ 
			get { return _StringDictionary.Count; } 
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsSynchronized
		{ 
			get { return _StringDictionary.IsSynchronized; } 
		}

		/// <summary>
		/// Reading a missing key returns null, while writing to a missing key adds it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string this[string key]
		{ 
			get { return _StringDictionary[key]; } 
			set { _StringDictionary[key] = value; } 
		}

		[System.Runtime.InteropServices.DispId(3)]
		public ICollection Keys
		{ 
			// Keys and Values come back wrapped as ICollection. These are views of the live
			// dictionary rather than snapshots.
			get { return ClrUtils.Wrap<ICollection>(_StringDictionary.Keys); } 
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object SyncRoot
		{ 
			get { return _StringDictionary.SyncRoot; } 
		}

		/// <summary>
		/// A ClrObject variant of SyncRoot for clients that cannot consume a raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject SyncRoot_
		{ 
			get { return _StringDictionary.SyncRoot.AsClrObject(); } 
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ICollection Values
		{ 
			get { return ClrUtils.Wrap<ICollection>(_StringDictionary.Values); } 
		}

		#endregion

		#region Methods
		[System.Runtime.InteropServices.DispId(7)]
		public void Add(string key, string value)
		{
			// Add throws if the key already exists. Use the indexer to overwrite instead.
			_StringDictionary.Add(key, value);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Clear()
		{
			_StringDictionary.Clear();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool ContainsKey(string key)
		{
			return _StringDictionary.ContainsKey(key);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool ContainsValue(string value)
		{
			return _StringDictionary.ContainsValue(value);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void CopyTo(Array array, int index)
		{
			// Copies entries rather than only keys, and the framework checks the array's size and
			// index.
			_StringDictionary.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public IEnumerator GetEnumerator()
		{
            // The enumerator is wrapped. Changing the dictionary during enumeration invalidates
            // it.
            return ClrUtils.Wrap<IEnumerator>(_StringDictionary.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Remove(string key)
		{
			_StringDictionary.Remove(key);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _StringDictionary.ToString();
		}

		/// <summary>
		/// Equality is reference equality of the underlying dictionary after unwrapping, not a
		/// comparison of contents.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj)
		{
			return _StringDictionary.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _StringDictionary.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			return _StringDictionary.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_StringDictionary);
		}

		/// <summary>
		/// Hides object.GetType to report the framework type. GetWrappedType returns this wrapper's
		/// own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
		{
			return (Type) _StringDictionary.GetType();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _StringDictionary;
		}

		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
			return _StringDictionary.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject AsClrObject()
		{
			return _StringDictionary.AsClrObject();
		}

		#endregion
	}
}
