/*
 * Wraps the Windows Forms args a DataGridView raises when it needs a shortcut menu for a row, so
 * callers can read the row index and supply a ContextMenuStrip. A private field holds the
 * framework object. Constructors adopt one, create one for a given row index, or extract one from
 * an EventArgs through ClrUtils. Implicit operators convert between the wrapper, the framework
 * type and ClrObject, returning null for null. The ContextMenuStrip setter writes into the held
 * object, and that write is how a handler's chosen menu reaches the grid.
 */
using System;
using System.Windows.Forms;
using System.Web;



namespace VallaRel.Windows.Forms
{
    public class DataGridViewRowContextMenuStripNeededEventArgs : IClrObject
    {
        /// <summary>
        /// Held by reference and never reassigned. Reads and writes through the properties act
        /// directly on this framework instance.
        /// </summary>
        System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs _DataGridViewRowContextMenuStripNeededEventArgs;


        /// <summary>
        /// Adopts the instance as given, without copying it. A null argument is accepted here, and
        /// the wrapper then throws NullReferenceException on first use.
        /// </summary>
        public DataGridViewRowContextMenuStripNeededEventArgs(System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs dataGridViewRowContextMenuStripNeededEventArgs)
        {
            _DataGridViewRowContextMenuStripNeededEventArgs = dataGridViewRowContextMenuStripNeededEventArgs;
        }
        /// <summary>
        /// Builds a fresh framework object for the given row. No range check happens in the
        /// wrapper, so any validation of rowIndex is left to the framework constructor.
        /// </summary>
        public DataGridViewRowContextMenuStripNeededEventArgs(System.Int32 rowIndex)
        {
            _DataGridViewRowContextMenuStripNeededEventArgs = new System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs(rowIndex);
        }

        /// <summary>
        /// Chains through ClrUtils.UnWrap so a value typed as EventArgs can be viewed as this
        /// row-menu wrapper.
        /// </summary>
        public DataGridViewRowContextMenuStripNeededEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs>(eventargs))
        {

        }


        /// <summary>
        /// Null in gives null out. Each non-null conversion allocates a new wrapper around the same
        /// framework object.
        /// </summary>
        public static implicit operator DataGridViewRowContextMenuStripNeededEventArgs(System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs dataGridViewRowContextMenuStripNeededEventArgs)
        {
            return (dataGridViewRowContextMenuStripNeededEventArgs == null) ? null : new DataGridViewRowContextMenuStripNeededEventArgs(dataGridViewRowContextMenuStripNeededEventArgs);
        }
        public static implicit operator System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs(DataGridViewRowContextMenuStripNeededEventArgs dataGridViewRowContextMenuStripNeededEventArgs)
        {
            return (dataGridViewRowContextMenuStripNeededEventArgs == null) ? null : (System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs)dataGridViewRowContextMenuStripNeededEventArgs._DataGridViewRowContextMenuStripNeededEventArgs;
        }

        /// <summary>
        /// Casts the unwrapped ClrObject value to the framework type, throwing InvalidCastException
        /// if it holds something else.
        /// </summary>
        public static implicit operator DataGridViewRowContextMenuStripNeededEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new DataGridViewRowContextMenuStripNeededEventArgs((System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewRowContextMenuStripNeededEventArgs dataGridViewRowContextMenuStripNeededEventArgs)
        {
            return (dataGridViewRowContextMenuStripNeededEventArgs == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(dataGridViewRowContextMenuStripNeededEventArgs._DataGridViewRowContextMenuStripNeededEventArgs);
        }


        [System.Runtime.InteropServices.DispId(0)]
        public System.Int32 RowIndex
        {
            get { return _DataGridViewRowContextMenuStripNeededEventArgs.RowIndex; }
        }
        /// <summary>
        /// After the RowContextMenuStripNeeded handlers run, the grid uses the value left on the
        /// inner args. The setter, which casts to the framework ContextMenuStrip and stores it
        /// there, is therefore the only channel for supplying a menu.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return (ContextMenuStrip)_DataGridViewRowContextMenuStripNeededEventArgs.ContextMenuStrip; }
            set { _DataGridViewRowContextMenuStripNeededEventArgs.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
        }


       
        [System.Runtime.InteropServices.DispId(2)]
       public override string ToString()
        {
            return _DataGridViewRowContextMenuStripNeededEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the inner object with the argument after ClrUtils.UnwrapObject, so the
            // outcome is whatever the framework object's Equals returns for that value.
            return _DataGridViewRowContextMenuStripNeededEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewRowContextMenuStripNeededEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Uses the inner object's hash so that it agrees with the forwarded Equals.
            return _DataGridViewRowContextMenuStripNeededEventArgs.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same inner object as EventArgs. This is the inverse of the constructor that
        /// takes an EventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs() { return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_DataGridViewRowContextMenuStripNeededEventArgs); }


        /// <summary>
        /// Gets the run-time type of the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() { return _DataGridViewRowContextMenuStripNeededEventArgs.GetType(); }
        /// <summary>
        /// Returns the type of the wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Gets the inner, un-wrapped instance.
        /// That is to say the underlying framework object, not the VallaRel object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap() { return _DataGridViewRowContextMenuStripNeededEventArgs; }

        /// <summary>
        /// Gets the pointer to the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewRowContextMenuStripNeededEventArgs); }

        /// <summary>
        /// Represents the current instance as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewRowContextMenuStripNeededEventArgs); }

    }

}
