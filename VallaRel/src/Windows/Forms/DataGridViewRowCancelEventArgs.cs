/*
 * Puts a System.Windows.Forms.DataGridViewRowCancelEventArgs behind the IClrObject interface. It
 * exposes the affected row read-only and the Cancel flag read-write. Both go through the stored
 * WinForms instance, so setting Cancel here changes that instance. Conversions to and from the
 * WinForms type and ClrObject, plus the AsCancelEventArgs view, pass the same instance along.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Common;

#endregion

namespace VallaRel.Windows.Forms
{
    public class DataGridViewRowCancelEventArgs: IClrObject
    {
        #region Private fields

        /// <summary>
        /// Holds the WinForms instance that every member reads from; it is set once, in the first
        /// constructor.
        /// </summary>
        System.Windows.Forms.DataGridViewRowCancelEventArgs _DataGridViewRowCancelEventArgs;

        #endregion

        #region Constructors

        /// <summary>
        /// Saves the reference unchecked; a null here surfaces later as NullReferenceException in
        /// Row, Cancel, ToString, Equals, GetHashCode or GetType.
        /// </summary>
        public DataGridViewRowCancelEventArgs(System.Windows.Forms.DataGridViewRowCancelEventArgs dataGridViewRowCancelEventArgs) 
        {
            _DataGridViewRowCancelEventArgs = dataGridViewRowCancelEventArgs;
        }
        /// <summary>
        /// Creates new WinForms args for the given row and delegates to the storing constructor.
        /// </summary>
        public DataGridViewRowCancelEventArgs(DataGridViewRow dataGridViewRow) : this(new System.Windows.Forms.DataGridViewRowCancelEventArgs(dataGridViewRow))
        {
        }
        /// <summary>
        /// Gets the WinForms object back out of a CancelEventArgs wrapper through ClrUtils.UnWrap.
        /// </summary>
        public DataGridViewRowCancelEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowCancelEventArgs>(canceleventargs))
        {
        }

        #region implicit operators

        /// <summary>
        /// Returns null for null, otherwise a new wrapper around the same instance.
        /// </summary>
        public static implicit operator DataGridViewRowCancelEventArgs(System.Windows.Forms.DataGridViewRowCancelEventArgs dataGridViewRowCancelEventArgs)
        {
            return dataGridViewRowCancelEventArgs == null ? null : new DataGridViewRowCancelEventArgs(dataGridViewRowCancelEventArgs);
        }
        /// <summary>
        /// Gives back the stored instance, so a Cancel set through the wrapper is already present
        /// on it.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewRowCancelEventArgs(DataGridViewRowCancelEventArgs dataGridViewRowCancelEventArgs)
        {
            return dataGridViewRowCancelEventArgs == null ? null : dataGridViewRowCancelEventArgs._DataGridViewRowCancelEventArgs;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject unwraps to a different type.
        /// </summary>
        public static implicit operator DataGridViewRowCancelEventArgs(ClrObject rObject) 
        {
            return rObject == null ? null : new DataGridViewRowCancelEventArgs((System.Windows.Forms.DataGridViewRowCancelEventArgs) ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewRowCancelEventArgs dataGridViewRowCancelEventArgs)
        {
            return dataGridViewRowCancelEventArgs == null ? null : ClrUtils.AsClrObject(dataGridViewRowCancelEventArgs._DataGridViewRowCancelEventArgs);
        }

        #endregion

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// Read-only; returns the row held by the inner object.
        /// </summary>
        [DispId(0)]
        public DataGridViewRow Row
        {
            get
            {
                return _DataGridViewRowCancelEventArgs.Row;
            }
        }
        /// <summary>
        /// Reads and writes the inner object's flag directly. Setting it to true is visible to any
        /// code that still holds the WinForms instance.
        /// </summary>
        [DispId(1)]
        public Boolean Cancel
        {
            get
            {
                return _DataGridViewRowCancelEventArgs.Cancel;
            }
            set
            {
                _DataGridViewRowCancelEventArgs.Cancel = value;
            }
        }

        #endregion

        #region Public/Protected Methods

        /// <summary>
        /// Dispatch ids continue at 2 after the two properties, in declaration order.
        /// </summary>
        [DispId(2)]
        public override string ToString()
		{
            return _DataGridViewRowCancelEventArgs.ToString();
		}
        [DispId(3)]
        public override bool Equals(Object obj)
		{
            // Unwraps the argument so the inner WinForms object's Equals decides the result.
            return _DataGridViewRowCancelEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(4)]
        public bool Equals(ClrObject obj)
		{
            return _DataGridViewRowCancelEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(5)]
        public override int GetHashCode()
		{
            return _DataGridViewRowCancelEventArgs.GetHashCode();
		}
        /// <summary>
        /// Presents the inner object through ClrUtils.Wrap as a CancelEventArgs wrapper; this is
        /// the reverse of the constructor that takes one.
        /// </summary>
        [DispId(6)]
        public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_DataGridViewRowCancelEventArgs);
        }
        /// <summary>
        /// Hides object.GetType to report the inner WinForms type; it is not virtual dispatch, so
        /// an object-typed call returns the wrapper type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _DataGridViewRowCancelEventArgs.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public Object Unwrap()
        {
            return _DataGridViewRowCancelEventArgs;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataGridViewRowCancelEventArgs);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewRowCancelEventArgs);
        }

        #endregion
    }
}
