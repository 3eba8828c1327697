/*
 * Wraps a System.CodeDom.CodeNamespaceCollection for the VallaRel ClrObject interop layer,
 * forwarding indexing, adding, searching and removal to the inner collection under fixed DispIds.
 * Values cross between wrapper and CodeDom types by cast, and implicit conversions let the
 * wrapper, the raw collection and ClrObject stand in for one another. The constructor taking a raw
 * collection and the conversions into the wrapper share the collection they are given. The
 * constructors taking another wrapper or an array copy its elements into a new collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom;
using VallaRel.Common;
using VallaRel.Collections;
namespace VallaRel.CodeDom
{
	public class CodeNamespaceCollection : IClrObject
	{
		private System.CodeDom.CodeNamespaceCollection _CodeNamespaceCollection;
		public CodeNamespaceCollection(System.CodeDom.CodeNamespaceCollection codeNamespaceCollection)
		{
			_CodeNamespaceCollection = codeNamespaceCollection;
		}
		public CodeNamespaceCollection()
		{
			_CodeNamespaceCollection = new System.CodeDom.CodeNamespaceCollection();
		}
		/// <summary>
		/// Copies the elements of value into a new inner collection, so later additions or removals
		/// on either collection are not shared.
		/// </summary>
		public CodeNamespaceCollection(CodeNamespaceCollection value)
		{
			_CodeNamespaceCollection = new System.CodeDom.CodeNamespaceCollection((System.CodeDom.CodeNamespaceCollection)value);
		}
		public CodeNamespaceCollection(CodeNamespaceArray value)
		{
			_CodeNamespaceCollection = new System.CodeDom.CodeNamespaceCollection((System.CodeDom.CodeNamespace[])value);
		}
		/// <summary>
		/// Unwraps the CollectionBase to the inner CodeNamespaceCollection and then shares it
		/// through the first constructor.
		/// </summary>
		public CodeNamespaceCollection(CollectionBase collectionbase)
			: this(ClrUtils.UnWrap<System.CodeDom.CodeNamespaceCollection>(collectionbase))
		{
		}
		public static implicit operator CodeNamespaceCollection(System.CodeDom.CodeNamespaceCollection codeNamespaceCollection)
		{
			if (codeNamespaceCollection != null)
				return new CodeNamespaceCollection(codeNamespaceCollection);
			return null;
		}
		public static implicit operator System.CodeDom.CodeNamespaceCollection(CodeNamespaceCollection codeNamespaceCollection)
		{
			if (codeNamespaceCollection != null)
				return codeNamespaceCollection._CodeNamespaceCollection;
			return null;
		}
		public static implicit operator CodeNamespaceCollection(ClrObject rObject)
		{
			if (!(rObject == null))
				return new CodeNamespaceCollection((System.CodeDom.CodeNamespaceCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(CodeNamespaceCollection codeNamespaceCollection)
		{
			if (codeNamespaceCollection != null)
				return ClrUtils.AsClrObject(codeNamespaceCollection._CodeNamespaceCollection);
			return null;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public CodeNamespace this[int index]
		{
			get
			{
				return (CodeNamespace)_CodeNamespaceCollection[index];
			}
			set
			{
				_CodeNamespaceCollection[index] = (System.CodeDom.CodeNamespace)value;
			}
		}
		/// <summary>
		/// Setting a Capacity below Count throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int Capacity
		{
			get
			{
				return _CodeNamespaceCollection.Capacity;
			}
			set
			{
				_CodeNamespaceCollection.Capacity = value;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public int Count
		{
			get
			{
				return _CodeNamespaceCollection.Count;
			}
		}
		/// <summary>
		/// Returns the index at which the namespace was stored, which equals the Count before the
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int Add(CodeNamespace value)
		{
			return _CodeNamespaceCollection.Add((System.CodeDom.CodeNamespace)value);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public void AddRange(CodeNamespaceArray value)
		{
			_CodeNamespaceCollection.AddRange((System.CodeDom.CodeNamespace[])value);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public void AddRange(CodeNamespaceCollection value)
		{
			_CodeNamespaceCollection.AddRange((System.CodeDom.CodeNamespaceCollection)value);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Contains(CodeNamespace value)
		{
			return _CodeNamespaceCollection.Contains((System.CodeDom.CodeNamespace)value);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public void CopyTo(CodeNamespaceArray array, int index)
		{
			_CodeNamespaceCollection.CopyTo((System.CodeDom.CodeNamespace[])array, index);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public int IndexOf(CodeNamespace value)
		{
			return _CodeNamespaceCollection.IndexOf((System.CodeDom.CodeNamespace)value);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public void Insert(int index, CodeNamespace value)
		{
			_CodeNamespaceCollection.Insert(index, (System.CodeDom.CodeNamespace)value);
		}
		/// <summary>
		/// Throws ArgumentException when value is not in the collection, rather than ignoring it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove(CodeNamespace value)
		{
			_CodeNamespaceCollection.Remove((System.CodeDom.CodeNamespace)value);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void Clear()
		{
			_CodeNamespaceCollection.Clear();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void RemoveAt(int index)
		{
			_CodeNamespaceCollection.RemoveAt(index);
		}
		/// <summary>
		/// The enumerator walks the inner collection directly, so adding or removing items during
		/// enumeration makes its next MoveNext throw InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_CodeNamespaceCollection.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString()
		{
			return _CodeNamespaceCollection.ToString();
		}
		/// <summary>
		/// Compares the inner collection with the unwrapped argument. GetHashCode below also comes
		/// from the inner collection, which keeps the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj)
		{
			return _CodeNamespaceCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _CodeNamespaceCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode()
		{
			return _CodeNamespaceCollection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public CollectionBase AsCollectionBase()
		{
			return ClrUtils.Wrap<CollectionBase>(_CodeNamespaceCollection);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_CodeNamespaceCollection);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_CodeNamespaceCollection);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_CodeNamespaceCollection);
		}
		/// <summary>
		/// Hides object.GetType to report the inner collection's type; GetWrappedType gives this
		/// wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public new Type GetType()
		{
			return (Type)_CodeNamespaceCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(24)]
		public object Unwrap()
		{
			return _CodeNamespaceCollection;
		}
		[System.Runtime.InteropServices.DispId(25)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CodeNamespaceCollection);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CodeNamespaceCollection);
		}
	}
}
