/*
 * Wraps the Windows Forms args a DataGridView raises when it shows a cell's editing control,
 * giving callers that control and its cell style. The framework object lives in one private field
 * set at construction. It is either adopted directly, built from a control and a style, or
 * extracted from an EventArgs through ClrUtils. Implicit operators move values between the
 * wrapper, the framework type and ClrObject, mapping null to null. CellStyle is settable and
 * writes into the held object, so a handler's replacement style lands on the object the grid
 * raised.
 */
using System;
using System.Windows.Forms;
using System.Web;



namespace VallaRel.Windows.Forms
{
    public class DataGridViewEditingControlShowingEventArgs : IClrObject
    {
        /// <summary>
        /// The only state, held by reference. It is never reassigned after construction, and
        /// members dereference it without a null check.
        /// </summary>
        System.Windows.Forms.DataGridViewEditingControlShowingEventArgs _DataGridViewEditingControlShowingEventArgs;


        /// <summary>
        /// Stores the given reference without copying it. Setting CellStyle through this wrapper
        /// therefore changes the object the caller passed in.
        /// </summary>
        public DataGridViewEditingControlShowingEventArgs(System.Windows.Forms.DataGridViewEditingControlShowingEventArgs dataGridViewEditingControlShowingEventArgs)
        {
            _DataGridViewEditingControlShowingEventArgs = dataGridViewEditingControlShowingEventArgs;
        }
        /// <summary>
        /// Both arguments are cast to the framework Control and DataGridViewCellStyle types before
        /// the framework constructor runs, so any conversion those casts perform happens here,
        /// once.
        /// </summary>
        public DataGridViewEditingControlShowingEventArgs(Control control, DataGridViewCellStyle cellStyle)
        {
            _DataGridViewEditingControlShowingEventArgs = new System.Windows.Forms.DataGridViewEditingControlShowingEventArgs((System.Windows.Forms.Control)control, (System.Windows.Forms.DataGridViewCellStyle)cellStyle);
        }

        /// <summary>
        /// Chains to the adopting constructor using ClrUtils.UnWrap on the EventArgs, so a
        /// base-typed args value can be viewed as this more specific wrapper.
        /// </summary>
        public DataGridViewEditingControlShowingEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewEditingControlShowingEventArgs>(eventargs))
        {

        }


        /// <summary>
        /// Null maps to null, and any other value gets a new wrapper around the same framework
        /// instance.
        /// </summary>
        public static implicit operator DataGridViewEditingControlShowingEventArgs(System.Windows.Forms.DataGridViewEditingControlShowingEventArgs dataGridViewEditingControlShowingEventArgs)
        {
            return (dataGridViewEditingControlShowingEventArgs == null) ? null : new DataGridViewEditingControlShowingEventArgs(dataGridViewEditingControlShowingEventArgs);
        }
        public static implicit operator System.Windows.Forms.DataGridViewEditingControlShowingEventArgs(DataGridViewEditingControlShowingEventArgs dataGridViewEditingControlShowingEventArgs)
        {
            return (dataGridViewEditingControlShowingEventArgs == null) ? null : (System.Windows.Forms.DataGridViewEditingControlShowingEventArgs)dataGridViewEditingControlShowingEventArgs._DataGridViewEditingControlShowingEventArgs;
        }

        /// <summary>
        /// The unwrapped ClrObject value is cast to the framework type, so a value of another type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator DataGridViewEditingControlShowingEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new DataGridViewEditingControlShowingEventArgs((System.Windows.Forms.DataGridViewEditingControlShowingEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewEditingControlShowingEventArgs dataGridViewEditingControlShowingEventArgs)
        {
            return (dataGridViewEditingControlShowingEventArgs == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(dataGridViewEditingControlShowingEventArgs._DataGridViewEditingControlShowingEventArgs);
        }


        /// <summary>
        /// The getter casts the framework style to this namespace's DataGridViewCellStyle, and the
        /// setter casts back before storing. A style assigned in a handler therefore replaces the
        /// one on the framework args the grid raised.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DataGridViewCellStyle CellStyle
        {
            get { return (DataGridViewCellStyle)_DataGridViewEditingControlShowingEventArgs.CellStyle; }
            set { _DataGridViewEditingControlShowingEventArgs.CellStyle = (System.Windows.Forms.DataGridViewCellStyle)value; }
        }
        /// <summary>
        /// Read-only. The control is fixed when the framework args are created, either by the grid
        /// or by the control-and-style constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Control Control
        {
            get { return (Control)_DataGridViewEditingControlShowingEventArgs.Control; }
        }


       
        [System.Runtime.InteropServices.DispId(2)]
       public override string ToString()
        {
            return _DataGridViewEditingControlShowingEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner object's Equals, so
            // the result depends on what that unwrapping returns.
            return _DataGridViewEditingControlShowingEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewEditingControlShowingEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Forwards to the inner object so that hashing matches the forwarded Equals.
            return _DataGridViewEditingControlShowingEventArgs.GetHashCode();
        }

        /// <summary>
        /// Views the same framework instance through the EventArgs wrapper, mirroring the
        /// constructor that accepts an EventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs() { return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_DataGridViewEditingControlShowingEventArgs); }


        /// <summary>
        /// Gets the run-time type of the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType() { return _DataGridViewEditingControlShowingEventArgs.GetType(); }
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
        public object Unwrap() { return _DataGridViewEditingControlShowingEventArgs; }

        /// <summary>
        /// Gets the pointer to the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewEditingControlShowingEventArgs); }

        /// <summary>
        /// Represents the current instance as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewEditingControlShowingEventArgs); }

    }

}
