/*
 * Wraps the Windows Forms args a DataGridView raises when a row divider is double-clicked,
 * exposing the row index together with the mouse details it inherits from HandledMouseEventArgs. A
 * single private field holds the framework object. Constructors adopt it, build it from a row
 * index and a HandledMouseEventArgs, or extract it from a HandledMouseEventArgs wrapper through
 * ClrUtils. Implicit operators convert among the wrapper, the framework type and ClrObject,
 * mapping null to null. Handled is the only settable property, and its setter writes into the held
 * object so a handler can mark the double-click as dealt with.
 */
using System;
using System.Windows.Forms;
using System.Web;


using System.Drawing;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewRowDividerDoubleClickEventArgs : IClrObject
    {
        /// <summary>
        /// The only state, held by reference. Every property forwards to it, so nothing here can
        /// drift from the framework object.
        /// </summary>
        System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs _DataGridViewRowDividerDoubleClickEventArgs;


        /// <summary>
        /// Stores the reference as given. A null here surfaces later as NullReferenceException from
        /// any member.
        /// </summary>
        public DataGridViewRowDividerDoubleClickEventArgs(System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs dataGridViewRowDividerDoubleClickEventArgs)
        {
            _DataGridViewRowDividerDoubleClickEventArgs = dataGridViewRowDividerDoubleClickEventArgs;
        }
        /// <summary>
        /// The mouse values reported by Button, Clicks, X, Y and Delta come from e through the
        /// framework constructor. rowIndex is kept separately and comes back through RowIndex.
        /// </summary>
        public DataGridViewRowDividerDoubleClickEventArgs(System.Int32 rowIndex, HandledMouseEventArgs e)
        {
            _DataGridViewRowDividerDoubleClickEventArgs = new System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs(rowIndex, (System.Windows.Forms.HandledMouseEventArgs)e);
        }

        /// <summary>
        /// Chains through ClrUtils.UnWrap so a value typed as HandledMouseEventArgs can be viewed
        /// as this more specific wrapper.
        /// </summary>
        public DataGridViewRowDividerDoubleClickEventArgs(HandledMouseEventArgs handledmouseeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs>(handledmouseeventargs))
        {

        }


        /// <summary>
        /// Returns null for null and a new wrapper otherwise, so two conversions of one framework
        /// object give two wrappers.
        /// </summary>
        public static implicit operator DataGridViewRowDividerDoubleClickEventArgs(System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs dataGridViewRowDividerDoubleClickEventArgs)
        {
            return (dataGridViewRowDividerDoubleClickEventArgs == null) ? null : new DataGridViewRowDividerDoubleClickEventArgs(dataGridViewRowDividerDoubleClickEventArgs);
        }
        public static implicit operator System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs(DataGridViewRowDividerDoubleClickEventArgs dataGridViewRowDividerDoubleClickEventArgs)
        {
            return (dataGridViewRowDividerDoubleClickEventArgs == null) ? null : (System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs)dataGridViewRowDividerDoubleClickEventArgs._DataGridViewRowDividerDoubleClickEventArgs;
        }

        /// <summary>
        /// Casts the unwrapped ClrObject value to the framework type, which throws
        /// InvalidCastException for any other type.
        /// </summary>
        public static implicit operator DataGridViewRowDividerDoubleClickEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new DataGridViewRowDividerDoubleClickEventArgs((System.Windows.Forms.DataGridViewRowDividerDoubleClickEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewRowDividerDoubleClickEventArgs dataGridViewRowDividerDoubleClickEventArgs)
        {
            return (dataGridViewRowDividerDoubleClickEventArgs == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(dataGridViewRowDividerDoubleClickEventArgs._DataGridViewRowDividerDoubleClickEventArgs);
        }


        [System.Runtime.InteropServices.DispId(0)]
        public System.Int32 RowIndex
        {
            get { return _DataGridViewRowDividerDoubleClickEventArgs.RowIndex; }
        }
        /// <summary>
        /// The setter writes to the inner object, which is what the grid inspects after the
        /// handlers return to learn whether the event was handled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool Handled
        {
            get { return _DataGridViewRowDividerDoubleClickEventArgs.Handled; }
            set { _DataGridViewRowDividerDoubleClickEventArgs.Handled = value; }
        }
        /// <summary>
        /// Button, Clicks, X, Y and Delta are read-only and forward to the framework mouse data the
        /// args were created with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Windows.Forms.MouseButtons Button
        {
            get { return _DataGridViewRowDividerDoubleClickEventArgs.Button; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int Clicks
        {
            get { return _DataGridViewRowDividerDoubleClickEventArgs.Clicks; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int X
        {
            get { return _DataGridViewRowDividerDoubleClickEventArgs.X; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public int Y
        {
            get { return _DataGridViewRowDividerDoubleClickEventArgs.Y; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public int Delta
        {
            get { return _DataGridViewRowDividerDoubleClickEventArgs.Delta; }
        }
        /// <summary>
        /// The framework Location pairs X and Y, so X 40 and Y 12 give (40, 12). That point is then
        /// cast to VallaRel.Drawing.Point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Drawing.Point Location
        {
            get { return (VallaRel.Drawing.Point)_DataGridViewRowDividerDoubleClickEventArgs.Location; }
        }


       
        [System.Runtime.InteropServices.DispId(8)]
       public override string ToString()
        {
            return _DataGridViewRowDividerDoubleClickEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject, and the inner object's Equals
            // decides the result for that unwrapped value.
            return _DataGridViewRowDividerDoubleClickEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewRowDividerDoubleClickEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            // Forwards to the inner object so that hashing matches the forwarded Equals.
            return _DataGridViewRowDividerDoubleClickEventArgs.GetHashCode();
        }

        /// <summary>
        /// Exposes the same inner object through the HandledMouseEventArgs wrapper, the counterpart
        /// of the constructor that accepts one. No framework object is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public HandledMouseEventArgs AsHandledMouseEventArgs() { return VallaRel.Common.ClrUtils.Wrap<HandledMouseEventArgs>(_DataGridViewRowDividerDoubleClickEventArgs); }


        /// <summary>
        /// Gets the run-time type of the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType() { return _DataGridViewRowDividerDoubleClickEventArgs.GetType(); }
        /// <summary>
        /// Returns the type of the wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Gets the inner, un-wrapped instance.
        /// That is to say the underlying framework object, not the VallaRel object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() { return _DataGridViewRowDividerDoubleClickEventArgs; }

        /// <summary>
        /// Gets the pointer to the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewRowDividerDoubleClickEventArgs); }

        /// <summary>
        /// Represents the current instance as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewRowDividerDoubleClickEventArgs); }

    }

}
