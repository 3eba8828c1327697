/*
 * Wraps a Windows Forms DataGridView data-error event-args object so script or COM callers can
 * inspect a grid's data error and respond to it. One private field holds the framework object.
 * Constructors adopt an existing one, build one from an exception, cell coordinates and an error
 * context, or extract one from a cell-cancel args wrapper. Implicit operators convert among the
 * wrapper, the framework type and ClrObject, passing null through as null. The two settable
 * properties, ThrowException and Cancel, write straight into the held object, which is how a
 * handler's decision reaches the grid that raised the event.
 */
using System;
using System.Windows.Forms;
using System.Web;



namespace VallaRel.Windows.Forms
{
    public class DataGridViewDataErrorEventArgs : IClrObject
    {
        /// <summary>
        /// Held by reference. Every member reads or writes this one framework instance, so the
        /// wrapper has no separate state to keep in sync.
        /// </summary>
        System.Windows.Forms.DataGridViewDataErrorEventArgs _DataGridViewDataErrorEventArgs;


        public DataGridViewDataErrorEventArgs(System.Windows.Forms.DataGridViewDataErrorEventArgs dataGridViewDataErrorEventArgs)
        {
            _DataGridViewDataErrorEventArgs = dataGridViewDataErrorEventArgs;
        }

        /// <summary>
        /// The exception is cast to System.Exception and the indices pass through unchanged. For
        /// example, columnIndex 2 and rowIndex 5 read back as ColumnIndex 2 and RowIndex 5.
        /// </summary>
        public DataGridViewDataErrorEventArgs(Exception exception, int columnIndex, int rowIndex, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            _DataGridViewDataErrorEventArgs = new System.Windows.Forms.DataGridViewDataErrorEventArgs((System.Exception)exception, columnIndex, rowIndex, context);
        }

        /// <summary>
        /// Chains to the adopting constructor with what ClrUtils.UnWrap extracts from the
        /// cell-cancel args, using that result as the framework data-error type.
        /// </summary>
        public DataGridViewDataErrorEventArgs(DataGridViewCellCancelEventArgs datagridviewcellcanceleventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewDataErrorEventArgs>(datagridviewcellcanceleventargs))
        {

        }


        /// <summary>
        /// Returns null for null. Otherwise it makes a new wrapper on every conversion, so wrapper
        /// identity is not stable across conversions even when the framework object is the same.
        /// </summary>
        public static implicit operator DataGridViewDataErrorEventArgs(System.Windows.Forms.DataGridViewDataErrorEventArgs dataGridViewDataErrorEventArgs)
        {
            return (dataGridViewDataErrorEventArgs == null) ? null : new DataGridViewDataErrorEventArgs(dataGridViewDataErrorEventArgs);
        }
        public static implicit operator System.Windows.Forms.DataGridViewDataErrorEventArgs(DataGridViewDataErrorEventArgs dataGridViewDataErrorEventArgs)
        {
            return (dataGridViewDataErrorEventArgs == null) ? null : (System.Windows.Forms.DataGridViewDataErrorEventArgs)dataGridViewDataErrorEventArgs._DataGridViewDataErrorEventArgs;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework data-error type, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator DataGridViewDataErrorEventArgs(ClrObject rObject)
        {
            return (rObject == null) ? null : new DataGridViewDataErrorEventArgs((System.Windows.Forms.DataGridViewDataErrorEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewDataErrorEventArgs dataGridViewDataErrorEventArgs)
        {
            return (dataGridViewDataErrorEventArgs == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(dataGridViewDataErrorEventArgs._DataGridViewDataErrorEventArgs);
        }


        [System.Runtime.InteropServices.DispId(0)]
        public System.Windows.Forms.DataGridViewDataErrorContexts Context
        {
            get { return _DataGridViewDataErrorEventArgs.Context; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public Exception Exception
        {
            get { return (Exception)_DataGridViewDataErrorEventArgs.Exception; }
        }
        /// <summary>
        /// When this is true after the DataError handlers return, the DataGridView rethrows
        /// Exception. The setter writes through to the inner object because that is the object the
        /// grid checks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool ThrowException
        {
            get { return _DataGridViewDataErrorEventArgs.ThrowException; }
            set { _DataGridViewDataErrorEventArgs.ThrowException = value; }
        }
        /// <summary>
        /// ColumnIndex and RowIndex are read-only and come from the framework object. They locate
        /// the cell whose value caused the error.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int ColumnIndex
        {
            get { return _DataGridViewDataErrorEventArgs.ColumnIndex; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int RowIndex
        {
            get { return _DataGridViewDataErrorEventArgs.RowIndex; }
        }
        /// <summary>
        /// Cancel is inherited from the framework cell-cancel args. The setter writes through, so
        /// the grid sees a handler's choice when it reads the args back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Cancel
        {
            get { return _DataGridViewDataErrorEventArgs.Cancel; }
            set { _DataGridViewDataErrorEventArgs.Cancel = value; }
        }


       
        [System.Runtime.InteropServices.DispId(6)]
       public override string ToString()
        {
            return _DataGridViewDataErrorEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped through ClrUtils.UnwrapObject before the inner object's
            // Equals runs, so the comparison is against that unwrapped value.
            return _DataGridViewDataErrorEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _DataGridViewDataErrorEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Uses the inner object's hash so that it stays consistent with the forwarded Equals.
            return _DataGridViewDataErrorEventArgs.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object as a DataGridViewCellCancelEventArgs. It is the reverse of
        /// the constructor that accepts one, and no new framework object is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public DataGridViewCellCancelEventArgs AsDataGridViewCellCancelEventArgs() { return VallaRel.Common.ClrUtils.Wrap<DataGridViewCellCancelEventArgs>(_DataGridViewDataErrorEventArgs); }


        /// <summary>
        /// Gets the run-time type of the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType() { return _DataGridViewDataErrorEventArgs.GetType(); }
        /// <summary>
        /// Returns the type of the wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Gets the inner, un-wrapped instance.
        /// That is to say the underlying framework object, not the VallaRel object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() { return _DataGridViewDataErrorEventArgs; }

        /// <summary>
        /// Gets the pointer to the inner framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewDataErrorEventArgs); }

        /// <summary>
        /// Represents the current instance as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewDataErrorEventArgs); }

    }

}
