/*
 * Wraps a WinForms DataGridViewCellContextMenuStripNeededEventArgs as a library IClrObject
 * reachable through dispatch IDs. ColumnIndex and RowIndex are read-only and fixed when the
 * WinForms args is created, while ContextMenuStrip can be set. Its setter writes into the wrapped
 * WinForms object, so code holding that object, such as a grid that raised it, sees the
 * assignment. Instances come from the raw object, a cell position, a DataGridViewCellEventArgs
 * wrapper, or implicit conversion, and every member forwards to the one private field.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    public class DataGridViewCellContextMenuStripNeededEventArgs : IClrObject
    {
        #region FIELDS
		/// <summary>
		/// Other wrappers or raw references to this same instance observe ContextMenuStrip
		/// assignments made through this class.
		/// </summary>
		private System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs _DataGridViewCellContextMenuStripNeededEventArgs;
		#endregion

        #region CONSTRUCTORS
		/// <summary>
		/// Stores the caller's instance rather than building a new one, which lets a menu set
		/// through this wrapper reach whoever raised that instance.
		/// </summary>
		public DataGridViewCellContextMenuStripNeededEventArgs(System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs dataGridViewCellContextMenuStripNeededEventArgs)
		{
			_DataGridViewCellContextMenuStripNeededEventArgs = dataGridViewCellContextMenuStripNeededEventArgs;
		}

		public DataGridViewCellContextMenuStripNeededEventArgs(int columnIndex, int rowIndex)
		{
			// Here the wrapper owns a new WinForms args that no grid raised, so a menu set on it
			// is visible only through this wrapper or through what Unwrap returns.
			_DataGridViewCellContextMenuStripNeededEventArgs = new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs(columnIndex, rowIndex);
		}

		/// <summary>
		/// DataGridViewCellEventArgs is the WinForms base of these args; this constructor narrows
		/// such a wrapper by unwrapping it as the derived type, and AsDataGridViewCellEventArgs is
		/// the reverse.
		/// </summary>
		public DataGridViewCellContextMenuStripNeededEventArgs(DataGridViewCellEventArgs datagridviewcelleventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs>(datagridviewcelleventargs))
		{
		}
		#endregion

		#region CONVERSIONS
		/// <summary>
   		/// defines an implicit conversion of a 'System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs' to a 'DataGridViewCellContextMenuStripNeededEventArgs'
		/// </summary>
		public static implicit operator DataGridViewCellContextMenuStripNeededEventArgs(System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs dataGridViewCellContextMenuStripNeededEventArgs) => dataGridViewCellContextMenuStripNeededEventArgs != null ? new DataGridViewCellContextMenuStripNeededEventArgs(dataGridViewCellContextMenuStripNeededEventArgs) : null;

		/// <summary>
   		/// defines an implicit conversion of a 'DataGridViewCellContextMenuStripNeededEventArgs' to a 'System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs'
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs(DataGridViewCellContextMenuStripNeededEventArgs dataGridViewCellContextMenuStripNeededEventArgs) => dataGridViewCellContextMenuStripNeededEventArgs != null ? dataGridViewCellContextMenuStripNeededEventArgs._DataGridViewCellContextMenuStripNeededEventArgs : null;

		/// <summary>
   		/// defines an implicit conversion of a ClrObject to a DataGridViewCellContextMenuStripNeededEventArgs
		/// </summary>
		public static implicit operator DataGridViewCellContextMenuStripNeededEventArgs(ClrObject rObject) => rObject != (ClrObject)null ? new DataGridViewCellContextMenuStripNeededEventArgs((System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null;

		/// <summary>
   		/// defines an implicit conversion of a DataGridViewCellContextMenuStripNeededEventArgs to a ClrObject
		/// </summary>
		public static implicit operator ClrObject(DataGridViewCellContextMenuStripNeededEventArgs dataGridViewCellContextMenuStripNeededEventArgs) => dataGridViewCellContextMenuStripNeededEventArgs != null ? ClrUtils.AsClrObject(dataGridViewCellContextMenuStripNeededEventArgs._DataGridViewCellContextMenuStripNeededEventArgs) : null;
		#endregion

		#region PROPERTIES
		[DispId(0)]
		public ContextMenuStrip ContextMenuStrip 
		{
			get
			{
				// Cast to ContextMenuStrip on each read.
				return (ContextMenuStrip)_DataGridViewCellContextMenuStripNeededEventArgs.ContextMenuStrip;
			}
			set
			{
				// The value is cast back to the WinForms menu and stored on the wrapped args, not
				// on this wrapper, which keeps no copy.
				_DataGridViewCellContextMenuStripNeededEventArgs.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
			}
		}

		/// <summary>
		/// Both indices are read-only here and come straight from the wrapped args.
		/// </summary>
		[DispId(1)]
		public int ColumnIndex 
		{
			get
			{
				return _DataGridViewCellContextMenuStripNeededEventArgs.ColumnIndex;
			}
		}

		[DispId(2)]
		public int RowIndex 
		{
			get
			{
				return _DataGridViewCellContextMenuStripNeededEventArgs.RowIndex;
			}
		}

		#endregion

        #region METHODS
		#region OVERRIDES
		/// <summary>
		/// Returns a 'System.String' that represents the current DataGridViewCellContextMenuStripNeededEventArgs.
        /// </summary>
		[DispId(3)]
		public override string ToString() => _DataGridViewCellContextMenuStripNeededEventArgs.ToString();

		/// <summary>
		/// Indicates whether the current DataGridViewCellContextMenuStripNeededEventArgs is equal to another DataGridViewCellContextMenuStripNeededEventArgs. 
        /// </summary>
		[DispId(4)]
		public override bool Equals(object obj) => _DataGridViewCellContextMenuStripNeededEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Indicates whether the current DataGridViewCellContextMenuStripNeededEventArgs is equal to another DataGridViewCellContextMenuStripNeededEventArgs. 
        /// </summary>
		[DispId(5)]
		public bool Equals(ClrObject obj) => _DataGridViewCellContextMenuStripNeededEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Serves as a hash function for a particular type. 
        /// </summary>
		[DispId(6)]
		public override int GetHashCode() => _DataGridViewCellContextMenuStripNeededEventArgs.GetHashCode();

		[DispId(7)]
		public DataGridViewCellEventArgs AsDataGridViewCellEventArgs() => Common.ClrUtils.Wrap<DataGridViewCellEventArgs>(_DataGridViewCellContextMenuStripNeededEventArgs);
		#endregion

		/// <summary>
		/// Reports the wrapped object's runtime type; GetWrappedType reports this wrapper's class
		/// instead, via base.GetType().
		/// </summary>
		[DispId(8)]
		public new Type GetType() => (Type)_DataGridViewCellContextMenuStripNeededEventArgs.GetType();

		[DispId(9)]
		public Type GetWrappedType() => (Type)base.GetType();

		/// <summary>
		/// Returns the field itself, so changes made on the result show up through this wrapper's
		/// properties.
		/// </summary>
		[DispId(10)]
		public object Unwrap() => _DataGridViewCellContextMenuStripNeededEventArgs;

		[DispId(11)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_DataGridViewCellContextMenuStripNeededEventArgs);
		#endregion

		/// <summary>
		/// Calls the same ClrUtils.AsClrObject as the implicit conversion to ClrObject, which
		/// additionally returns null for a null wrapper.
		/// </summary>
		[DispId(12)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DataGridViewCellContextMenuStripNeededEventArgs);
	}
}
