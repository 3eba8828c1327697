using VallaRel.Common;
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Diagnostics.Eventing.Reader;
namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides data for the CellToolTipTextNeeded event of a DataGridView control.
    /// </summary>
    public class DataGridViewCellToolTipTextNeededEventArgs : IClrObject// System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs
    {
        /// <summary>
        /// The wrapped event-args instance. Every member reads or writes through this reference, so
        /// it is never copied into wrapper state.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs _DataGridViewCellToolTipTextNeededEventArgs;

        /// <summary>
        /// Stores the event args as given, with no null check. A null here only fails later, on the
        /// first member access.
        /// </summary>
        public DataGridViewCellToolTipTextNeededEventArgs(System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs dataGridViewCellToolTipTextNeededEventArgs)
        {
            _DataGridViewCellToolTipTextNeededEventArgs = dataGridViewCellToolTipTextNeededEventArgs;
        }

        /// <summary>
        /// Builds a wrapper from the base-class wrapper by unwrapping it to the tooltip event args.
        /// It relies on that object actually being one.
        /// </summary>
        public DataGridViewCellToolTipTextNeededEventArgs(DataGridViewCellEventArgs datagridviewcelleventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs>(datagridviewcelleventargs))
        {

        }

        #region Operators

        /// <summary>
        /// A null input gives a null wrapper rather than a wrapper around null. This keeps null
        /// checks on the host side meaningful.
        /// </summary>
        public static implicit operator DataGridViewCellToolTipTextNeededEventArgs(System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs dataGridViewCellToolTipTextNeededEventArgs)
        {
            return dataGridViewCellToolTipTextNeededEventArgs == null ? (DataGridViewCellToolTipTextNeededEventArgs)null : new DataGridViewCellToolTipTextNeededEventArgs(dataGridViewCellToolTipTextNeededEventArgs);
        }

        /// <summary>
        /// Hands back the same wrapped instance, so the grid sees edits made through either view.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs(DataGridViewCellToolTipTextNeededEventArgs dataGridViewCellToolTipTextNeededEventArgs)
        {
            return dataGridViewCellToolTipTextNeededEventArgs == null ? (System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs)null : dataGridViewCellToolTipTextNeededEventArgs._DataGridViewCellToolTipTextNeededEventArgs;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject holds some other
        /// type. A null ClrObject maps to null.
        /// </summary>
        public static implicit operator DataGridViewCellToolTipTextNeededEventArgs(ClrObject rObject)
        {
            return rObject != null
                ? new DataGridViewCellToolTipTextNeededEventArgs((System.Windows.Forms.DataGridViewCellToolTipTextNeededEventArgs)ClrUtils.UnwrapObject(rObject))
                : (DataGridViewCellToolTipTextNeededEventArgs)null;
        }

        /// <summary>
        /// Null stays null. Otherwise the inner event args are boxed for the host, not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewCellToolTipTextNeededEventArgs dataGridViewCellToolTipTextNeededEventArgs)
        {
            return dataGridViewCellToolTipTextNeededEventArgs != null ? ClrUtils.AsClrObject(dataGridViewCellToolTipTextNeededEventArgs._DataGridViewCellToolTipTextNeededEventArgs) : (ClrObject)null;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Gets or sets the ToolTip text.
        /// </summary>
        [DispId(0)]
        public string ToolTipText
        {
            // The DispId values fix the dispatch IDs a late-bound host uses. Changing or
            // reordering them changes what existing callers reach.
            get
            {
                return this._DataGridViewCellToolTipTextNeededEventArgs.ToolTipText;
            }
            // Writes straight into the grid's event args, which is how a handler supplies the
            // tooltip shown for the cell.
            set
            {
                this._DataGridViewCellToolTipTextNeededEventArgs.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets the column index of the cell containing the requested ToolTip text.
        /// </summary>
        [DispId(1)]
        public int ColumnIndex
        {
            get
            {
                return this._DataGridViewCellToolTipTextNeededEventArgs.ColumnIndex;
            }
        }

        /// <summary>
        /// Gets the row index of the cell containing the requested ToolTip text.
        /// </summary>
        [DispId(2)]
        public int RowIndex
        {
            get
            {
                return this._DataGridViewCellToolTipTextNeededEventArgs.RowIndex;
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        [DispId(3)]
        public override string ToString()
        {
            return this._DataGridViewCellToolTipTextNeededEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its raw object compare equal.
            // Equality is whatever the wrapped type defines.
            return this._DataGridViewCellToolTipTextNeededEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewCellToolTipTextNeededEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        [DispId(6)]
        public override int GetHashCode()
        {
            // This delegates to the same object as Equals, so the hash stays consistent with the
            // equality above.
            return this._DataGridViewCellToolTipTextNeededEventArgs.GetHashCode();
        }

        /// <summary>
        /// Represent As.
        /// </summary>
        /// <returns>A new instance of type DataGridViewCellEventArgs</returns>
        [DispId(7)]
        public DataGridViewCellEventArgs AsDataGridViewCellEventArgs()
        {
            // The result views the same underlying object through its base-class wrapper. Nothing
            // is copied.
            return ClrUtils.Wrap<DataGridViewCellEventArgs>(this._DataGridViewCellToolTipTextNeededEventArgs);
        }

        /// <summary>
        /// Gets the Type of the current instance (default).
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(8)]
        public Type GetType()
        {
            // This hides object.GetType rather than overriding it. Callers through this type get
            // the wrapped type, not the wrapper's.
            return this._DataGridViewCellToolTipTextNeededEventArgs.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance.
        /// </summary>
        /// <returns>The runtime type of the wrapper.</returns>
        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding method above, so this reports the wrapper class
            // itself.
            return base.GetType();
        }

        /// <summary>
        /// Retrieves the object (UnWraps).
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return this._DataGridViewCellToolTipTextNeededEventArgs;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped event args, not to this wrapper.
            return ClrUtils.AsPointer(this._DataGridViewCellToolTipTextNeededEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataGridViewCellToolTipTextNeededEventArgs);
        }

        #endregion
    }
}
