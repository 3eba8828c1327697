using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps a Windows Forms DataGridViewCellErrorTextNeededEventArgs; a handler writes the error
    /// text for one cell.
    /// </summary>
    public class DataGridViewCellErrorTextNeededEventArgs : IClrObject
    {
        #region FIELDS
		private System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs _DataGridViewCellErrorTextNeededEventArgs;
		#endregion

        #region CONSTRUCTORS
		public DataGridViewCellErrorTextNeededEventArgs(System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs dataGridViewCellErrorTextNeededEventArgs)
		{
			_DataGridViewCellErrorTextNeededEventArgs = dataGridViewCellErrorTextNeededEventArgs;
		}

		/// <summary>
		/// Unwraps a base cell-event wrapper as this derived type and wraps that same object.
		/// </summary>
		public DataGridViewCellErrorTextNeededEventArgs(DataGridViewCellEventArgs datagridviewcelleventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs>(datagridviewcelleventargs))
		{
		}
		#endregion

		#region CONVERSIONS
		/// <summary>
   		/// defines an implicit conversion of a 'System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs' to a 'DataGridViewCellErrorTextNeededEventArgs'
		/// </summary>
		public static implicit operator DataGridViewCellErrorTextNeededEventArgs(System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs dataGridViewCellErrorTextNeededEventArgs) => dataGridViewCellErrorTextNeededEventArgs != null ? new DataGridViewCellErrorTextNeededEventArgs(dataGridViewCellErrorTextNeededEventArgs) : null;

		/// <summary>
   		/// defines an implicit conversion of a 'DataGridViewCellErrorTextNeededEventArgs' to a 'System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs'
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs(DataGridViewCellErrorTextNeededEventArgs dataGridViewCellErrorTextNeededEventArgs) => dataGridViewCellErrorTextNeededEventArgs != null ? dataGridViewCellErrorTextNeededEventArgs._DataGridViewCellErrorTextNeededEventArgs : null;

		/// <summary>
   		/// defines an implicit conversion of a ClrObject to a DataGridViewCellErrorTextNeededEventArgs
		/// </summary>
		public static implicit operator DataGridViewCellErrorTextNeededEventArgs(ClrObject rObject) => rObject != (ClrObject)null ? new DataGridViewCellErrorTextNeededEventArgs((System.Windows.Forms.DataGridViewCellErrorTextNeededEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null;

		/// <summary>
   		/// defines an implicit conversion of a DataGridViewCellErrorTextNeededEventArgs to a ClrObject
		/// </summary>
		public static implicit operator ClrObject(DataGridViewCellErrorTextNeededEventArgs dataGridViewCellErrorTextNeededEventArgs) => dataGridViewCellErrorTextNeededEventArgs != null ? ClrUtils.AsClrObject(dataGridViewCellErrorTextNeededEventArgs._DataGridViewCellErrorTextNeededEventArgs) : null;
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Writable so a handler can supply the text; it is stored on the shared framework object.
		/// </summary>
		[DispId(0)]
		public string ErrorText 
		{
			get
			{
				return _DataGridViewCellErrorTextNeededEventArgs.ErrorText;
			}
			set
			{
				_DataGridViewCellErrorTextNeededEventArgs.ErrorText = value;
			}
		}

		/// <summary>
		/// Read-only; taken from the framework object, which fixed it at creation.
		/// </summary>
		[DispId(1)]
		public int ColumnIndex 
		{
			get
			{
				return _DataGridViewCellErrorTextNeededEventArgs.ColumnIndex;
			}
		}

		[DispId(2)]
		public int RowIndex 
		{
			get
			{
				return _DataGridViewCellErrorTextNeededEventArgs.RowIndex;
			}
		}

		#endregion

        #region METHODS
		#region OVERRIDES
		/// <summary>
		/// Returns a 'System.String' that represents the current DataGridViewCellErrorTextNeededEventArgs.
        /// </summary>
		[DispId(3)]
		public override string ToString() => _DataGridViewCellErrorTextNeededEventArgs.ToString();

		/// <summary>
		/// Indicates whether the current DataGridViewCellErrorTextNeededEventArgs is equal to another DataGridViewCellErrorTextNeededEventArgs. 
        /// </summary>
		[DispId(4)]
		public override bool Equals(object obj) => _DataGridViewCellErrorTextNeededEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Indicates whether the current DataGridViewCellErrorTextNeededEventArgs is equal to another DataGridViewCellErrorTextNeededEventArgs. 
        /// </summary>
		[DispId(5)]
		public bool Equals(ClrObject obj) => _DataGridViewCellErrorTextNeededEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Serves as a hash function for a particular type. 
        /// </summary>
		[DispId(6)]
		public override int GetHashCode() => _DataGridViewCellErrorTextNeededEventArgs.GetHashCode();

		/// <summary>
		/// Same underlying object seen through the base cell-event wrapper, not a copy.
		/// </summary>
		[DispId(7)]
		public DataGridViewCellEventArgs AsDataGridViewCellEventArgs() => Common.ClrUtils.Wrap<DataGridViewCellEventArgs>(_DataGridViewCellErrorTextNeededEventArgs);
		#endregion

		/// <summary>
		/// Reports the framework type rather than this wrapper; GetWrappedType gives the wrapper
		/// type.
		/// </summary>
		[DispId(8)]
		public new Type GetType() => (Type)_DataGridViewCellErrorTextNeededEventArgs.GetType();

		[DispId(9)]
		public Type GetWrappedType() => (Type)base.GetType();

		/// <summary>
		/// Returns the original object, so ErrorText written through it is shared with this
		/// wrapper.
		/// </summary>
		[DispId(10)]
		public object Unwrap() => _DataGridViewCellErrorTextNeededEventArgs;

		[DispId(11)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_DataGridViewCellErrorTextNeededEventArgs);
		#endregion

		[DispId(12)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DataGridViewCellErrorTextNeededEventArgs);
	}
}
