/*
 * Wraps a WinForms ComboBox.ObjectCollection, a combo box's item list, in a class whose members
 * late-bound callers reach by DispId. Every member forwards to the one _ObjectCollection field,
 * which only the constructors set. Values coming in through Add, Insert, Contains, IndexOf,
 * Remove, Equals and the indexer setter pass through ClrUtils.UnwrapObject first, while values
 * read back are returned as stored. Four implicit conversions let the wrapper stand in for the
 * WinForms collection or a ClrObject, and each maps null to null.
 */
using VallaRel.Windows.Forms;
using VallaRel.Common;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public class ComboBox_ObjectCollection : IClrObject
	{
		System.Windows.Forms.ComboBox.ObjectCollection _ObjectCollection;
		
		public ComboBox_ObjectCollection(System.Windows.Forms.ComboBox.ObjectCollection comboBox_ObjectCollection)
			{ _ObjectCollection = comboBox_ObjectCollection; }
		
		/// <summary>
		/// Creates a new WinForms ObjectCollection bound to owner, after casting owner to its
		/// WinForms ComboBox.
		/// </summary>
		public ComboBox_ObjectCollection(VallaRel.Windows.Forms.ComboBox owner)
			{ _ObjectCollection = new System.Windows.Forms.ComboBox.ObjectCollection((System.Windows.Forms.ComboBox)owner); }

		public static implicit operator ComboBox_ObjectCollection(System.Windows.Forms.ComboBox.ObjectCollection comboBox_ObjectCollection)
			{ return comboBox_ObjectCollection != null ? new ComboBox_ObjectCollection(comboBox_ObjectCollection) : null; }
		
		public static implicit operator System.Windows.Forms.ComboBox.ObjectCollection(ComboBox_ObjectCollection comboBox_ObjectCollection)
			{ return comboBox_ObjectCollection != null ? comboBox_ObjectCollection._ObjectCollection : null; }

		/// <summary>
		/// The unwrapped value is cast to ObjectCollection, so a ClrObject holding any other type
		/// throws InvalidCastException here.
		/// </summary>
		public static implicit operator ComboBox_ObjectCollection(ClrObject rObject)
			{ return rObject != null ? new ComboBox_ObjectCollection((System.Windows.Forms.ComboBox.ObjectCollection)ClrUtils.UnwrapObject(rObject)) : null; }

		public static implicit operator ClrObject(ComboBox_ObjectCollection comboBox_ObjectCollection)
			{ return comboBox_ObjectCollection != null ? ClrUtils.AsClrObject(comboBox_ObjectCollection._ObjectCollection) : null; }
		
		#region DispIds
		
		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{
			get
			{
				return _ObjectCollection.Count;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _ObjectCollection.IsReadOnly;
			}
		}
		
		/// <summary>
		/// Values read through the indexer pass through unchanged; like Add and Insert, a stored
		/// value is unwrapped first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public object this[int index]
		{
			get
			{
				// Items come back exactly as stored, with no wrapping, so an item added as a
				// ClrObject is returned as whatever UnwrapObject produced for it.
				return _ObjectCollection[index];
			}
			set
			{
				_ObjectCollection[index] = ClrUtils.UnwrapObject(value);
			}
		}
		
		/// <summary>
		/// Returns the zero-based index the WinForms collection gives the new item; in a sorted
		/// combo box this is its sorted position, not necessarily Count - 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int Add(object item)
		{ return _ObjectCollection.Add(ClrUtils.UnwrapObject(item)); }
		
		[System.Runtime.InteropServices.DispId(4)]
		public int Add(ClrObject item)
		{ return _ObjectCollection.Add(ClrUtils.UnwrapObject(item)); }
		
		/// <summary>
		/// The ObjectArray is cast to object[] and its elements are added as they are, without the
		/// per-item UnwrapObject call that Add makes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void AddRange(ObjectArray items)
		{ _ObjectCollection.AddRange((object[])items); }
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Clear()
		{ _ObjectCollection.Clear(); }
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool Contains(object value)
		{ return _ObjectCollection.Contains(ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool Contains(ClrObject value)
		{ return _ObjectCollection.Contains(ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(9)]
		public void CopyTo(ObjectArray destination, int arrayIndex)
		{ _ObjectCollection.CopyTo((object[])destination, arrayIndex); }
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{ return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ObjectCollection.GetEnumerator()); }
		
		[System.Runtime.InteropServices.DispId(11)]
		public int IndexOf(object value)
		{ return _ObjectCollection.IndexOf(ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(12)]
		public int IndexOf(ClrObject value)
		{ return _ObjectCollection.IndexOf(ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(13)]
		public void Insert(int index, object item)
		{ _ObjectCollection.Insert(index, ClrUtils.UnwrapObject(item)); }
		
		[System.Runtime.InteropServices.DispId(14)]
		public void Insert(int index, ClrObject item)
		{ _ObjectCollection.Insert(index, ClrUtils.UnwrapObject(item)); }
		
		/// <summary>
		/// An index outside 0 to Count - 1 makes the WinForms collection throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void RemoveAt(int index)
		{ _ObjectCollection.RemoveAt(index); }
		
		/// <summary>
		/// Removes the first item equal to the unwrapped value; when IndexOf finds none (-1), the
		/// list stays unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Remove(object value)
		{ _ObjectCollection.Remove(ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(17)]
		public void Remove(ClrObject value)
		{ _ObjectCollection.Remove(ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(18)]
		public override string ToString()
		{ return _ObjectCollection.ToString(); }
		
		[System.Runtime.InteropServices.DispId(19)]
		public override bool Equals(object obj)
		{ return _ObjectCollection.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispId(20)]
		public bool Equals(ClrObject obj)
		{ return _ObjectCollection.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispId(21)]
		public override int GetHashCode()
		{ return _ObjectCollection.GetHashCode(); }
		
		/// <summary>
		/// All three interface views wrap the same _ObjectCollection, each under a different
		/// collection interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IList AsIList()
		{ return ClrUtils.Wrap<VallaRel.Collections.IList>(_ObjectCollection); }
		
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Collections.ICollection AsICollection()
		{ return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ObjectCollection); }
		
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{ return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ObjectCollection); }
		
		[System.Runtime.InteropServices.DispId(25)]
		public new VallaRel.Type GetType()
		{ return _ObjectCollection.GetType(); }
		
		/// <summary>
		/// Returns this wrapper's own runtime type through object.GetType, whereas GetType reports
		/// the collection's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public System.Type GetWrappedType()
		{ return base.GetType(); }
		
		[System.Runtime.InteropServices.DispId(27)]
		public object Unwrap()
		{ return _ObjectCollection; }
	
		/// <summary>
		/// Returns a pointer to the .NET WinForms object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.IntPtr AsPointer()
		{ return ClrUtils.AsPointer(_ObjectCollection); }

		/// <summary>
		/// Returns a copy of the object wrapped by a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public ClrObject AsClrObject()
		{ return ClrUtils.AsClrObject(_ObjectCollection); }
		#endregion DispIds
}
}
