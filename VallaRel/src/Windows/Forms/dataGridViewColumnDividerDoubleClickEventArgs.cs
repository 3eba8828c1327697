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
    /// Provides data for the System.Windows.Forms.DataGridView.ColumnDividerDoubleClick
    ///     event.
    ///
    /// </summary>
    public class DataGridViewColumnDividerDoubleClickEventArgs : IClrObject// System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs
    {
        /// <summary>
        /// The wrapped divider double-click args. Handled writes go through to it, and the mouse
        /// data is read from it.
        /// </summary>
        private System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs _DataGridViewColumnDividerDoubleClickEventArgs;

        /// <summary>
        /// No null check. The first member access fails if given null.
        /// </summary>
        public DataGridViewColumnDividerDoubleClickEventArgs(System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs dataGridViewColumnDividerDoubleClickEventArgs)
        {
            _DataGridViewColumnDividerDoubleClickEventArgs = dataGridViewColumnDividerDoubleClickEventArgs;
        }

        /// <summary>
        /// Creates new inner args from the column index and the mouse event. Both pass through
        /// unchanged.
        /// </summary>
        public DataGridViewColumnDividerDoubleClickEventArgs(int columnIndex, HandledMouseEventArgs e)
        {
            _DataGridViewColumnDividerDoubleClickEventArgs = new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs(columnIndex, e);
        }

        /// <summary>
        /// Unwraps the mouse-args wrapper. It must hold divider double-click args underneath.
        /// </summary>
        public DataGridViewColumnDividerDoubleClickEventArgs(HandledMouseEventArgs handledmouseeventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs>(handledmouseeventargs))
        {

        }

        #region Operators

        public static implicit operator DataGridViewColumnDividerDoubleClickEventArgs(System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs dataGridViewColumnDividerDoubleClickEventArgs)
        {
            // Null in gives null out, never an empty wrapper.
            return dataGridViewColumnDividerDoubleClickEventArgs == null ? (DataGridViewColumnDividerDoubleClickEventArgs)null : new DataGridViewColumnDividerDoubleClickEventArgs(dataGridViewColumnDividerDoubleClickEventArgs);
        }

        public static implicit operator System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs(DataGridViewColumnDividerDoubleClickEventArgs dataGridViewColumnDividerDoubleClickEventArgs)
        {
            // Returns the same inner instance, so Handled set here is seen by the grid.
            return dataGridViewColumnDividerDoubleClickEventArgs == null ? (System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs)null : dataGridViewColumnDividerDoubleClickEventArgs._DataGridViewColumnDividerDoubleClickEventArgs;
        }

        public static implicit operator DataGridViewColumnDividerDoubleClickEventArgs(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds another type. Null maps to null.
            return rObject != null
                ? new DataGridViewColumnDividerDoubleClickEventArgs((System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventArgs)ClrUtils.UnwrapObject(rObject))
                : (DataGridViewColumnDividerDoubleClickEventArgs)null;
        }

        public static implicit operator ClrObject(DataGridViewColumnDividerDoubleClickEventArgs dataGridViewColumnDividerDoubleClickEventArgs)
        {
            // Null stays null. Otherwise the inner args are boxed.
            return dataGridViewColumnDividerDoubleClickEventArgs != null ? ClrUtils.AsClrObject(dataGridViewColumnDividerDoubleClickEventArgs._DataGridViewColumnDividerDoubleClickEventArgs) : (ClrObject)null;
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Gets the zero-based column index.
        /// </summary>
        [DispId(0)]
        public int ColumnIndex
        {
            // DispId numbers are the host's dispatch IDs. Inserting a member in the middle shifts
            // every later ID.
            get
            {
                return this._DataGridViewColumnDividerDoubleClickEventArgs.ColumnIndex;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the event is handled.
        /// </summary>
        [DispId(1)]
        public bool Handled
        {
            get
            {
                return this._DataGridViewColumnDividerDoubleClickEventArgs.Handled;
            }
            // Setting true on the shared args is what lets a handler suppress the grid's own
            // response to the double-click.
            set
            {
                this._DataGridViewColumnDividerDoubleClickEventArgs.Handled = value;
            }
        }

        /// <summary>
        /// Gets which mouse button was pressed.
        /// </summary>
        [DispId(2)]
        public System.Windows.Forms.MouseButtons Button
        {
            get
            {
                return this._DataGridViewColumnDividerDoubleClickEventArgs.Button;
            }
        }

        /// <summary>
        /// Gets the number of times the mouse button was pressed.
        /// </summary>
        [DispId(3)]
        public int Clicks
        {
            get
            {
                return this._DataGridViewColumnDividerDoubleClickEventArgs.Clicks;
            }
        }

        /// <summary>
        /// Gets the x-coordinate of the mouse.
        /// </summary>
        [DispId(4)]
        public int X
        {
            get
            {
                return this._DataGridViewColumnDividerDoubleClickEventArgs.X;
            }
        }

        /// <summary>
        /// Gets the y-coordinate of the mouse.
        /// </summary>
        [DispId(5)]
        public int Y
        {
            get
            {
                return this._DataGridViewColumnDividerDoubleClickEventArgs.Y;
            }
        }

        /// <summary>
        /// Gets a signed count of the number of detents the wheel has rotated.
        /// </summary>
        [DispId(6)]
        public int Delta
        {
            get
            {
                return this._DataGridViewColumnDividerDoubleClickEventArgs.Delta;
            }
        }

        /// <summary>
        /// Gets the x/y-coordinate pair of the mouse.
        /// </summary>
        [DispId(7)]
        public VallaRel.Drawing.Point Location
        {
            // Converts the Windows Forms point to the library's Point type on each read. The
            // result is a converted value, not a live reference.
            get
            {
                return (VallaRel.Drawing.Point)this._DataGridViewColumnDividerDoubleClickEventArgs.Location;
            }
        }

        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        [DispId(8)]
        public override string ToString()
        {
            return this._DataGridViewColumnDividerDoubleClickEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper equals its raw object.
            return this._DataGridViewColumnDividerDoubleClickEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._DataGridViewColumnDividerDoubleClickEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
        [DispId(11)]
        public override int GetHashCode()
        {
            // Delegates to the inner object, consistent with Equals.
            return this._DataGridViewColumnDividerDoubleClickEventArgs.GetHashCode();
        }

        /// <summary>
        /// Represent As.
        /// </summary>
        /// <returns>A new instance of type HandledMouseEventArgs</returns>
        [DispId(12)]
        public HandledMouseEventArgs AsHandledMouseEventArgs()
        {
            // Views the same object through the mouse-args wrapper.
            return ClrUtils.Wrap<HandledMouseEventArgs>(this._DataGridViewColumnDividerDoubleClickEventArgs);
        }

        /// <summary>
        /// Gets the Type of the current instance (default).
        /// </summary>
        /// <returns>The exact runtime type of the current instance.</returns>
        [DispId(13)]
        public Type GetType()
        {
            // Hides object.GetType and gives the wrapped type.
            return this._DataGridViewColumnDividerDoubleClickEventArgs.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapper instance.
        /// </summary>
        /// <returns>The runtime type of the wrapper.</returns>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the wrapper's type.
            return base.GetType();
        }

        /// <summary>
        /// Retrieves the object (UnWraps).
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        {
            return this._DataGridViewColumnDividerDoubleClickEventArgs;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner args.
            return ClrUtils.AsPointer(this._DataGridViewColumnDividerDoubleClickEventArgs);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataGridViewColumnDividerDoubleClickEventArgs);
        }

        #endregion
    }
}
