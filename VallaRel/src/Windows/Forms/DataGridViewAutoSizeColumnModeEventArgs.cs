/*
 * Wraps a WinForms DataGridViewAutoSizeColumnModeEventArgs so it can travel as a library
 * IClrObject and be reached through dispatch IDs. All members forward to one private field set by
 * a constructor. That field can come from the raw WinForms object, from a column plus previous
 * mode, from a base EventArgs wrapper, or through implicit conversion from the raw object or a
 * ClrObject. The conversion back to the WinForms type and Unwrap both return that field itself,
 * and both properties are read-only.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    public class DataGridViewAutoSizeColumnModeEventArgs : IClrObject
    {
        #region FIELDS
		/// <summary>
		/// No constructor checks this for null, so a wrapper built around null throws
		/// NullReferenceException from any member that dereferences it.
		/// </summary>
		private System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs _DataGridViewAutoSizeColumnModeEventArgs;
		#endregion

        #region CONSTRUCTORS
		/// <summary>
		/// Keeps the caller's instance as is; the implicit conversion from the WinForms type calls
		/// this only after filtering out null.
		/// </summary>
		public DataGridViewAutoSizeColumnModeEventArgs(System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs dataGridViewAutoSizeColumnModeEventArgs)
		{
			_DataGridViewAutoSizeColumnModeEventArgs = dataGridViewAutoSizeColumnModeEventArgs;
		}

		public DataGridViewAutoSizeColumnModeEventArgs(DataGridViewColumn dataGridViewColumn, System.Windows.Forms.DataGridViewAutoSizeColumnMode previousMode)
		{
			// Builds a new WinForms args: the column is cast to the WinForms column type, while
			// previousMode is already the WinForms enum and passes through unchanged.
			_DataGridViewAutoSizeColumnModeEventArgs = new System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs((System.Windows.Forms.DataGridViewColumn)dataGridViewColumn, previousMode);
		}

		/// <summary>
		/// Narrows a base EventArgs wrapper by unwrapping it as the WinForms type and chaining to
		/// the first constructor; AsEventArgs goes the other way.
		/// </summary>
		public DataGridViewAutoSizeColumnModeEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs>(eventargs))
		{
		}
		#endregion

		#region CONVERSIONS
		/// <summary>
   		/// defines an implicit conversion of a 'System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs' to a 'DataGridViewAutoSizeColumnModeEventArgs'
		/// </summary>
		public static implicit operator DataGridViewAutoSizeColumnModeEventArgs(System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs dataGridViewAutoSizeColumnModeEventArgs) => dataGridViewAutoSizeColumnModeEventArgs != null ? new DataGridViewAutoSizeColumnModeEventArgs(dataGridViewAutoSizeColumnModeEventArgs) : null;

		/// <summary>
   		/// defines an implicit conversion of a 'DataGridViewAutoSizeColumnModeEventArgs' to a 'System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs'
		/// </summary>
		public static implicit operator System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs(DataGridViewAutoSizeColumnModeEventArgs dataGridViewAutoSizeColumnModeEventArgs) => dataGridViewAutoSizeColumnModeEventArgs != null ? dataGridViewAutoSizeColumnModeEventArgs._DataGridViewAutoSizeColumnModeEventArgs : null;

		/// <summary>
   		/// defines an implicit conversion of a ClrObject to a DataGridViewAutoSizeColumnModeEventArgs
		/// </summary>
		public static implicit operator DataGridViewAutoSizeColumnModeEventArgs(ClrObject rObject) => rObject != (ClrObject)null ? new DataGridViewAutoSizeColumnModeEventArgs((System.Windows.Forms.DataGridViewAutoSizeColumnModeEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null;

		/// <summary>
   		/// defines an implicit conversion of a DataGridViewAutoSizeColumnModeEventArgs to a ClrObject
		/// </summary>
		public static implicit operator ClrObject(DataGridViewAutoSizeColumnModeEventArgs dataGridViewAutoSizeColumnModeEventArgs) => dataGridViewAutoSizeColumnModeEventArgs != null ? ClrUtils.AsClrObject(dataGridViewAutoSizeColumnModeEventArgs._DataGridViewAutoSizeColumnModeEventArgs) : null;
		#endregion

		#region PROPERTIES
		/// <summary>
		/// DispId values here are literal and numbered from 0 in declaration order; late-bound
		/// callers address members by them, so a new member needs an unused number.
		/// </summary>
		[DispId(0)]
		public DataGridViewColumn Column 
		{
			get
			{
				// The WinForms column is cast to DataGridViewColumn on each read.
				return (DataGridViewColumn)_DataGridViewAutoSizeColumnModeEventArgs.Column;
			}
		}

		[DispId(1)]
		public System.Windows.Forms.DataGridViewAutoSizeColumnMode PreviousMode 
		{
			get
			{
				return _DataGridViewAutoSizeColumnModeEventArgs.PreviousMode;
			}
		}

		#endregion

        #region METHODS
		#region OVERRIDES
		/// <summary>
		/// Returns a 'System.String' that represents the current DataGridViewAutoSizeColumnModeEventArgs.
        /// </summary>
		[DispId(2)]
		public override string ToString() => _DataGridViewAutoSizeColumnModeEventArgs.ToString();

		/// <summary>
		/// Indicates whether the current DataGridViewAutoSizeColumnModeEventArgs is equal to another DataGridViewAutoSizeColumnModeEventArgs. 
        /// </summary>
		[DispId(3)]
		public override bool Equals(object obj) => _DataGridViewAutoSizeColumnModeEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Indicates whether the current DataGridViewAutoSizeColumnModeEventArgs is equal to another DataGridViewAutoSizeColumnModeEventArgs. 
        /// </summary>
		[DispId(4)]
		public bool Equals(ClrObject obj) => _DataGridViewAutoSizeColumnModeEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Serves as a hash function for a particular type. 
        /// </summary>
		[DispId(5)]
		public override int GetHashCode() => _DataGridViewAutoSizeColumnModeEventArgs.GetHashCode();

		/// <summary>
		/// Gives ClrUtils.Wrap the wrapped WinForms object to obtain a base EventArgs wrapper.
		/// </summary>
		[DispId(6)]
		public EventArgs AsEventArgs() => Common.ClrUtils.Wrap<EventArgs>(_DataGridViewAutoSizeColumnModeEventArgs);
		#endregion

		/// <summary>
		/// Hides object.GetType and reports the wrapped WinForms object's runtime type, while
		/// GetWrappedType reports this wrapper class.
		/// </summary>
		[DispId(7)]
		public new Type GetType() => (Type)_DataGridViewAutoSizeColumnModeEventArgs.GetType();

		[DispId(8)]
		public Type GetWrappedType() => (Type)base.GetType();

		[DispId(9)]
		public object Unwrap() => _DataGridViewAutoSizeColumnModeEventArgs;

		/// <summary>
		/// Passes the wrapped WinForms object, not this wrapper, to ClrUtils.
		/// </summary>
		[DispId(10)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_DataGridViewAutoSizeColumnModeEventArgs);
		#endregion

		[DispId(11)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DataGridViewAutoSizeColumnModeEventArgs);
	}
}
