/*
 * Wraps a System.Windows.Documents.LinkTargetCollection behind an IClrObject surface of
 * DispId-tagged members, each forwarding to the single field _LinkTargetCollection and casting
 * LinkTarget values to and from System.Windows.Documents.LinkTarget. The wrapper holds only that
 * reference, so changes made through it and through the inner collection are the same changes.
 * Implicit conversions move between the wrapper, the inner collection and ClrObject, turning null
 * into null each way, and CopyTo takes a LinkTargetArray by converting it to its backing array.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Documents;
using VallaRel.Collections;
using GenericReadOnlyCollection = VallaRel.Collections.ObjectModel.GenericReadOnlyCollection;

namespace VallaRel.Windows.Documents
{
	public class LinkTargetCollection : IClrObject
	{
		/// <summary>
		/// Every member reads and writes this collection; only the constructors assign it.
		/// </summary>
		private System.Windows.Documents.LinkTargetCollection _LinkTargetCollection;


		public LinkTargetCollection(System.Windows.Documents.LinkTargetCollection linkTargetCollection)
		{
			// Keeps the given reference without copying; a null argument is stored as is, and
			// members then throw NullReferenceException.
			_LinkTargetCollection = linkTargetCollection;
		}

		public LinkTargetCollection()
		{
			_LinkTargetCollection = new System.Windows.Documents.LinkTargetCollection();
		}

		public LinkTargetCollection(VallaRel.Collections.CollectionBase collectionbase)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Documents.LinkTargetCollection>(collectionbase))
		{
		}
		public static implicit operator VallaRel.Windows.Documents.LinkTargetCollection(System.Windows.Documents.LinkTargetCollection linkTargetCollection)
        {
			// Casting to object makes the null test a plain reference comparison.
			if((object)linkTargetCollection != null)
				return new VallaRel.Windows.Documents.LinkTargetCollection(linkTargetCollection);
			return null;
		}
		
		public static implicit operator System.Windows.Documents.LinkTargetCollection(VallaRel.Windows.Documents.LinkTargetCollection linkTargetCollection)
		{
			if (linkTargetCollection != null)
				return linkTargetCollection._LinkTargetCollection;
			return null;
		}

		public static implicit operator VallaRel.Windows.Documents.LinkTargetCollection(ClrObject rObject)
		{
			if(rObject != null)
				return new VallaRel.Windows.Documents.LinkTargetCollection((System.Windows.Documents.LinkTargetCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject) );
			return null;
		}
		
		public static implicit operator ClrObject(LinkTargetCollection linkTargetCollection)
		{
			if(linkTargetCollection != null)
				return VallaRel.Common.ClrUtils.AsClrObject(linkTargetCollection._LinkTargetCollection);
			return null;
		}
		
		#region CollectionBase Members
		[DispId(0)]
		public LinkTarget this[int index]
		{
			get
			{
				return (LinkTarget)_LinkTargetCollection[index];
			}
			set
			{
				_LinkTargetCollection[index] = (System.Windows.Documents.LinkTarget)value;
			}
		}
		[DispId(1)]
		public int Capacity
		{
			get
			{
				return _LinkTargetCollection.Capacity;
			}
			set
			{
				// CollectionBase rejects a Capacity below Count with ArgumentOutOfRangeException.
				_LinkTargetCollection.Capacity = value;
			}
		}
		[DispId(2)]
		public int Count
        {
			get
			{
				return _LinkTargetCollection.Count;
			}
		}
		#endregion

		#region CollectionBase Methods
		[DispId(3)]
		public int Add(LinkTarget value)
		{
			// Returns the index at which the value landed.
			return _LinkTargetCollection.Add((System.Windows.Documents.LinkTarget)value);
		}
		[DispId(4)]
		public void Remove(LinkTarget value)
		{
			_LinkTargetCollection.Remove((System.Windows.Documents.LinkTarget)value);
		}
		[DispId(5)]
		public bool Contains(LinkTarget value)
		{
			return _LinkTargetCollection.Contains((System.Windows.Documents.LinkTarget)value);
		}
		[DispId(6)]
		public void CopyTo(LinkTargetArray array, int index)
		{
			// The implicit conversion hands over the LinkTargetArray's backing array, so elements
			// are written straight into it from index on; it needs room for Count elements there.
			_LinkTargetCollection.CopyTo((System.Windows.Documents.LinkTarget[])array, index);
		}
		[DispId(7)]
		public int IndexOf(LinkTarget value)
		{
			return _LinkTargetCollection.IndexOf((System.Windows.Documents.LinkTarget)value);
		}
		[DispId(8)]
		public void Insert(int index, LinkTarget value)
		{
			// index may range from 0 to Count, where Count appends.
			_LinkTargetCollection.Insert(index, (System.Windows.Documents.LinkTarget)value);
		}
		[DispId(9)]
		public void Clear()
		{
			_LinkTargetCollection.Clear();
		}
		[DispId(10)]
		public void RemoveAt(int index)
		{
			_LinkTargetCollection.RemoveAt(index);
		}
		[DispId(11)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _LinkTargetCollection.GetEnumerator());
		}
		#endregion

		#region Object Members
		[DispId(12)]
		public override string ToString()
		{
			return _LinkTargetCollection.ToString();
		}
		[DispId(13)]
		public override bool Equals(object obj)
        {
			// Unwraps obj first, so the comparison is between inner collections rather than
			// wrappers.
			return _LinkTargetCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		[DispId(14)]
		public bool Equals(ClrObject obj)
        {
			return _LinkTargetCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
		[DispId(15)]
		public override int GetHashCode()
		{
			// Taken from the inner collection to stay consistent with Equals, which also compares
			// the inner collection.
			return _LinkTargetCollection.GetHashCode();
		}
        #endregion

        #region Common Members
		[DispId(16)]
		public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_LinkTargetCollection);
        }
        [DispId(17)]
        public VallaRel.Collections.IList AsIList()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_LinkTargetCollection);
        }
        [DispId(18)]
        public VallaRel.Collections.ICollection AsICollection()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_LinkTargetCollection);
        }
        [DispId(19)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_LinkTargetCollection);
        }
		
		[DispId(20)]
		public new Type GetType()
		{
			return (Type)_LinkTargetCollection.GetType();
		}
		[DispId(21)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and reports this wrapper's own
			// type.
			return (Type)base.GetType();
		}
		[DispId(22)]
		public object Unwrap()
		{
			return _LinkTargetCollection;
		}
		[DispId(23)]
		public IntPtr AsPointer()
        {
			return VallaRel.Common.ClrUtils.AsPointer(_LinkTargetCollection);
        }
		[DispId(24)]
		public ClrObject AsClrObject()
        {
			return VallaRel.Common.ClrUtils.AsClrObject(_LinkTargetCollection);
        }
		#endregion
	}
}
