/*
 * Wraps a WinForms DataGridViewCellFormattingEventArgs as a library IClrObject reachable through
 * dispatch IDs. Cell position and DesiredType are read-only. Value, CellStyle and
 * FormattingApplied have setters that write into the wrapped WinForms object, so code holding that
 * object reads what a handler set. Value is exposed twice over the same stored value: as a plain
 * object, and as Value_, converted through ClrObject. Construction mirrors that split, with one
 * overload taking an object value and one taking a ClrObject that is unwrapped first.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    public class DataGridViewCellFormattingEventArgs : IClrObject
    {
        #region FIELDS
		/// <summary>
		/// Both Value and Value_ read and write this object's Value, so a write through either is
		/// seen by the other.
		/// </summary>
		private System.Windows.Forms.DataGridViewCellFormattingEventArgs _DataGridViewCellFormattingEventArgs;
		#endregion

        #region CONSTRUCTORS
		public DataGridViewCellFormattingEventArgs(System.Windows.Forms.DataGridViewCellFormattingEventArgs dataGridViewCellFormattingEventArgs)
		{
			_DataGridViewCellFormattingEventArgs = dataGridViewCellFormattingEventArgs;
		}

		/// <summary>
		/// The value is stored as given; a ClrObject passed with static type object lands here, so
		/// the wrapper itself is stored rather than its content.
		/// </summary>
		public DataGridViewCellFormattingEventArgs(int columnIndex, int rowIndex, object value, Type desiredType, DataGridViewCellStyle cellStyle)
		{
			// desiredType and cellStyle are cast to System.Type and the WinForms style before
			// reaching the WinForms constructor.
			_DataGridViewCellFormattingEventArgs = new System.Windows.Forms.DataGridViewCellFormattingEventArgs(columnIndex, rowIndex, value, (System.Type)desiredType, (System.Windows.Forms.DataGridViewCellStyle)cellStyle);
		}

		public DataGridViewCellFormattingEventArgs(int columnIndex, int rowIndex, ClrObject value, Type desiredType, DataGridViewCellStyle cellStyle)
		{
			// Chosen when the argument's static type is ClrObject; the WinForms args then holds
			// what UnwrapObject returns rather than the wrapper.
			_DataGridViewCellFormattingEventArgs = new System.Windows.Forms.DataGridViewCellFormattingEventArgs(columnIndex, rowIndex, Common.ClrUtils.UnwrapObject(value), (System.Type)desiredType, (System.Windows.Forms.DataGridViewCellStyle)cellStyle);
		}

		/// <summary>
		/// In WinForms these args derive from ConvertEventArgs; this narrows a ConvertEventArgs
		/// wrapper by unwrapping it as the formatting type, and AsConvertEventArgs goes back.
		/// </summary>
		public DataGridViewCellFormattingEventArgs(ConvertEventArgs converteventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellFormattingEventArgs>(converteventargs))
		{
		}
		#endregion

		#region CONVERSIONS
		/// <summary>
   		/// defines an implicit conversion of a 'System.Windows.Forms.DataGridViewCellFormattingEventArgs' to a 'DataGridViewCellFormattingEventArgs'
		/// </summary>
		public static implicit operator DataGridViewCellFormattingEventArgs(System.Windows.Forms.DataGridViewCellFormattingEventArgs dataGridViewCellFormattingEventArgs) => dataGridViewCellFormattingEventArgs != null ? new DataGridViewCellFormattingEventArgs(dataGridViewCellFormattingEventArgs) : null;

		/// <summary>
   		/// defines an implicit conversion of a 'DataGridViewCellFormattingEventArgs' to a 'System.Windows.Forms.DataGridViewCellFormattingEventArgs'
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewCellFormattingEventArgs(DataGridViewCellFormattingEventArgs dataGridViewCellFormattingEventArgs) => dataGridViewCellFormattingEventArgs != null ? dataGridViewCellFormattingEventArgs._DataGridViewCellFormattingEventArgs : null;

		/// <summary>
   		/// defines an implicit conversion of a ClrObject to a DataGridViewCellFormattingEventArgs
		/// </summary>
		public static implicit operator DataGridViewCellFormattingEventArgs(ClrObject rObject) => rObject != (ClrObject)null ? new DataGridViewCellFormattingEventArgs((System.Windows.Forms.DataGridViewCellFormattingEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null;

		/// <summary>
   		/// defines an implicit conversion of a DataGridViewCellFormattingEventArgs to a ClrObject
		/// </summary>
		public static implicit operator ClrObject(DataGridViewCellFormattingEventArgs dataGridViewCellFormattingEventArgs) => dataGridViewCellFormattingEventArgs != null ? ClrUtils.AsClrObject(dataGridViewCellFormattingEventArgs._DataGridViewCellFormattingEventArgs) : null;
		#endregion

		#region PROPERTIES
		[DispId(0)]
		public DataGridViewCellStyle CellStyle 
		{
			get
			{
				return (DataGridViewCellStyle)_DataGridViewCellFormattingEventArgs.CellStyle;
			}
			set
			{
				// Casts the given style back to the WinForms DataGridViewCellStyle and replaces
				// the style on the wrapped args.
				_DataGridViewCellFormattingEventArgs.CellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
			}
		}

		[DispId(1)]
		public int ColumnIndex 
		{
			get
			{
				return _DataGridViewCellFormattingEventArgs.ColumnIndex;
			}
		}

		/// <summary>
		/// In WinForms, true tells the grid that Value already holds the formatted result, so the
		/// grid skips its own conversion of the value.
		/// </summary>
		[DispId(2)]
		public bool FormattingApplied 
		{
			get
			{
				return _DataGridViewCellFormattingEventArgs.FormattingApplied;
			}
			set
			{
				_DataGridViewCellFormattingEventArgs.FormattingApplied = value;
			}
		}

		[DispId(3)]
		public int RowIndex 
		{
			get
			{
				return _DataGridViewCellFormattingEventArgs.RowIndex;
			}
		}

		[DispId(4)]
		public object Value 
		{
			get
			{
				// Returns whatever the wrapped args holds, including null, without any ClrObject
				// conversion.
				return _DataGridViewCellFormattingEventArgs.Value;
			}
			set
			{
				_DataGridViewCellFormattingEventArgs.Value = value;
			}
		}

		[DispId(5)]
		public ClrObject Value_ 
		{
			get
			{
				// Reading wraps the stored value through AsClrObject on each call; writing unwraps
				// the given ClrObject through UnwrapObject before storing it.
				return Common.ClrUtils.AsClrObject(_DataGridViewCellFormattingEventArgs.Value);
			}
			set
			{
				_DataGridViewCellFormattingEventArgs.Value = Common.ClrUtils.UnwrapObject(value);
			}
		}

		[DispId(6)]
		public Type DesiredType 
		{
			get
			{
				// Fixed when the WinForms args is constructed; cast to Type on each read.
				return (Type)_DataGridViewCellFormattingEventArgs.DesiredType;
			}
		}

		#endregion

        #region METHODS
		#region OVERRIDES
		/// <summary>
		/// Returns a 'System.String' that represents the current DataGridViewCellFormattingEventArgs.
        /// </summary>
		[DispId(7)]
		public override string ToString() => _DataGridViewCellFormattingEventArgs.ToString();

		/// <summary>
		/// Indicates whether the current DataGridViewCellFormattingEventArgs is equal to another DataGridViewCellFormattingEventArgs. 
        /// </summary>
		[DispId(8)]
		public override bool Equals(object obj) => _DataGridViewCellFormattingEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Indicates whether the current DataGridViewCellFormattingEventArgs is equal to another DataGridViewCellFormattingEventArgs. 
        /// </summary>
		[DispId(9)]
		public bool Equals(ClrObject obj) => _DataGridViewCellFormattingEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Serves as a hash function for a particular type. 
        /// </summary>
		[DispId(10)]
		public override int GetHashCode() => _DataGridViewCellFormattingEventArgs.GetHashCode();

		[DispId(11)]
		public ConvertEventArgs AsConvertEventArgs() => Common.ClrUtils.Wrap<ConvertEventArgs>(_DataGridViewCellFormattingEventArgs);
		#endregion

		/// <summary>
		/// Reports the wrapped WinForms object's runtime type, not this wrapper's; GetWrappedType
		/// reports the wrapper's type.
		/// </summary>
		[DispId(12)]
		public new Type GetType() => (Type)_DataGridViewCellFormattingEventArgs.GetType();

		[DispId(13)]
		public Type GetWrappedType() => (Type)base.GetType();

		[DispId(14)]
		public object Unwrap() => _DataGridViewCellFormattingEventArgs;

		[DispId(15)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_DataGridViewCellFormattingEventArgs);
		#endregion

		[DispId(16)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DataGridViewCellFormattingEventArgs);
	}
}
