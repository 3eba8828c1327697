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
    /// Provides data for the System.Windows.Forms.DataGridView.CellValueChanged,
    ///     System.Windows.Forms.DataGridView.CellValueNeeded, and System.Windows.Forms.DataGridView.CellValuePushed
    ///     events.
    ///
    /// </summary>
    public class DataGridViewCellValueEventArgs : IClrObject// System.Windows.Forms.DataGridViewCellValueEventArgs
    {
        /// <summary>
        /// The wrapped value args. Value writes go into this object, which the grid reads back
        /// after the handler returns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellValueEventArgs _DataGridViewCellValueEventArgs;

        /// <summary>
        /// No null check. Members fail only when first used.
        /// </summary>
        public DataGridViewCellValueEventArgs(System.Windows.Forms.DataGridViewCellValueEventArgs dataGridViewCellValueEventArgs)
        {
            _DataGridViewCellValueEventArgs = dataGridViewCellValueEventArgs;
        }

        /// <summary>
        /// Creates fresh event args for the given cell, with Value left at the inner type's
        /// default.
        /// </summary>
        public DataGridViewCellValueEventArgs(int columnIndex, int rowIndex)
        {
            _DataGridViewCellValueEventArgs = new System.Windows.Forms.DataGridViewCellValueEventArgs(columnIndex, rowIndex);
        }

        /// <summary>
        /// Unwraps a plain EventArgs wrapper. The result must be cell value args underneath.
        /// </summary>
        public DataGridViewCellValueEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellValueEventArgs>(eventargs))
        {

        }

        #region Operators

        public static implicit operator DataGridViewCellValueEventArgs(System.Windows.Forms.DataGridViewCellValueEventArgs dataGridViewCellValueEventArgs)
        {
            // Null maps to null rather than to an empty wrapper.
            return dataGridViewCellValueEventArgs == null ? (DataGridViewCellValueEventArgs)null : new DataGridViewCellValueEventArgs(dataGridViewCellValueEventArgs);
        }

        public static implicit operator System.Windows.Forms.DataGridViewCellValueEventArgs(DataGridViewCellValueEventArgs dataGridViewCellValueEventArgs)
        {
            // Returns the same inner reference, so Value set through the wrapper reaches whoever
            // raised the event.
            return dataGridViewCellValueEventArgs == null ? (System.Windows.Forms.DataGridViewCellValueEventArgs)null : dataGridViewCellValueEventArgs._DataGridViewCellValueEventArgs;
        }

        public static implicit operator DataGridViewCellValueEventArgs(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds any other type.
            return rObject != null
                ? new DataGridViewCellValueEventArgs((System.Windows.Forms.DataGridViewCellValueEventArgs)ClrUtils.UnwrapObject(rObject))
                : (DataGridViewCellValueEventArgs)null;
        }

        public static implicit operator ClrObject(DataGridViewCellValueEventArgs dataGridViewCellValueEventArgs)
        {
            // Null stays null. Otherwise the inner args are boxed.
            return dataGridViewCellValueEventArgs != null ? ClrUtils.AsClrObject(dataGridViewCellValueEventArgs._DataGridViewCellValueEventArgs) : (ClrObject)null;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Gets the column index of the cell affected by the event.
        /// </summary>
        [DispId(0)]
        public int ColumnIndex
        {
            // DispId values are fixed dispatch IDs for the host. Renumbering breaks existing
            // late-bound calls.
            get
            {
                return this._DataGridViewCellValueEventArgs.ColumnIndex;
            }
        }

        /// <summary>
        /// Gets the row index of the cell affected by the event.
        /// </summary>
        [DispId(1)]
        public int RowIndex
        {
            get
            {
                return this._DataGridViewCellValueEventArgs.RowIndex;
            }
        }

        /// <summary>
        /// Gets or sets the value of the specified cell.
        /// </summary>
        [DispId(2)]
        public object Value
        {
            get
            {
                return this._DataGridViewCellValueEventArgs.Value;
            }
            // In a value-needed handler this is how the cell's value is supplied back to the grid.
            set
            {
                this._DataGridViewCellValueEventArgs.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the specified cell.
        /// </summary>
        [DispId(3)]
        public ClrObject Value_
        {
            // ClrObject twin of Value. Reads box the value, and writes unwrap it, so the grid
            // stores the raw object, not the box.
            get
            {
                return ClrUtils.AsClrObject(this._DataGridViewCellValueEventArgs.Value);
            }
            set
            {
                this._DataGridViewCellValueEventArgs.Value = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        [DispId(4)]
        public override string ToString()
        {
            return this._DataGridViewCellValueEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper equals its own raw object.
            return this._DataGridViewCellValueEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewCellValueEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        [DispId(7)]
        public override int GetHashCode()
        {
            // Delegates to the same object as Equals, which keeps equality and hashing consistent.
            return this._DataGridViewCellValueEventArgs.GetHashCode();
        }

        /// <summary>
        /// Represent As.
        /// </summary>
        /// <returns>A new instance of type EventArgs</returns>
        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            // Re-wraps the same object as a plain EventArgs wrapper, with no copy.
            return ClrUtils.Wrap<EventArgs>(this._DataGridViewCellValueEventArgs);
        }

        /// <summary>
        /// Gets the Type of the current instance (default).
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(9)]
        public Type GetType()
        {
            // Hides object.GetType and yields the wrapped type.
            return this._DataGridViewCellValueEventArgs.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance.
        /// </summary>
        /// <returns>The runtime type of the wrapper.</returns>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Retrieves the object (UnWraps).
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return this._DataGridViewCellValueEventArgs;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            // The pointer targets the inner args.
            return ClrUtils.AsPointer(this._DataGridViewCellValueEventArgs);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataGridViewCellValueEventArgs);
        }

        #endregion
    }
}
