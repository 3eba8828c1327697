/*
 * Wraps a System.Windows.Forms.DataGridViewRowCollection so it can be driven through numbered
 * dispatch members, with every call forwarded to the one inner collection held in
 * _DataGridViewRowCollection. Wrapper rows and arrays are cast to their WinForms forms going in,
 * and WinForms results are cast back to wrapper types coming out. Implicit operators let the
 * wrapper convert to and from the WinForms collection and ClrObject, mapping null to null in all
 * four directions. CollectionChanged can be subscribed with a managed handler or with raw pointers
 * or delegates, all routed through the shared ClrEventCallbacks.Instance registry keyed by event
 * name and source collection.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using VallaRel.Common;
using VallaRel.Collections;
namespace VallaRel.Windows.Forms
{
	public partial class DataGridViewRowCollection : IClrObject
	{
		#region Fields








		/// <summary>
		/// Assigned only by the constructors and never reassigned. Every member dereferences it, so
		/// a wrapper built around null fails with NullReferenceException on its first member call.
		/// </summary>
		private System.Windows.Forms.DataGridViewRowCollection _DataGridViewRowCollection;
		#endregion

		#region Constructor
		public DataGridViewRowCollection(System.Windows.Forms.DataGridViewRowCollection dataGridViewRowCollection)
		{
			_DataGridViewRowCollection = dataGridViewRowCollection;

		}
		/// <summary>
		/// Creates a new WinForms row collection bound to the grid after casting the wrapper grid
		/// to System.Windows.Forms.DataGridView. It does not fetch the grid's existing Rows
		/// instance.
		/// </summary>
		public DataGridViewRowCollection(DataGridView dataGridView)
		{
			_DataGridViewRowCollection = new System.Windows.Forms.DataGridViewRowCollection((System.Windows.Forms.DataGridView)dataGridView);

		}
		#endregion

		#region Operator
		/// <summary>
		/// Each non-null conversion allocates a new wrapper around the same inner collection.
		/// </summary>
		public static implicit operator DataGridViewRowCollection(System.Windows.Forms.DataGridViewRowCollection dataGridViewRowCollection)
		{
			if (dataGridViewRowCollection != null)
				return new DataGridViewRowCollection(dataGridViewRowCollection);
			else
				return null;
		}

		/// <summary>
		/// Gives back the exact inner instance, not a copy.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewRowCollection(DataGridViewRowCollection dataGridViewRowCollection)
		{
			if (dataGridViewRowCollection != null)
				return dataGridViewRowCollection._DataGridViewRowCollection;
			else
				return null;
		}
		/// <summary>
		/// Unwraps with ClrUtils.UnwrapObject and then casts, so a ClrObject holding any other type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator DataGridViewRowCollection(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new DataGridViewRowCollection((System.Windows.Forms.DataGridViewRowCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// The ClrObject produced wraps the inner WinForms collection, not this wrapper.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(DataGridViewRowCollection dataGridViewRowCollection)
		{
			if (dataGridViewRowCollection != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dataGridViewRowCollection._DataGridViewRowCollection);
			else
				return null;
		}
		#endregion
	}
	public partial class DataGridViewRowCollection 
	{
		#region Properties
		[DispId(0)]
		public int Count
		{
			get
			{
				return _DataGridViewRowCollection.Count;
			}
		}
		/// <summary>
		/// The index is passed through unchecked, so values outside 0 to Count - 1 raise the
		/// WinForms ArgumentOutOfRangeException.
		/// </summary>
		[DispId(1)]
		public DataGridViewRow this[int index] => (DataGridViewRow)_DataGridViewRowCollection[index];
		#endregion

		#region Delegates
		#endregion

		#region Events

		#region CollectionChanged
		/// <summary>
		/// Gives KeepHandler the caller's handler and an adapter that casts the WinForms
		/// CollectionChangeEventArgs to the wrapper type before invoking the handler. The returned
		/// delegate is what gets subscribed, and a null handler is ignored.
		/// </summary>
		[DispId(2)]
		public void Add_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
		{         if (Event != null)
			_DataGridViewRowCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataGridViewRowCollection, Event, delegate (object sender, System.ComponentModel.CollectionChangeEventArgs e)
				{
					Event(sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e); 
				});	
		}
		/// <summary>
		/// The anonymous method built here captures Event in a new closure, so it never equals the
		/// delegate subscribed earlier. The subscription is removed only if TakeHandler returns the
		/// delegate stored for this name, collection and handler; otherwise -= does nothing.
		/// </summary>
		[DispId(3)]
		public void Remove_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
		{         if (Event != null)
			_DataGridViewRowCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataGridViewRowCollection, Event, delegate (object sender, System.ComponentModel.CollectionChangeEventArgs e)
				{
					Event(sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e); 
				});	
		}
		/// <summary>
		/// Registers a native callback: FunctionPointer is the routine to run and DelphiObject is
		/// recorded alongside it for the same event and collection.
		/// </summary>
		[DispId(4)]
		public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataGridViewRowCollection, DelphiObject, FunctionPointer);        
		}
		/// <summary>
		/// Removal matches on the function pointer, event name and collection, so the object
		/// pointer from registration is not needed here.
		/// </summary>
		[DispId(5)]
		public void Remove_CollectionChanged(IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataGridViewRowCollection, FunctionPointer);
		}
		/// <summary>
		/// Same registration path as the pointer overload, with a delegate as the callback.
		/// </summary>
		[DispId(6)]
		public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataGridViewRowCollection, DelphiObject, ADelegate);        
		}
		[DispId(7)]
		public void Remove_CollectionChanged(Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataGridViewRowCollection, ADelegate);
		}
		#endregion
		#endregion

		#region Methodss
		/// <summary>
		/// The WinForms call can return a row shared by several indexes rather than a unique one,
		/// and the result is cast to the wrapper row type.
		/// </summary>
		[DispId(8)]
		public DataGridViewRow SharedRow(int rowIndex)
		{
			return (DataGridViewRow)_DataGridViewRowCollection.SharedRow(rowIndex);
		}
		/// <summary>
		/// Returns the index of the appended row.
		/// </summary>
		[DispId(9)]
		public int Add()
		{
			return _DataGridViewRowCollection.Add();
		}
		/// <summary>
		/// The ObjectArray is cast to object[], whose items fill the new row's cells in column
		/// order.
		/// </summary>
		[DispId(10)]
		public int Add(ObjectArray values)
		{
			return _DataGridViewRowCollection.Add((object[])values);
		}
		[DispId(11)]
		public int Add(DataGridViewRow dataGridViewRow)
		{
			return _DataGridViewRowCollection.Add((System.Windows.Forms.DataGridViewRow)dataGridViewRow);
		}
		/// <summary>
		/// Returns the index of the last row added. For example, on a grid holding 3 rows and no
		/// new-row placeholder, Add(2) appends rows 3 and 4 and returns 4.
		/// </summary>
		[DispId(12)]
		public int Add(int count)
		{
			return _DataGridViewRowCollection.Add(count);
		}
		[DispId(13)]
		public int AddCopy(int indexSource)
		{
			return _DataGridViewRowCollection.AddCopy(indexSource);
		}
		/// <summary>
		/// Copies the row at indexSource count times and, like Add(int), returns the index of the
		/// last copy.
		/// </summary>
		[DispId(14)]
		public int AddCopies(int indexSource, int count)
		{
			return _DataGridViewRowCollection.AddCopies(indexSource, count);
		}
		[DispId(15)]
		public void AddRange(DataGridViewRowArray dataGridViewRows)
		{
			_DataGridViewRowCollection.AddRange((System.Windows.Forms.DataGridViewRow[])dataGridViewRows);
		}
		[DispId(16)]
		public void Clear()
		{
			_DataGridViewRowCollection.Clear();
		}
		[DispId(17)]
		public bool Contains(DataGridViewRow dataGridViewRow)
		{
			return _DataGridViewRowCollection.Contains((System.Windows.Forms.DataGridViewRow)dataGridViewRow);
		}
		[DispId(18)]
		public void CopyTo(DataGridViewRowArray array, int index)
		{
			_DataGridViewRowCollection.CopyTo((System.Windows.Forms.DataGridViewRow[])array, index);
		}
		/// <summary>
		/// Matches a row only if its state holds every flag in includeFilter, and returns -1 when
		/// no row does.
		/// </summary>
		[DispId(19)]
		public int GetFirstRow(System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			return _DataGridViewRowCollection.GetFirstRow(includeFilter);
		}
		/// <summary>
		/// A row must hold all includeFilter flags and none of the excludeFilter flags to match.
		/// </summary>
		[DispId(20)]
		public int GetFirstRow(System.Windows.Forms.DataGridViewElementStates includeFilter, System.Windows.Forms.DataGridViewElementStates excludeFilter)
		{
			return _DataGridViewRowCollection.GetFirstRow(includeFilter, excludeFilter);
		}
		[DispId(21)]
		public int GetLastRow(System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			return _DataGridViewRowCollection.GetLastRow(includeFilter);
		}
		/// <summary>
		/// Searches rows after indexStart, not indexStart itself, and returns -1 when no later row
		/// matches.
		/// </summary>
		[DispId(22)]
		public int GetNextRow(int indexStart, System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			return _DataGridViewRowCollection.GetNextRow(indexStart, includeFilter);
		}
		[DispId(23)]
		public int GetNextRow(int indexStart, System.Windows.Forms.DataGridViewElementStates includeFilter, System.Windows.Forms.DataGridViewElementStates excludeFilter)
		{
			return _DataGridViewRowCollection.GetNextRow(indexStart, includeFilter, excludeFilter);
		}
		/// <summary>
		/// Searches backward starting from the row before indexStart.
		/// </summary>
		[DispId(24)]
		public int GetPreviousRow(int indexStart, System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			return _DataGridViewRowCollection.GetPreviousRow(indexStart, includeFilter);
		}
		[DispId(25)]
		public int GetPreviousRow(int indexStart, System.Windows.Forms.DataGridViewElementStates includeFilter, System.Windows.Forms.DataGridViewElementStates excludeFilter)
		{
			return _DataGridViewRowCollection.GetPreviousRow(indexStart, includeFilter, excludeFilter);
		}
		/// <summary>
		/// Counts matching rows. For example, five rows with row 2 hidden give GetRowCount(Visible)
		/// = 4.
		/// </summary>
		[DispId(26)]
		public int GetRowCount(System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			return _DataGridViewRowCollection.GetRowCount(includeFilter);
		}
		/// <summary>
		/// Sums the heights of matching rows. For example, two visible 22-pixel rows plus one
		/// hidden row give GetRowsHeight(Visible) = 44.
		/// </summary>
		[DispId(27)]
		public int GetRowsHeight(System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			return _DataGridViewRowCollection.GetRowsHeight(includeFilter);
		}
		[DispId(28)]
		public System.Windows.Forms.DataGridViewElementStates GetRowState(int rowIndex)
		{
			return _DataGridViewRowCollection.GetRowState(rowIndex);
		}
		[DispId(29)]
		public int IndexOf(DataGridViewRow dataGridViewRow)
		{
			return _DataGridViewRowCollection.IndexOf((System.Windows.Forms.DataGridViewRow)dataGridViewRow);
		}
		[DispId(30)]
		public void Insert(int rowIndex, ObjectArray values)
		{
			_DataGridViewRowCollection.Insert(rowIndex, (object[])values);
		}
		[DispId(31)]
		public void Insert(int rowIndex, DataGridViewRow dataGridViewRow)
		{
			_DataGridViewRowCollection.Insert(rowIndex, (System.Windows.Forms.DataGridViewRow)dataGridViewRow);
		}
		[DispId(32)]
		public void Insert(int rowIndex, int count)
		{
			_DataGridViewRowCollection.Insert(rowIndex, count);
		}
		[DispId(33)]
		public void InsertCopy(int indexSource, int indexDestination)
		{
			_DataGridViewRowCollection.InsertCopy(indexSource, indexDestination);
		}
		[DispId(34)]
		public void InsertCopies(int indexSource, int indexDestination, int count)
		{
			_DataGridViewRowCollection.InsertCopies(indexSource, indexDestination, count);
		}
		[DispId(35)]
		public void InsertRange(int rowIndex, DataGridViewRowArray dataGridViewRows)
		{
			_DataGridViewRowCollection.InsertRange(rowIndex, (System.Windows.Forms.DataGridViewRow[])dataGridViewRows);
		}
		[DispId(36)]
		public void Remove(DataGridViewRow dataGridViewRow)
		{
			_DataGridViewRowCollection.Remove((System.Windows.Forms.DataGridViewRow)dataGridViewRow);
		}
		[DispId(37)]
		public void RemoveAt(int index)
		{
			_DataGridViewRowCollection.RemoveAt(index);
		}
		[DispId(38)]
		public override string ToString()
		{
			return _DataGridViewRowCollection.ToString();
		}
		/// <summary>
		/// The inner collection is compared against whatever ClrUtils.UnwrapObject returns for obj,
		/// not against obj itself.
		/// </summary>
		[DispId(39)]
		public override bool Equals(object obj)
		{
			return _DataGridViewRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(40)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewRowCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Taken from the inner collection, in step with Equals, which also compares through the
		/// inner collection.
		/// </summary>
		[DispId(41)]
		public override int GetHashCode()
		{
			return _DataGridViewRowCollection.GetHashCode();
		}
		/// <summary>
		/// Each As* method wraps the inner collection, not this object, in the named interface
		/// wrapper through ClrUtils.Wrap.
		/// </summary>
		[DispId(42)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewRowCollection);
		}
		[DispId(43)]
		public IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridViewRowCollection);
		}
		[DispId(44)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DataGridViewRowCollection);
		}
		/// <summary>
		/// Reports the inner collection's runtime type, cast to Type. It hides object.GetType for
		/// callers typed as this class.
		/// </summary>
		[DispId(45)]
		public Type GetType()
		{
			return (Type)_DataGridViewRowCollection.GetType();
		}
		/// <summary>
		/// base.GetType() resolves to object.GetType on this instance, so it names the wrapper
		/// class itself.
		/// </summary>
		[DispId(46)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// Returns the same inner instance that the implicit conversion to the WinForms type gives.
		/// </summary>
		[DispId(47)]
		public object Unwrap()
		{
			return _DataGridViewRowCollection;
		}
		[DispId(48)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewRowCollection);
		}
		[DispId(49)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewRowCollection);
		}
		#endregion
	}
}
