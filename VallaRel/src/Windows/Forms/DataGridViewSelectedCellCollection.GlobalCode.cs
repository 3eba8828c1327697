/*
 * Wraps a System.Windows.Forms.DataGridViewSelectedCellCollection behind numbered dispatch
 * members, forwarding each call to the one inner collection in
 * _DataGridViewSelectedCellCollection. Implicit operators convert between the wrapper, the
 * WinForms collection and ClrObject, turning null into null. A second constructor accepts the
 * collection in its BaseCollection wrapper form. Members that return a plain object have an
 * underscore-suffixed twin that returns the same value wrapped as a ClrObject, and the As* methods
 * rewrap the inner collection as base-class or interface wrappers.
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
	public partial class DataGridViewSelectedCellCollection : IClrObject
	{
		#region Fields




		/// <summary>
		/// Set only by a constructor and never reassigned. Each member dereferences it, so a
		/// wrapper around null fails on its first member call.
		/// </summary>
		private System.Windows.Forms.DataGridViewSelectedCellCollection _DataGridViewSelectedCellCollection;
		#endregion

		#region Constructor
		public DataGridViewSelectedCellCollection(System.Windows.Forms.DataGridViewSelectedCellCollection dataGridViewSelectedCellCollection)
		{
			_DataGridViewSelectedCellCollection = dataGridViewSelectedCellCollection;

		}
		/// <summary>
		/// Extracts the WinForms collection from the BaseCollection wrapper with ClrUtils.UnWrap,
		/// then chains to the first constructor.
		/// </summary>
		public DataGridViewSelectedCellCollection(VallaRel.Windows.Forms.BaseCollection basecollection)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewSelectedCellCollection>(basecollection))
		{
		}
		#endregion

		#region Operator
		/// <summary>
		/// Null stays null, and each non-null value gets a new wrapper.
		/// </summary>
		public static implicit operator DataGridViewSelectedCellCollection(System.Windows.Forms.DataGridViewSelectedCellCollection dataGridViewSelectedCellCollection)
		{
			if (dataGridViewSelectedCellCollection != null)
				return new DataGridViewSelectedCellCollection(dataGridViewSelectedCellCollection);
			else
				return null;
		}

		public static implicit operator System.Windows.Forms.DataGridViewSelectedCellCollection(DataGridViewSelectedCellCollection dataGridViewSelectedCellCollection)
		{
			if (dataGridViewSelectedCellCollection != null)
				return dataGridViewSelectedCellCollection._DataGridViewSelectedCellCollection;
			else
				return null;
		}
		/// <summary>
		/// Unwraps and then casts, so a ClrObject around any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator DataGridViewSelectedCellCollection(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
				return new DataGridViewSelectedCellCollection((System.Windows.Forms.DataGridViewSelectedCellCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator VallaRel.ClrObject(DataGridViewSelectedCellCollection dataGridViewSelectedCellCollection)
		{
			if (dataGridViewSelectedCellCollection != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dataGridViewSelectedCellCollection._DataGridViewSelectedCellCollection);
			else
				return null;
		}
		#endregion
	}
	public partial class DataGridViewSelectedCellCollection 
	{
		#region Properties
		/// <summary>
		/// The index is not checked here, so out-of-range values raise the WinForms exception. The
		/// cell is cast to the wrapper cell type.
		/// </summary>
		[DispId(0)]
		public DataGridViewCell this[int index]
		{
			get
			{
				return (DataGridViewCell)_DataGridViewSelectedCellCollection[index];
			}
		}
		[DispId(1)]
		public int Count
		{
			get
			{
				return _DataGridViewSelectedCellCollection.Count;
			}
		}
		[DispId(2)]
		public bool IsReadOnly
		{
			get
			{
				return _DataGridViewSelectedCellCollection.IsReadOnly;
			}
		}
		[DispId(3)]
		public bool IsSynchronized
		{
			get
			{
				return _DataGridViewSelectedCellCollection.IsSynchronized;
			}
		}
		[DispId(4)]
		public object SyncRoot
		{
			get
			{
				return _DataGridViewSelectedCellCollection.SyncRoot;
			}
		}
		/// <summary>
		/// Same object as SyncRoot, wrapped through ClrUtils.AsClrObject for callers that take a
		/// ClrObject instead of a raw object.
		/// </summary>
		[DispId(5)]
		public ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedCellCollection.SyncRoot);
			}
		}
		#endregion

		#region Delegates
		#endregion

		#region Events
		#endregion

		#region Methodss
		/// <summary>
		/// The WinForms selected-cell collection rejects both this and Insert with
		/// NotSupportedException.
		/// </summary>
		[DispId(6)]
		public void Clear()
		{
			_DataGridViewSelectedCellCollection.Clear();
		}
		[DispId(7)]
		public bool Contains(DataGridViewCell dataGridViewCell)
		{
			return _DataGridViewSelectedCellCollection.Contains((System.Windows.Forms.DataGridViewCell)dataGridViewCell);
		}
		/// <summary>
		/// Casts the wrapper array to DataGridViewCell[]. Copying starts at index, so 3 selected
		/// cells copied at index 2 fill slots 2 to 4.
		/// </summary>
		[DispId(8)]
		public void CopyTo(DataGridViewCellArray array, int index)
		{
			_DataGridViewSelectedCellCollection.CopyTo((System.Windows.Forms.DataGridViewCell[])array, index);
		}
		[DispId(9)]
		public void Insert(int index, DataGridViewCell dataGridViewCell)
		{
			_DataGridViewSelectedCellCollection.Insert(index, (System.Windows.Forms.DataGridViewCell)dataGridViewCell);
		}
		/// <summary>
		/// Untyped overload that accepts any System.Array destination.
		/// </summary>
		[DispId(10)]
		public void CopyTo(Array ar, int index)
		{
			_DataGridViewSelectedCellCollection.CopyTo((System.Array)ar, index);
		}
		/// <summary>
		/// Enumerates the inner collection, with its enumerator wrapped as a VallaRel IEnumerator.
		/// </summary>
		[DispId(11)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataGridViewSelectedCellCollection.GetEnumerator());
		}
		/// <summary>
		/// Lifetime members come from MarshalByRefObject through the WinForms BaseCollection. Each
		/// has an underscore twin returning the same result as a ClrObject.
		/// </summary>
		[DispId(12)]
		public object GetLifetimeService()
		{
			return _DataGridViewSelectedCellCollection.GetLifetimeService();
		}
		[DispId(13)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedCellCollection.GetLifetimeService());
		}
		[DispId(14)]
		public object InitializeLifetimeService()
		{
			return _DataGridViewSelectedCellCollection.InitializeLifetimeService();
		}
		[DispId(15)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedCellCollection.InitializeLifetimeService());
		}
		/// <summary>
		/// Casts the requested type to System.Type and casts the resulting remoting reference to
		/// the ObjRef wrapper.
		/// </summary>
		[DispId(16)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef)_DataGridViewSelectedCellCollection.CreateObjRef((System.Type)requestedType);
		}
		[DispId(17)]
		public override string ToString()
		{
			return _DataGridViewSelectedCellCollection.ToString();
		}
		/// <summary>
		/// Compares the inner collection with whatever ClrUtils.UnwrapObject returns for obj.
		/// </summary>
		[DispId(18)]
		public override bool Equals(object obj)
		{
			return _DataGridViewSelectedCellCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewSelectedCellCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Inner hash, consistent with the inner-based Equals.
		/// </summary>
		[DispId(20)]
		public override int GetHashCode()
		{
			return _DataGridViewSelectedCellCollection.GetHashCode();
		}
		/// <summary>
		/// Rewraps the inner collection as a BaseCollection wrapper, the form the second
		/// constructor takes back.
		/// </summary>
		[DispId(21)]
		public VallaRel.Windows.Forms.BaseCollection AsBaseCollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.BaseCollection>(_DataGridViewSelectedCellCollection);
		}
		[DispId(22)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewSelectedCellCollection);
		}
		[DispId(23)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridViewSelectedCellCollection);
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DataGridViewSelectedCellCollection);
		}
		/// <summary>
		/// Runtime type of the inner collection, cast to Type. It hides object.GetType.
		/// </summary>
		[DispId(25)]
		public Type GetType()
		{
			return (Type)_DataGridViewSelectedCellCollection.GetType();
		}
		/// <summary>
		/// Resolves to object.GetType on this instance, so it names the wrapper class rather than
		/// the inner collection.
		/// </summary>
		[DispId(26)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(27)]
		public object Unwrap()
		{
			return _DataGridViewSelectedCellCollection;
		}
		[DispId(28)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewSelectedCellCollection);
		}
		[DispId(29)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewSelectedCellCollection);
		}
		#endregion
	}
}
