/*
 * Exposes a System.Windows.Forms.DataGridViewSelectedColumnCollection through numbered dispatch
 * members, each forwarding to the inner collection held in _DataGridViewSelectedColumnCollection.
 * Wrapper columns and arrays are cast to WinForms types going in, and results are cast or wrapped
 * going out. Implicit operators move between the wrapper, the WinForms collection and ClrObject,
 * mapping null to null in all four directions, and a BaseCollection wrapper can also seed a new
 * instance. Members returning a plain object have underscore twins that return the value as a
 * ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.Remoting;
namespace VallaRel.Windows.Forms
{
	public partial class DataGridViewSelectedColumnCollection : IClrObject
	{
		#region Fields




		/// <summary>
		/// Only the constructors assign it. A null value here makes every later member call throw
		/// NullReferenceException.
		/// </summary>
		private System.Windows.Forms.DataGridViewSelectedColumnCollection _DataGridViewSelectedColumnCollection;
		#endregion

		#region Constructor
		public DataGridViewSelectedColumnCollection(System.Windows.Forms.DataGridViewSelectedColumnCollection dataGridViewSelectedColumnCollection)
		{
			_DataGridViewSelectedColumnCollection = dataGridViewSelectedColumnCollection;

		}
		/// <summary>
		/// Unwraps the BaseCollection wrapper with ClrUtils.UnWrap, typed as the WinForms
		/// selected-column collection, then runs the first constructor.
		/// </summary>
		public DataGridViewSelectedColumnCollection(VallaRel.Windows.Forms.BaseCollection basecollection)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewSelectedColumnCollection>(basecollection))
		{
		}
		#endregion

		#region Operator
		/// <summary>
		/// Wraps afresh on each non-null conversion, so one WinForms collection can end up behind
		/// several wrapper objects.
		/// </summary>
		public static implicit operator DataGridViewSelectedColumnCollection(System.Windows.Forms.DataGridViewSelectedColumnCollection dataGridViewSelectedColumnCollection)
		{
			if (dataGridViewSelectedColumnCollection != null)
				return new DataGridViewSelectedColumnCollection(dataGridViewSelectedColumnCollection);
			else
				return null;
		}

		/// <summary>
		/// Gives back the very instance held inside, not a copy.
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewSelectedColumnCollection(DataGridViewSelectedColumnCollection dataGridViewSelectedColumnCollection)
		{
			if (dataGridViewSelectedColumnCollection != null)
				return dataGridViewSelectedColumnCollection._DataGridViewSelectedColumnCollection;
			else
				return null;
		}
		/// <summary>
		/// A ClrObject around some other type fails the cast with InvalidCastException.
		/// </summary>
		public static implicit operator DataGridViewSelectedColumnCollection(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new DataGridViewSelectedColumnCollection((System.Windows.Forms.DataGridViewSelectedColumnCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// The ClrObject produced wraps the inner WinForms collection, not this wrapper.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(DataGridViewSelectedColumnCollection dataGridViewSelectedColumnCollection)
		{
			if (dataGridViewSelectedColumnCollection != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dataGridViewSelectedColumnCollection._DataGridViewSelectedColumnCollection);
			else
				return null;
		}
		#endregion
	}
	public partial class DataGridViewSelectedColumnCollection 
	{
		#region Properties
		/// <summary>
		/// Out-of-range indexes raise the WinForms ArgumentOutOfRangeException. The column is cast
		/// to the wrapper column type.
		/// </summary>
		[DispId(0)]
		public DataGridViewColumn this[int index] => (DataGridViewColumn)_DataGridViewSelectedColumnCollection[index];
		[DispId(1)]
		public int Count
		{
			get
			{
				return _DataGridViewSelectedColumnCollection.Count;
			}
		}
		[DispId(2)]
		public bool IsReadOnly
		{
			get
			{
				return _DataGridViewSelectedColumnCollection.IsReadOnly;
			}
		}
		[DispId(3)]
		public bool IsSynchronized
		{
			get
			{
				return _DataGridViewSelectedColumnCollection.IsSynchronized;
			}
		}
		[DispId(4)]
		public object SyncRoot
		{
			get
			{
				return _DataGridViewSelectedColumnCollection.SyncRoot;
			}
		}
		/// <summary>
		/// Wraps SyncRoot with ClrUtils.AsClrObject for callers that need a ClrObject.
		/// </summary>
		[DispId(5)]
		public ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedColumnCollection.SyncRoot);
			}
		}
		#endregion

		#region Delegates
		#endregion

		#region Events
		#endregion

		#region Methodss
		/// <summary>
		/// The WinForms selected-column collection throws NotSupportedException here and in Insert.
		/// </summary>
		[DispId(6)]
		public void Clear()
		{
			_DataGridViewSelectedColumnCollection.Clear();
		}
		[DispId(7)]
		public bool Contains(DataGridViewColumn dataGridViewColumn)
		{
			return _DataGridViewSelectedColumnCollection.Contains((System.Windows.Forms.DataGridViewColumn)dataGridViewColumn);
		}
		/// <summary>
		/// Casts to DataGridViewColumn[]. Copying starts at index, so two selected columns copied
		/// at index 1 land in slots 1 and 2.
		/// </summary>
		[DispId(8)]
		public void CopyTo(DataGridViewColumnArray array, int index)
		{
			_DataGridViewSelectedColumnCollection.CopyTo((System.Windows.Forms.DataGridViewColumn[])array, index);
		}
		[DispId(9)]
		public void Insert(int index, DataGridViewColumn dataGridViewColumn)
		{
			_DataGridViewSelectedColumnCollection.Insert(index, (System.Windows.Forms.DataGridViewColumn)dataGridViewColumn);
		}
		/// <summary>
		/// Untyped overload for any System.Array destination.
		/// </summary>
		[DispId(10)]
		public void CopyTo(Array ar, int index)
		{
			_DataGridViewSelectedColumnCollection.CopyTo((System.Array)ar, index);
		}
		/// <summary>
		/// The enumerator is the inner collection's own, wrapped as a VallaRel IEnumerator.
		/// </summary>
		[DispId(11)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataGridViewSelectedColumnCollection.GetEnumerator());
		}
		/// <summary>
		/// Forwards the MarshalByRefObject lifetime members. The underscore variants wrap the same
		/// result as a ClrObject.
		/// </summary>
		[DispId(12)]
		public object GetLifetimeService()
		{
			return _DataGridViewSelectedColumnCollection.GetLifetimeService();
		}
		[DispId(13)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedColumnCollection.GetLifetimeService());
		}
		[DispId(14)]
		public object InitializeLifetimeService()
		{
			return _DataGridViewSelectedColumnCollection.InitializeLifetimeService();
		}
		[DispId(15)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedColumnCollection.InitializeLifetimeService());
		}
		/// <summary>
		/// The requested type is cast to System.Type, and the result is cast to the ObjRef wrapper.
		/// </summary>
		[DispId(16)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef)_DataGridViewSelectedColumnCollection.CreateObjRef((System.Type)requestedType);
		}
		[DispId(17)]
		public override string ToString()
		{
			return _DataGridViewSelectedColumnCollection.ToString();
		}
		/// <summary>
		/// Unwraps obj with ClrUtils.UnwrapObject, so the inner collection is compared against the
		/// unwrapped value.
		/// </summary>
		[DispId(18)]
		public override bool Equals(object obj)
		{
			return _DataGridViewSelectedColumnCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewSelectedColumnCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// The hash comes from the inner collection, in step with Equals.
		/// </summary>
		[DispId(20)]
		public override int GetHashCode()
		{
			return _DataGridViewSelectedColumnCollection.GetHashCode();
		}
		/// <summary>
		/// The As* methods hand out new wrappers over the inner collection, not over this object.
		/// </summary>
		[DispId(21)]
		public VallaRel.Windows.Forms.BaseCollection AsBaseCollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.BaseCollection>(_DataGridViewSelectedColumnCollection);
		}
		[DispId(22)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewSelectedColumnCollection);
		}
		[DispId(23)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridViewSelectedColumnCollection);
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DataGridViewSelectedColumnCollection);
		}
		/// <summary>
		/// Returns the inner collection's runtime type cast to Type. This hides object.GetType.
		/// </summary>
		[DispId(25)]
		public Type GetType()
		{
			return (Type)_DataGridViewSelectedColumnCollection.GetType();
		}
		/// <summary>
		/// Calls object.GetType on this instance, so it names the wrapper class itself.
		/// </summary>
		[DispId(26)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// Returns the inner object itself, the same one the implicit conversion yields.
		/// </summary>
		[DispId(27)]
		public object Unwrap()
		{
			return _DataGridViewSelectedColumnCollection;
		}
		[DispId(28)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewSelectedColumnCollection);
		}
		[DispId(29)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedColumnCollection);
		}
		#endregion
	}
}
