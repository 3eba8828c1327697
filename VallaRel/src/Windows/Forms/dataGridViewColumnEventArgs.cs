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
    /// Provides data for the following System.Windows.Forms.DataGridView events:
    ///     System.Windows.Forms.DataGridView.ColumnAdded, System.Windows.Forms.DataGridView.ColumnRemoved,
    ///     and System.Windows.Forms.DataGridView.ColumnDisplayIndexChanged.
    ///
    /// </summary>
    public class DataGridViewColumnEventArgs : IClrObject// System.Windows.Forms.DataGridViewColumnEventArgs
    {
        /// <summary>
        /// The wrapped column args. Column is read from it on every access.
        /// </summary>
        private System.Windows.Forms.DataGridViewColumnEventArgs _DataGridViewColumnEventArgs;

        /// <summary>
        /// Stores the reference without checking for null.
        /// </summary>
        public DataGridViewColumnEventArgs(System.Windows.Forms.DataGridViewColumnEventArgs dataGridViewColumnEventArgs)
        {
            _DataGridViewColumnEventArgs = dataGridViewColumnEventArgs;
        }

        /// <summary>
        /// Builds new inner args for the given column. Validation of the column is left to the
        /// inner constructor.
        /// </summary>
        public DataGridViewColumnEventArgs(DataGridViewColumn dataGridViewColumn)
        {
            _DataGridViewColumnEventArgs = new System.Windows.Forms.DataGridViewColumnEventArgs(dataGridViewColumn);
        }

        /// <summary>
        /// Unwraps a plain EventArgs wrapper, which must hold column event args.
        /// </summary>
        public DataGridViewColumnEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewColumnEventArgs>(eventargs))
        {

        }

        #region Operators

        public static implicit operator DataGridViewColumnEventArgs(System.Windows.Forms.DataGridViewColumnEventArgs dataGridViewColumnEventArgs)
        {
            // Null converts to null so callers can test the result directly.
            return dataGridViewColumnEventArgs == null ? (DataGridViewColumnEventArgs)null : new DataGridViewColumnEventArgs(dataGridViewColumnEventArgs);
        }

        public static implicit operator System.Windows.Forms.DataGridViewColumnEventArgs(DataGridViewColumnEventArgs dataGridViewColumnEventArgs)
        {
            // Yields the identical inner instance.
            return dataGridViewColumnEventArgs == null ? (System.Windows.Forms.DataGridViewColumnEventArgs)null : dataGridViewColumnEventArgs._DataGridViewColumnEventArgs;
        }

        public static implicit operator DataGridViewColumnEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a different type.
            return rObject != null
                ? new DataGridViewColumnEventArgs((System.Windows.Forms.DataGridViewColumnEventArgs)ClrUtils.UnwrapObject(rObject))
                : (DataGridViewColumnEventArgs)null;
        }

        public static implicit operator ClrObject(DataGridViewColumnEventArgs dataGridViewColumnEventArgs)
        {
            // Null stays null. The inner args are what gets boxed.
            return dataGridViewColumnEventArgs != null ? ClrUtils.AsClrObject(dataGridViewColumnEventArgs._DataGridViewColumnEventArgs) : (ClrObject)null;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Gets the column affected by the event.
        /// </summary>
        [DispId(0)]
        public DataGridViewColumn Column
        {
            // DispId values fix the host's dispatch IDs, so keep the existing numbers stable.
            get
            {
                return (DataGridViewColumn)this._DataGridViewColumnEventArgs.Column;
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        [DispId(1)]
        public override string ToString()
        {
            return this._DataGridViewColumnEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so raw and wrapped forms compare alike.
            return this._DataGridViewColumnEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewColumnEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        [DispId(4)]
        public override int GetHashCode()
        {
            // Matches Equals by delegating to the same inner object.
            return this._DataGridViewColumnEventArgs.GetHashCode();
        }

        /// <summary>
        /// Represent As.
        /// </summary>
        /// <returns>A new instance of type EventArgs</returns>
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            // A base-typed wrapper over the same instance.
            return ClrUtils.Wrap<EventArgs>(this._DataGridViewColumnEventArgs);
        }

        /// <summary>
        /// Gets the Type of the current instance (default).
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(6)]
        public Type GetType()
        {
            // Hides object.GetType, so callers get the wrapped type.
            return this._DataGridViewColumnEventArgs.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance.
        /// </summary>
        /// <returns>The runtime type of the wrapper.</returns>
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own type through the base implementation.
            return base.GetType();
        }

        /// <summary>
        /// Retrieves the object (UnWraps).
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return this._DataGridViewColumnEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner args.
            return ClrUtils.AsPointer(this._DataGridViewColumnEventArgs);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataGridViewColumnEventArgs);
        }

        #endregion
    }
}
