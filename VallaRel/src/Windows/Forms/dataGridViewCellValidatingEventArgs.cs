using VallaRel.Common;
using System;
using System.Windows.Forms;
using System.ComponentModel;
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
    /// Provides data for the System.Windows.Forms.DataGridView.CellValidating event.
    /// </summary>
    public class DataGridViewCellValidatingEventArgs : IClrObject// System.Windows.Forms.DataGridViewCellValidatingEventArgs
    {
        /// <summary>
        /// The wrapped validating args. Cancel and the read-only values all pass straight through
        /// to it.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellValidatingEventArgs _DataGridViewCellValidatingEventArgs;

        /// <summary>
        /// Stores the reference unchecked. A null makes every later member throw
        /// NullReferenceException.
        /// </summary>
        public DataGridViewCellValidatingEventArgs(System.Windows.Forms.DataGridViewCellValidatingEventArgs dataGridViewCellValidatingEventArgs)
        {
            _DataGridViewCellValidatingEventArgs = dataGridViewCellValidatingEventArgs;
        }

        /// <summary>
        /// Accepts the cancel-args wrapper and unwraps it. The underlying object must really be a
        /// DataGridViewCellValidatingEventArgs for this to work.
        /// </summary>
        public DataGridViewCellValidatingEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellValidatingEventArgs>(canceleventargs))
        {

        }

        #region Operators

        public static implicit operator DataGridViewCellValidatingEventArgs(System.Windows.Forms.DataGridViewCellValidatingEventArgs dataGridViewCellValidatingEventArgs)
        {
            // Maps null to null so the host never receives a wrapper with no target.
            return dataGridViewCellValidatingEventArgs == null ? (DataGridViewCellValidatingEventArgs)null : new DataGridViewCellValidatingEventArgs(dataGridViewCellValidatingEventArgs);
        }

        public static implicit operator System.Windows.Forms.DataGridViewCellValidatingEventArgs(DataGridViewCellValidatingEventArgs dataGridViewCellValidatingEventArgs)
        {
            // Returns the identical inner instance, so Cancel changes made through the wrapper are
            // visible to the grid.
            return dataGridViewCellValidatingEventArgs == null ? (System.Windows.Forms.DataGridViewCellValidatingEventArgs)null : dataGridViewCellValidatingEventArgs._DataGridViewCellValidatingEventArgs;
        }

        public static implicit operator DataGridViewCellValidatingEventArgs(ClrObject rObject)
        {
            // If the ClrObject wraps another type, the cast throws InvalidCastException rather
            // than returning null.
            return rObject != null
                ? new DataGridViewCellValidatingEventArgs((System.Windows.Forms.DataGridViewCellValidatingEventArgs)ClrUtils.UnwrapObject(rObject))
                : (DataGridViewCellValidatingEventArgs)null;
        }

        public static implicit operator ClrObject(DataGridViewCellValidatingEventArgs dataGridViewCellValidatingEventArgs)
        {
            // Null stays null. The boxed value is the inner event args.
            return dataGridViewCellValidatingEventArgs != null ? ClrUtils.AsClrObject(dataGridViewCellValidatingEventArgs._DataGridViewCellValidatingEventArgs) : (ClrObject)null;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Gets the column index of the cell that contains the proposed value.
        /// </summary>
        [DispId(0)]
        public int ColumnIndex
        {
            // DispId numbers are the host's dispatch IDs. Reordering or inserting members shifts
            // what late-bound callers invoke.
            get
            {
                return this._DataGridViewCellValidatingEventArgs.ColumnIndex;
            }
        }

        /// <summary>
        /// Gets the formatted value of the cell that was last committed to the data cache.
        /// </summary>
        [DispId(1)]
        public object FormattedValue
        {
            get
            {
                return this._DataGridViewCellValidatingEventArgs.FormattedValue;
            }
        }

        /// <summary>
        /// Gets the formatted value of the cell that was last committed to the data cache.
        /// </summary>
        [DispId(2)]
        public ClrObject FormattedValue_
        {
            // Same value as FormattedValue, but boxed as ClrObject for hosts that cannot take a
            // raw object. The trailing underscore only keeps the name distinct.
            get
            {
                return ClrUtils.AsClrObject(this._DataGridViewCellValidatingEventArgs.FormattedValue);
            }
        }

        /// <summary>
        /// Gets the row index of the cell that contains the proposed value.
        /// </summary>
        [DispId(3)]
        public int RowIndex
        {
            get
            {
                return this._DataGridViewCellValidatingEventArgs.RowIndex;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the value of the cell is canceled.
        /// </summary>
        [DispId(4)]
        public bool Cancel
        {
            get
            {
                return this._DataGridViewCellValidatingEventArgs.Cancel;
            }
            // Setting true on the shared args is what tells the grid to reject the edit. A local
            // copy would have no effect.
            set
            {
                this._DataGridViewCellValidatingEventArgs.Cancel = value;
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        [DispId(5)]
        public override string ToString()
        {
            return this._DataGridViewCellValidatingEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so wrapper-to-raw and wrapper-to-wrapper comparisons both reach
            // the inner Equals.
            return this._DataGridViewCellValidatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewCellValidatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        [DispId(8)]
        public override int GetHashCode()
        {
            // This matches the inner Equals, which keeps hashing consistent with equality.
            return this._DataGridViewCellValidatingEventArgs.GetHashCode();
        }

        /// <summary>
        /// Represent As.
        /// </summary>
        /// <returns>A new instance of type CancelEventArgs</returns>
        [DispId(9)]
        public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
        {
            // A second wrapper over the same object, typed as the base cancel args.
            return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(this._DataGridViewCellValidatingEventArgs);
        }

        /// <summary>
        /// Gets the Type of the current instance (default).
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(10)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped type to callers bound to this class.
            return this._DataGridViewCellValidatingEventArgs.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance.
        /// </summary>
        /// <returns>The runtime type of the wrapper.</returns>
        [DispId(11)]
        public Type GetWrappedType()
        {
            // Calls the base implementation, so this returns the wrapper's own type.
            return base.GetType();
        }

        /// <summary>
        /// Retrieves the object (UnWraps).
        /// </summary>
        [DispId(12)]
        public object Unwrap()
        {
            return this._DataGridViewCellValidatingEventArgs;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner event args.
            return ClrUtils.AsPointer(this._DataGridViewCellValidatingEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataGridViewCellValidatingEventArgs);
        }

        #endregion
    }
}
