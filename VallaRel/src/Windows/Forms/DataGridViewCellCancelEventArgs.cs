/*
 * Wraps System.Windows.Forms.DataGridViewCellCancelEventArgs for use through IClrObject. It
 * exposes the cell's column and row indexes as read-only values and a writable Cancel flag. Every
 * getter and the Cancel setter go straight to the one stored WinForms instance, so a handler that
 * sets Cancel on the wrapper changes the instance the grid raised. Implicit operators and As
 * methods move the same data between the wrapper, the WinForms type, ClrObject and the
 * CancelEventArgs wrapper.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Common;

#endregion

namespace VallaRel.Windows.Forms
{
    public class DataGridViewCellCancelEventArgs: IClrObject
    {
        #region Private fields

        /// <summary>
        /// The single inner instance; the first constructor sets it and nothing changes it. Writes
        /// to Cancel land here, so two wrappers around one instance share that flag.
        /// </summary>
        System.Windows.Forms.DataGridViewCellCancelEventArgs _DataGridViewCellCancelEventArgs;

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps whatever reference it gets, null included; the conversion operators check for null
        /// before they call it.
        /// </summary>
        public DataGridViewCellCancelEventArgs(System.Windows.Forms.DataGridViewCellCancelEventArgs dataGridViewCellCancelEventArgs) 
        {
            _DataGridViewCellCancelEventArgs = dataGridViewCellCancelEventArgs;
        }
        /// <summary>
        /// Creates the WinForms args for a given cell, column first and row second, and wraps it.
        /// </summary>
        public DataGridViewCellCancelEventArgs(Int32 columnIndex, Int32 rowIndex) : this(new System.Windows.Forms.DataGridViewCellCancelEventArgs(columnIndex, rowIndex))
        {
        }
        /// <summary>
        /// Accepts a CancelEventArgs wrapper and unwraps it to this WinForms type through
        /// ClrUtils.UnWrap.
        /// </summary>
        public DataGridViewCellCancelEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellCancelEventArgs>(canceleventargs))
        {
        }

        #region implicit operators

        /// <summary>
        /// Null stays null, so converting a missing event args object gives no wrapper.
        /// </summary>
        public static implicit operator DataGridViewCellCancelEventArgs(System.Windows.Forms.DataGridViewCellCancelEventArgs dataGridViewCellCancelEventArgs)
        {
            return dataGridViewCellCancelEventArgs == null ? null : new DataGridViewCellCancelEventArgs(dataGridViewCellCancelEventArgs);
        }
        /// <summary>
        /// Returns the inner instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewCellCancelEventArgs(DataGridViewCellCancelEventArgs dataGridViewCellCancelEventArgs)
        {
            return dataGridViewCellCancelEventArgs == null ? null : dataGridViewCellCancelEventArgs._DataGridViewCellCancelEventArgs;
        }
        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is some other type.
        /// </summary>
        public static implicit operator DataGridViewCellCancelEventArgs(ClrObject rObject) 
        {
            return rObject == null ? null : new DataGridViewCellCancelEventArgs((System.Windows.Forms.DataGridViewCellCancelEventArgs) ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewCellCancelEventArgs dataGridViewCellCancelEventArgs)
        {
            return dataGridViewCellCancelEventArgs == null ? null : ClrUtils.AsClrObject(dataGridViewCellCancelEventArgs._DataGridViewCellCancelEventArgs);
        }

        #endregion

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// Forwards the inner column index. For example, args built with (3, 7) report 3 here and 7
        /// from RowIndex.
        /// </summary>
        [DispId(0)]
        public Int32 ColumnIndex
        {
            get
            {
                return _DataGridViewCellCancelEventArgs.ColumnIndex;
            }
        }
        [DispId(1)]
        public Int32 RowIndex
        {
            get
            {
                return _DataGridViewCellCancelEventArgs.RowIndex;
            }
        }
        /// <summary>
        /// Get and set both pass through to the inner object; setting true on the wrapper marks the
        /// WinForms instance as cancelled.
        /// </summary>
        [DispId(2)]
        public Boolean Cancel
        {
            get
            {
                return _DataGridViewCellCancelEventArgs.Cancel;
            }
            set
            {
                _DataGridViewCellCancelEventArgs.Cancel = value;
            }
        }

        #endregion

        #region Public/Protected Methods

        /// <summary>
        /// Methods take dispatch ids 3 to 12 after the three properties' 0 to 2.
        /// </summary>
        [DispId(3)]
        public override string ToString()
		{
            return _DataGridViewCellCancelEventArgs.ToString();
		}
        [DispId(4)]
        public override bool Equals(Object obj)
		{
            // The argument is unwrapped before the inner object's Equals runs, so the result is
            // that of the WinForms instance.
            return _DataGridViewCellCancelEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(5)]
        public bool Equals(ClrObject obj)
		{
            return _DataGridViewCellCancelEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(6)]
        public override int GetHashCode()
		{
            return _DataGridViewCellCancelEventArgs.GetHashCode();
		}
        /// <summary>
        /// Exposes the same inner object as a CancelEventArgs wrapper through ClrUtils.Wrap, so a
        /// Cancel set there still reaches this instance.
        /// </summary>
        [DispId(7)]
        public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_DataGridViewCellCancelEventArgs);
        }
        /// <summary>
        /// Hides object.GetType to report the inner WinForms type; a call through an object
        /// reference still gives the wrapper type.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _DataGridViewCellCancelEventArgs.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own class type through base.GetType.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(10)]
        public Object Unwrap()
        {
            return _DataGridViewCellCancelEventArgs;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataGridViewCellCancelEventArgs);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewCellCancelEventArgs);
        }

        #endregion
    }
}
