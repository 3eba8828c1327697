/*
 * Wraps a WCF OperationDescriptionCollection, the ordered list of a contract's operations, so COM
 * clients can index, search and edit it. Every member forwards to one private wrapped collection,
 * so edits made here change that collection itself. Results that are CLR collections or
 * enumerators go back through ClrUtils.Wrap, and the As methods expose the same collection through
 * generic and non-generic collection wrappers. Implicit conversions move values between the
 * wrapper, the raw WCF type and ClrObject handles, and they return null for null.
 */
using System;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
	public class OperationDescriptionCollection : IClrObject
	{
		private System.ServiceModel.Description.OperationDescriptionCollection _OperationDescriptionCollection;

		public OperationDescriptionCollection(System.ServiceModel.Description.OperationDescriptionCollection operationDescriptionCollection)
		{
			_OperationDescriptionCollection = operationDescriptionCollection;
		}

		/// <summary>
		/// Takes a generic collection wrapper and unwraps it to the WCF collection type, so the
		/// object behind it must actually be that type.
		/// </summary>
		public OperationDescriptionCollection(Collections.ObjectModel.GenericCollection collection) : this(ClrUtils.UnWrap<System.ServiceModel.Description.OperationDescriptionCollection>(collection))
		{}

		public static implicit operator OperationDescriptionCollection(System.ServiceModel.Description.OperationDescriptionCollection operationDescriptionCollection)
		{
			if ((object) operationDescriptionCollection != null)
				return new OperationDescriptionCollection(operationDescriptionCollection);

			return null;
		}

		public static implicit operator System.ServiceModel.Description.OperationDescriptionCollection(OperationDescriptionCollection operationDescriptionCollection)
		{
			if ((object) operationDescriptionCollection != null)
				return operationDescriptionCollection._OperationDescriptionCollection;

			return null;
		}

		public static implicit operator OperationDescriptionCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new OperationDescriptionCollection((System.ServiceModel.Description.OperationDescriptionCollection) ClrUtils.UnwrapObject(rObject));
			
			return null;
		}

		public static implicit operator ClrObject(OperationDescriptionCollection operationDescriptionCollection)
		{
			if ((object) operationDescriptionCollection != null)
				return ClrUtils.AsClrObject(operationDescriptionCollection._OperationDescriptionCollection);

			return null;
		}

		// COM Interface Properties Section
		
		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{
			// Read live from the wrapped collection, so it reflects every Add, Insert and Remove
			// made through any wrapper.
			get { return _OperationDescriptionCollection.Count; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public OperationDescription this[int index]
		{
			// Valid indexes run from 0 to Count - 1. Any other index makes the underlying
			// Collection<T> throw ArgumentOutOfRangeException.
			get { return _OperationDescriptionCollection[index]; }

			set { _OperationDescriptionCollection[index] = value; }
		}

		// COM Interface Methods Section

		[System.Runtime.InteropServices.DispId(0x2)]
		public OperationDescription Find(string name)
		{
			// Returns the first operation with the given name, or null when none matches. FindAll
			// below returns every match.
			return _OperationDescriptionCollection.Find(name);
		}

		[System.Runtime.InteropServices.DispId(0x3)]
		public Collections.ObjectModel.GenericCollection FindAll(string name)
		{
			// The matching operations are wrapped as a generic collection for COM callers.
			return ClrUtils.Wrap<Collections.ObjectModel.GenericCollection>(_OperationDescriptionCollection.FindAll(name));
		}

		[System.Runtime.InteropServices.DispId(0x4)]
		public void Add(OperationDescription item)
		{
			_OperationDescriptionCollection.Add(item);
		}

		[System.Runtime.InteropServices.DispId(0x5)]
		public void Clear()
		{
			_OperationDescriptionCollection.Clear();
		}

		[System.Runtime.InteropServices.DispId(0x6)]
		public void CopyTo(OperationDescriptionArray array, int index)
		{
			// The array wrapper is converted implicitly to the WCF array type. Copying starts at
			// index in that array, which must have room for Count items from there.
			_OperationDescriptionCollection.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(0x7)]
		public bool Contains(OperationDescription item)
		{
			return _OperationDescriptionCollection.Contains(item);
		}

		[System.Runtime.InteropServices.DispId(0x8)]
		public Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			// The enumerator comes from the wrapped collection and is wrapped so COM callers can
			// iterate.
			return ClrUtils.Wrap<Collections.Generic.GenericIEnumerator>(_OperationDescriptionCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(0x9)]
		public int IndexOf(OperationDescription item)
		{
			// Returns -1 when the item is not in the collection.
			return _OperationDescriptionCollection.IndexOf(item);
		}

		[System.Runtime.InteropServices.DispId(0xA)]
		public void Insert(int index, OperationDescription item)
		{
			// index may equal Count, which appends the item. Any index outside 0 to Count makes
			// the underlying collection throw ArgumentOutOfRangeException.
			_OperationDescriptionCollection.Insert(index, item);
		}

		[System.Runtime.InteropServices.DispId(0xB)]
		public bool Remove(OperationDescription item)
		{
			// Returns false, without throwing, when the item is absent.
			return _OperationDescriptionCollection.Remove(item);
		}

		[System.Runtime.InteropServices.DispId(0xC)]
		public void RemoveAt(int index)
		{
			_OperationDescriptionCollection.RemoveAt(index);
		}

		[System.Runtime.InteropServices.DispId(0xD)]
		public override string ToString()
		{
			return _OperationDescriptionCollection.ToString();
		}

		[System.Runtime.InteropServices.DispId(0xE)]
		public override bool Equals(object obj)
		{
			return _OperationDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0xF)]
		public bool Equals(ClrObject obj)
		{
			return _OperationDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x10)]
		public override int GetHashCode()
		{
			return _OperationDescriptionCollection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(0x11)]
		public Collections.ObjectModel.GenericCollection AsGenericCollection()
		{
			// Each As method passes the same wrapped collection to ClrUtils.Wrap under a different
			// collection interface.
			return ClrUtils.Wrap<Collections.ObjectModel.GenericCollection>(_OperationDescriptionCollection);
		}

		[System.Runtime.InteropServices.DispId(0x12)]
		public Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<Collections.IEnumerable>(_OperationDescriptionCollection);
		}

		[System.Runtime.InteropServices.DispId(0x13)]
		public Collections.IList AsIList()
		{
			return ClrUtils.Wrap<Collections.IList>(_OperationDescriptionCollection);
		}

		[System.Runtime.InteropServices.DispId(0x14)]
		public Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<Collections.ICollection>(_OperationDescriptionCollection);
		}

		[System.Runtime.InteropServices.DispId(0x15)]
		public Type GetType()
		{
			// Reports the collection's WCF type. GetWrappedType returns the wrapper's own type.
			return _OperationDescriptionCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x16)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x17)]
		public object Unwrap()
		{
			return _OperationDescriptionCollection;
		}

		[System.Runtime.InteropServices.DispId(0x18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_OperationDescriptionCollection);
		}

		[System.Runtime.InteropServices.DispId(0x19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_OperationDescriptionCollection);
		}
	}
}
