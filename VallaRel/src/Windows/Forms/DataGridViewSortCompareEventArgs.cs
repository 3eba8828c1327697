/*
 * Wraps System.Windows.Forms.DataGridViewSortCompareEventArgs so that a custom comparison can be
 * answered through IClrObject. It exposes the column, the two cell values and the two row indexes
 * read-only, with each cell value offered both as a plain object and as a ClrObject. It also
 * exposes the writable SortResult and Handled, which write straight into the stored WinForms
 * instance. A handler reads the two values, sets SortResult and sets Handled, and the grid sees
 * those writes because it holds the same instance. Implicit operators and AsHandledEventArgs pass
 * that instance between the wrapper, WinForms, ClrObject and HandledEventArgs forms.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VallaRel.Common;

#endregion

namespace VallaRel.Windows.Forms
{
    public class DataGridViewSortCompareEventArgs: IClrObject
    {
        #region Private fields

        /// <summary>
        /// The one WinForms instance behind every property; the first constructor sets it and
        /// nothing reassigns it. SortResult and Handled are written into it, not kept in the
        /// wrapper.
        /// </summary>
        System.Windows.Forms.DataGridViewSortCompareEventArgs _DataGridViewSortCompareEventArgs;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference without a null check; null makes later member access throw
        /// NullReferenceException.
        /// </summary>
        public DataGridViewSortCompareEventArgs(System.Windows.Forms.DataGridViewSortCompareEventArgs dataGridViewSortCompareEventArgs) 
        {
            _DataGridViewSortCompareEventArgs = dataGridViewSortCompareEventArgs;
        }
        /// <summary>
        /// Builds new WinForms args from the column, the two values and their row indexes, in that
        /// order, and wraps it.
        /// </summary>
        public DataGridViewSortCompareEventArgs(DataGridViewColumn dataGridViewColumn, Object cellValue1, Object cellValue2, Int32 rowIndex1, Int32 rowIndex2) : this(new System.Windows.Forms.DataGridViewSortCompareEventArgs(dataGridViewColumn, cellValue1, cellValue2, rowIndex1, rowIndex2))
        {
        }
        /// <summary>
        /// Same as the overload above, but each ClrObject value goes through ClrUtils.UnwrapObject
        /// first, so the WinForms object receives the plain values.
        /// </summary>
        public DataGridViewSortCompareEventArgs(DataGridViewColumn dataGridViewColumn, ClrObject cellValue1, ClrObject cellValue2, Int32 rowIndex1, Int32 rowIndex2) : this(new System.Windows.Forms.DataGridViewSortCompareEventArgs(dataGridViewColumn, ClrUtils.UnwrapObject(cellValue1), ClrUtils.UnwrapObject(cellValue2), rowIndex1, rowIndex2))
        {
        }
        /// <summary>
        /// Unwraps a HandledEventArgs wrapper to this WinForms type through ClrUtils.UnWrap.
        /// </summary>
        public DataGridViewSortCompareEventArgs(VallaRel.ComponentModel.HandledEventArgs handledeventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewSortCompareEventArgs>(handledeventargs))
        {
        }

        #region implicit operators

        /// <summary>
        /// Returns null for a null source, otherwise a new wrapper sharing the instance.
        /// </summary>
        public static implicit operator DataGridViewSortCompareEventArgs(System.Windows.Forms.DataGridViewSortCompareEventArgs dataGridViewSortCompareEventArgs)
        {
            return dataGridViewSortCompareEventArgs == null ? null : new DataGridViewSortCompareEventArgs(dataGridViewSortCompareEventArgs);
        }
        /// <summary>
        /// Returns the inner instance itself, so SortResult and Handled set through the wrapper are
        /// already on it.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewSortCompareEventArgs(DataGridViewSortCompareEventArgs dataGridViewSortCompareEventArgs)
        {
            return dataGridViewSortCompareEventArgs == null ? null : dataGridViewSortCompareEventArgs._DataGridViewSortCompareEventArgs;
        }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject unwraps to another type.
        /// </summary>
        public static implicit operator DataGridViewSortCompareEventArgs(ClrObject rObject) 
        {
            return rObject == null ? null : new DataGridViewSortCompareEventArgs((System.Windows.Forms.DataGridViewSortCompareEventArgs) ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DataGridViewSortCompareEventArgs dataGridViewSortCompareEventArgs)
        {
            return dataGridViewSortCompareEventArgs == null ? null : ClrUtils.AsClrObject(dataGridViewSortCompareEventArgs._DataGridViewSortCompareEventArgs);
        }

        #endregion

        #endregion

        #region Public/Protected Properties

        /// <summary>
        /// The first value as a plain object, returned unchanged from the inner instance.
        /// </summary>
        [DispId(0)]
        public Object CellValue1
        {
            get
            {
                return _DataGridViewSortCompareEventArgs.CellValue1;
            }
        }
        /// <summary>
        /// The same first value passed through ClrUtils.AsClrObject, for callers that work in
        /// ClrObject; the trailing underscore keeps the name apart from CellValue1.
        /// </summary>
        [DispId(1)]
        public ClrObject CellValue1_
        {
            get
            {
                return ClrUtils.AsClrObject(_DataGridViewSortCompareEventArgs.CellValue1);
            }
        }
        /// <summary>
        /// The second value, returned unchanged; compare it with CellValue1 to decide SortResult.
        /// </summary>
        [DispId(2)]
        public Object CellValue2
        {
            get
            {
                return _DataGridViewSortCompareEventArgs.CellValue2;
            }
        }
        /// <summary>
        /// The second value converted through ClrUtils.AsClrObject, like CellValue1_.
        /// </summary>
        [DispId(3)]
        public ClrObject CellValue2_
        {
            get
            {
                return ClrUtils.AsClrObject(_DataGridViewSortCompareEventArgs.CellValue2);
            }
        }
        /// <summary>
        /// The column the two values come from, read from the inner instance.
        /// </summary>
        [DispId(4)]
        public DataGridViewColumn Column
        {
            get
            {
                return _DataGridViewSortCompareEventArgs.Column;
            }
        }
        /// <summary>
        /// The row index that goes with CellValue1; RowIndex2 goes with CellValue2.
        /// </summary>
        [DispId(5)]
        public Int32 RowIndex1
        {
            get
            {
                return _DataGridViewSortCompareEventArgs.RowIndex1;
            }
        }
        [DispId(6)]
        public Int32 RowIndex2
        {
            get
            {
                return _DataGridViewSortCompareEventArgs.RowIndex2;
            }
        }
        /// <summary>
        /// Follows the usual comparison sign convention: negative puts the row at RowIndex1 first,
        /// zero ties them and positive puts it after. For example, with values 2 and 5, setting -1
        /// orders the row at RowIndex1 first.
        /// </summary>
        [DispId(7)]
        public Int32 SortResult
        {
            get
            {
                return _DataGridViewSortCompareEventArgs.SortResult;
            }
            set
            {
                _DataGridViewSortCompareEventArgs.SortResult = value;
            }
        }
        /// <summary>
        /// DataGridView applies SortResult only when this is true; leave it false and the grid
        /// falls back to its own comparison.
        /// </summary>
        [DispId(8)]
        public Boolean Handled
        {
            get
            {
                return _DataGridViewSortCompareEventArgs.Handled;
            }
            set
            {
                _DataGridViewSortCompareEventArgs.Handled = value;
            }
        }

        #endregion

        #region Public/Protected Methods

        /// <summary>
        /// Method dispatch ids run from 9 to 18, after the nine property ids 0 to 8. Adding a
        /// property shifts all of them.
        /// </summary>
        [DispId(9)]
        public override string ToString()
		{
            return _DataGridViewSortCompareEventArgs.ToString();
		}
        [DispId(10)]
        public override bool Equals(Object obj)
		{
            // Compares after unwrapping the argument, so the inner WinForms object's Equals
            // decides the result.
            return _DataGridViewSortCompareEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(11)]
        public bool Equals(ClrObject obj)
		{
            return _DataGridViewSortCompareEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(12)]
        public override int GetHashCode()
		{
            return _DataGridViewSortCompareEventArgs.GetHashCode();
		}
        /// <summary>
        /// Exposes the same inner instance as a HandledEventArgs wrapper through ClrUtils.Wrap, so
        /// Handled set through it reaches this object.
        /// </summary>
        [DispId(13)]
        public VallaRel.ComponentModel.HandledEventArgs AsHandledEventArgs()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.HandledEventArgs>(_DataGridViewSortCompareEventArgs);
        }
        /// <summary>
        /// Hides object.GetType to report the inner WinForms type; calls through an object
        /// reference still see the wrapper type.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _DataGridViewSortCompareEventArgs.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(16)]
        public Object Unwrap()
        {
            return _DataGridViewSortCompareEventArgs;
        }
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataGridViewSortCompareEventArgs);
        }
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataGridViewSortCompareEventArgs);
        }

        #endregion
    }
}
