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
    /// Provides data for the StateChanged event.
    /// </summary>
    public class DataGridViewColumnStateChangedEventArgs : IClrObject// System.Windows.Forms.DataGridViewColumnStateChangedEventArgs
    {
        /// <summary>
        /// The wrapped column-state args. Both properties read from it.
        /// </summary>
        private System.Windows.Forms.DataGridViewColumnStateChangedEventArgs _DataGridViewColumnStateChangedEventArgs;

        /// <summary>
        /// Stores the reference unchecked. A null only surfaces on first use.
        /// </summary>
        public DataGridViewColumnStateChangedEventArgs(System.Windows.Forms.DataGridViewColumnStateChangedEventArgs dataGridViewColumnStateChangedEventArgs)
        {
            _DataGridViewColumnStateChangedEventArgs = dataGridViewColumnStateChangedEventArgs;
        }

        /// <summary>
        /// Builds new inner args from the column and the changed state flags, both passed as given.
        /// </summary>
        public DataGridViewColumnStateChangedEventArgs(DataGridViewColumn dataGridViewColumn, System.Windows.Forms.DataGridViewElementStates stateChanged)
        {
            _DataGridViewColumnStateChangedEventArgs = new System.Windows.Forms.DataGridViewColumnStateChangedEventArgs(dataGridViewColumn, stateChanged);
        }

        /// <summary>
        /// Unwraps a plain EventArgs wrapper, which must hold column-state args.
        /// </summary>
        public DataGridViewColumnStateChangedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewColumnStateChangedEventArgs>(eventargs))
        {

        }

        #region Operators

        public static implicit operator DataGridViewColumnStateChangedEventArgs(System.Windows.Forms.DataGridViewColumnStateChangedEventArgs dataGridViewColumnStateChangedEventArgs)
        {
            // Null maps to null so callers can test the result directly.
            return dataGridViewColumnStateChangedEventArgs == null ? (DataGridViewColumnStateChangedEventArgs)null : new DataGridViewColumnStateChangedEventArgs(dataGridViewColumnStateChangedEventArgs);
        }

        public static implicit operator System.Windows.Forms.DataGridViewColumnStateChangedEventArgs(DataGridViewColumnStateChangedEventArgs dataGridViewColumnStateChangedEventArgs)
        {
            // Returns the same inner reference.
            return dataGridViewColumnStateChangedEventArgs == null ? (System.Windows.Forms.DataGridViewColumnStateChangedEventArgs)null : dataGridViewColumnStateChangedEventArgs._DataGridViewColumnStateChangedEventArgs;
        }

        public static implicit operator DataGridViewColumnStateChangedEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds another type.
            return rObject != null
                ? new DataGridViewColumnStateChangedEventArgs((System.Windows.Forms.DataGridViewColumnStateChangedEventArgs)ClrUtils.UnwrapObject(rObject))
                : (DataGridViewColumnStateChangedEventArgs)null;
        }

        public static implicit operator ClrObject(DataGridViewColumnStateChangedEventArgs dataGridViewColumnStateChangedEventArgs)
        {
            // Null stays null. The inner args are boxed otherwise.
            return dataGridViewColumnStateChangedEventArgs != null ? ClrUtils.AsClrObject(dataGridViewColumnStateChangedEventArgs._DataGridViewColumnStateChangedEventArgs) : (ClrObject)null;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Gets the column in which the state change occurred.
        /// </summary>
        [DispId(0)]
        public DataGridViewColumn Column
        {
            // DispId values are fixed dispatch IDs for the host, so renumbering changes what
            // callers reach.
            get
            {
                return (DataGridViewColumn)this._DataGridViewColumnStateChangedEventArgs.Column;
            }
        }

        /// <summary>
        /// Gets the state that has changed.
        /// </summary>
        [DispId(1)]
        public System.Windows.Forms.DataGridViewElementStates StateChanged
        {
            // StateChanged is a flags enum. It names the state that changed, not the column's full
            // current state.
            get
            {
                return this._DataGridViewColumnStateChangedEventArgs.StateChanged;
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        [DispId(2)]
        public override string ToString()
        {
            return this._DataGridViewColumnStateChangedEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument, so comparing a wrapper with its raw object returns true.
            return this._DataGridViewColumnStateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewColumnStateChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            // Consistent with Equals, since both use the inner object.
            return this._DataGridViewColumnStateChangedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Represent As.
        /// </summary>
        /// <returns>A new instance of type EventArgs</returns>
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            // Re-wraps the same instance as an EventArgs wrapper.
            return ClrUtils.Wrap<EventArgs>(this._DataGridViewColumnStateChangedEventArgs);
        }

        /// <summary>
        /// Gets the Type of the current instance (default).
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(7)]
        public Type GetType()
        {
            // Hides object.GetType, so the wrapped type is returned.
            return this._DataGridViewColumnStateChangedEventArgs.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance.
        /// </summary>
        /// <returns>The runtime type of the wrapper.</returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // Uses the base implementation to report the wrapper's type.
            return base.GetType();
        }

        /// <summary>
        /// Retrieves the object (UnWraps).
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return this._DataGridViewColumnStateChangedEventArgs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer is for the inner args, not the wrapper.
            return ClrUtils.AsPointer(this._DataGridViewColumnStateChangedEventArgs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataGridViewColumnStateChangedEventArgs);
        }

        #endregion
    }
}
