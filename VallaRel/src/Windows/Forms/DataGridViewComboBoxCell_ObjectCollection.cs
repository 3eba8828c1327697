/*
 * Wraps a WinForms DataGridViewComboBoxCell.ObjectCollection so that callers working through
 * IClrObject and dispatch IDs can read and change a combo-box cell's item list. Each member
 * forwards to the one wrapped collection held in _ObjectCollection. Arguments that may arrive as
 * ClrObject or as wrapped values go through ClrUtils.UnwrapObject first. Results that need a
 * VallaRel view go out through ClrUtils.Wrap. Implicit operators convert between the wrapper, the
 * WinForms collection and ClrObject, and in each direction null converts to null.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Windows.Forms
{
	public class DataGridViewComboBoxCell_ObjectCollection : IClrObject
	{
		private  global::System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection _ObjectCollection;

		/// <summary>
		/// The argument is stored without a null check, so a wrapper built around null throws
		/// NullReferenceException on its first member access.
		/// </summary>
		public DataGridViewComboBoxCell_ObjectCollection(global::System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection dataGridViewComboBoxCell_ObjectCollection)
		{
			_ObjectCollection = dataGridViewComboBoxCell_ObjectCollection;
		}

		/// <summary>
		/// Builds a new, empty-owned collection by casting owner to the WinForms cell type; the
		/// list it creates is bound to that cell.
		/// </summary>
		public DataGridViewComboBoxCell_ObjectCollection(DataGridViewComboBoxCell owner)
		{
			_ObjectCollection = new global::System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection((global::System.Windows.Forms.DataGridViewComboBoxCell)owner);
		}

		/// <summary>
		/// Each conversion from the WinForms collection allocates a new wrapper, so two conversions
		/// of the same collection give distinct wrapper instances that share one underlying list.
		/// </summary>
		public static implicit operator DataGridViewComboBoxCell_ObjectCollection(global::System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection dataGridViewComboBoxCell_ObjectCollection)
		{
			if (dataGridViewComboBoxCell_ObjectCollection != null)
			{
				return new DataGridViewComboBoxCell_ObjectCollection(dataGridViewComboBoxCell_ObjectCollection);
			}
			return null;
		}

		public static implicit operator global::System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection(DataGridViewComboBoxCell_ObjectCollection dataGridViewComboBoxCell_ObjectCollection)
		{
			if (dataGridViewComboBoxCell_ObjectCollection != null)
				return dataGridViewComboBoxCell_ObjectCollection._ObjectCollection;
			return null;
		}


		/// <summary>
		/// The unwrapped object is cast with an explicit cast, so a ClrObject holding anything
		/// other than this collection type throws InvalidCastException.
		/// </summary>
		public static implicit operator DataGridViewComboBoxCell_ObjectCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new DataGridViewComboBoxCell_ObjectCollection((global::System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}


		public static implicit operator ClrObject(DataGridViewComboBoxCell_ObjectCollection dataGridViewComboBoxCell_ObjectCollection)
		{
			if (dataGridViewComboBoxCell_ObjectCollection != null)
				return ClrUtils.AsClrObject(dataGridViewComboBoxCell_ObjectCollection._ObjectCollection);
			return null;
		}


		/// <summary>
		/// Dispatch IDs run consecutively from 0 through 30; late-bound callers address members by
		/// these numbers, so renumbering changes which member an existing ID reaches.
		/// </summary>
		[DispId(0)]
		public int Count 
		{ 
			 get 
			 {
				 return _ObjectCollection.Count;

			 }

		}

		[DispId(1)]
		public bool IsReadOnly 
		{ 
			 get 
			 {
				 return _ObjectCollection.IsReadOnly;

			 }

		}

		[DispId(2)]
		public object this[int index] 
		{ 
			 get 
			 {
				 return _ObjectCollection[index];
			 }
			 // Like Add and Insert, the setter unwraps the value before it is stored, so the list
			 // holds the underlying object rather than the wrapper.
			 set {
				 _ObjectCollection[index] = ClrUtils.UnwrapObject(value);

			 }
		}

		/// <summary>
		/// Returns the index the WinForms collection reports for the new item; the ClrObject
		/// overload takes the same unwrapping path.
		/// </summary>
		[DispId(3)]
		public int Add(object item) 
		{
			return _ObjectCollection.Add(ClrUtils.UnwrapObject(item));
		}

		[DispId(4)]
		public int Add(ClrObject item) 
		{
			return _ObjectCollection.Add(ClrUtils.UnwrapObject(item));
		}

		/// <summary>
		/// The whole ObjectArray is cast to object[] and passed on; its elements are not sent
		/// through UnwrapObject one by one, unlike in Add.
		/// </summary>
		[DispId(5)]
		public void AddRange(ObjectArray items) 
		{
			 _ObjectCollection.AddRange((object[])items);
		}

		/// <summary>
		/// value reaches AddRange through the implicit operator above, so a null wrapper is passed
		/// on as null.
		/// </summary>
		[DispId(6)]
		public void AddRange(DataGridViewComboBoxCell_ObjectCollection value) 
		{
			 _ObjectCollection.AddRange((global::System.Windows.Forms.DataGridViewComboBoxCell.ObjectCollection)value);
		}

		[DispId(7)]
		public void Clear() 
		{
			 _ObjectCollection.Clear();
		}

		[DispId(8)]
		public bool Contains(object value) 
		{
			return _ObjectCollection.Contains(ClrUtils.UnwrapObject(value));
		}

		[DispId(9)]
		public bool Contains(ClrObject value) 
		{
			return _ObjectCollection.Contains(ClrUtils.UnwrapObject(value));
		}

		[DispId(10)]
		public void CopyTo(ObjectArray destination, int arrayIndex) 
		{
			 _ObjectCollection.CopyTo((object[])destination, arrayIndex);
		}

		/// <summary>
		/// The raw enumerator from the collection is handed to ClrUtils.Wrap to present it as the
		/// VallaRel IEnumerator.
		/// </summary>
		[DispId(11)]
		public VallaRel.Collections.IEnumerator GetEnumerator() 
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ObjectCollection.GetEnumerator());
		}

		[DispId(12)]
		public int IndexOf(object value) 
		{
			return _ObjectCollection.IndexOf(ClrUtils.UnwrapObject(value));
		}

		[DispId(13)]
		public int IndexOf(ClrObject value) 
		{
			return _ObjectCollection.IndexOf(ClrUtils.UnwrapObject(value));
		}

		[DispId(14)]
		public void Insert(int index, object item) 
		{
			 _ObjectCollection.Insert(index, ClrUtils.UnwrapObject(item));
		}

		[DispId(15)]
		public void Insert(int index, ClrObject item) 
		{
			 _ObjectCollection.Insert(index, ClrUtils.UnwrapObject(item));
		}

		[DispId(16)]
		public void Remove(object value) 
		{
			 _ObjectCollection.Remove(ClrUtils.UnwrapObject(value));
		}

		[DispId(17)]
		public void Remove(ClrObject value) 
		{
			 _ObjectCollection.Remove(ClrUtils.UnwrapObject(value));
		}

		[DispId(18)]
		public void RemoveAt(int index) 
		{
			 _ObjectCollection.RemoveAt(index);
		}

		[DispId(19)]
		public override string ToString() 
		{
			return _ObjectCollection.ToString();
		}

		/// <summary>
		/// Equality and hash code both come from the wrapped collection, and the argument is
		/// unwrapped before comparing.
		/// </summary>
		[DispId(20)]
		public override bool Equals(object obj) 
		{
			return _ObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public bool Equals(ClrObject obj) 
		{
			return _ObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(22)]
		public override int GetHashCode() 
		{
			return _ObjectCollection.GetHashCode();
		}

		[DispId(23)]
		public VallaRel.Collections.IList AsIList() 
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_ObjectCollection);
		}

		[DispId(24)]
		public VallaRel.Collections.ICollection AsICollection() 
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ObjectCollection);
		}

		[DispId(25)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() 
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ObjectCollection);
		}

		/// <summary>
		/// GetType is hidden with new and reports the wrapped collection's type, while
		/// GetWrappedType uses base.GetType and so reports this wrapper class.
		/// </summary>
		[DispId(26)]
		public new Type GetType() 
		{
			return _ObjectCollection.GetType();
		}

		[DispId(27)]
		public Type GetWrappedType() 
		{
			return base.GetType();
		}

		/// <summary>
		/// Hands back the same collection instance held in the field, so changes made through it
		/// are seen by this wrapper.
		/// </summary>
		[DispId(28)]
		public object Unwrap() 
		{
			return _ObjectCollection;
		}

		[DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ObjectCollection);
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ObjectCollection);
		}
	}
}
