/*
 * Wraps the arguments that a DataAdapter's RowUpdated event carries, forwarding each member to a
 * held System.Data.Common.RowUpdatedEventArgs. A wrapper comes from one of three sources: an
 * existing framework object, a generic EventArgs unwrapped to this type, or a row, command,
 * statement type and table mapping from which a new framework object is built. Errors and Status
 * are the only writable members, and writes land on the framework object itself. So whoever holds
 * that object reads back a handler's change.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Data;
namespace VallaRel.Data.Common
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6CD21ECF-2739-4e7d-9A01-AB26A0244FED")]
    [ComVisible(true)]
    public class RowUpdatedEventArgs : IClrObject
    {
        System.Data.Common.RowUpdatedEventArgs _RowUpdatedEventArgs;

        public RowUpdatedEventArgs(System.Data.Common.RowUpdatedEventArgs rowUpdatedEventArgs)
        {
            _RowUpdatedEventArgs = rowUpdatedEventArgs;
        }

        /// <summary>
        /// Builds a fresh framework object. The row and table mapping are cast from the library's
        /// types, and ClrUtils.UnWrap&lt;IDbCommand&gt; turns the command into the framework
        /// command the constructor requires.
        /// </summary>
        public RowUpdatedEventArgs(DataRow dataRow, IDbCommand command, System.Data.StatementType statementType, DataTableMapping tableMapping)
        {
            _RowUpdatedEventArgs = new System.Data.Common.RowUpdatedEventArgs((System.Data.DataRow)dataRow, ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, (System.Data.Common.DataTableMapping)tableMapping);
        }

        /// <summary>
        /// Unwraps and then chains to the first constructor. An EventArgs received through a
        /// general handler can then be treated again as row-updated arguments.
        /// </summary>
        public RowUpdatedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Data.Common.RowUpdatedEventArgs>(eventargs))
        {
        }

        public static implicit operator RowUpdatedEventArgs(System.Data.Common.RowUpdatedEventArgs rowUpdatedEventArgs)
        {
            return rowUpdatedEventArgs == null ? null : new RowUpdatedEventArgs(rowUpdatedEventArgs);
        }

        public static implicit operator System.Data.Common.RowUpdatedEventArgs(RowUpdatedEventArgs rowUpdatedEventArgs)
        {
            return rowUpdatedEventArgs == null ? null : rowUpdatedEventArgs._RowUpdatedEventArgs;
        }

        public static implicit operator RowUpdatedEventArgs(ClrObject rObject)
        {
            return rObject == null ? null : new RowUpdatedEventArgs((System.Data.Common.RowUpdatedEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(RowUpdatedEventArgs rowUpdatedEventArgs)
        {
            return rowUpdatedEventArgs == null ? null : ClrUtils.AsClrObject(rowUpdatedEventArgs._RowUpdatedEventArgs);
        }
        #region properties
        /// <summary>
        /// Dispatch id 0, the default member, is Command here. The command that ran is re-wrapped
        /// as IDbCommand and has no setter, unlike the row-updating arguments.
        /// </summary>
        [ComVisible(true)]
        [DispId(0)]
        public IDbCommand Command
        {
            get
            {
                return ClrUtils.Wrap<IDbCommand>(_RowUpdatedEventArgs.Command);
            }
        }


        [ComVisible(true)]
        [DispId(1)]
        public Exception Errors
        {
            get
            {
                return (Exception)_RowUpdatedEventArgs.Errors;
            }
            set
            {
                // The value is cast back to System.Exception, so the framework object always
                // stores a framework exception.
                _RowUpdatedEventArgs.Errors = (System.Exception)value;
            }
        }


        [ComVisible(true)]
        [DispId(2)]
        public int RecordsAffected
        {
            get
            {
                return _RowUpdatedEventArgs.RecordsAffected;
            }
        }


        [ComVisible(true)]
        [DispId(3)]
        public DataRow Row
        {
            get
            {
                return (DataRow)_RowUpdatedEventArgs.Row;
            }
        }


        [ComVisible(true)]
        [DispId(4)]
        public int RowCount
        {
            get
            {
                // RowCount is how many rows CopyToRows writes. The target array therefore needs at
                // least arrayIndex + RowCount slots.
                return _RowUpdatedEventArgs.RowCount;
            }
        }


        [ComVisible(true)]
        [DispId(5)]
        public System.Data.StatementType StatementType
        {
            get
            {
                return _RowUpdatedEventArgs.StatementType;
            }
        }


        [ComVisible(true)]
        [DispId(6)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                return _RowUpdatedEventArgs.Status;
            }
            set
            {
                // Writes straight to the framework object, so the new status is what the code that
                // raised the event sees once the handler returns.
                _RowUpdatedEventArgs.Status = value;
            }
        }


        [ComVisible(true)]
        [DispId(7)]
        public DataTableMapping TableMapping
        {
            get
            {
                return (DataTableMapping)_RowUpdatedEventArgs.TableMapping;
            }
        }
        #endregion


        #region methods

        [ComVisible(true)]
        [DispId(8)]
        public void CopyToRows(DataRowArray array)
        {
            // Rows are written into the DataRow[] produced by the cast from DataRowArray, starting
            // at index 0.
            _RowUpdatedEventArgs.CopyToRows((System.Data.DataRow[])array);
        }


        [ComVisible(true)]
        [DispId(9)]
        public void CopyToRows(DataRowArray array, int arrayIndex)
        {
            // Copying starts at arrayIndex. With RowCount 3 and arrayIndex 2, slots 2 to 4 are
            // filled, so the array must be at least 5 long.
            _RowUpdatedEventArgs.CopyToRows((System.Data.DataRow[])array, arrayIndex);
        }


        [ComVisible(true)]
        [DispId(10)]
        public override string ToString()
        {
            return ((System.Object)_RowUpdatedEventArgs).ToString();
        }


        [ComVisible(true)]
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality and the hash both come from the framework object, and the argument is
            // unwrapped first through ClrUtils.UnwrapObject.
            return ((System.Object)_RowUpdatedEventArgs).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_RowUpdatedEventArgs).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(13)]
        public override int GetHashCode()
        {
            return ((System.Object)_RowUpdatedEventArgs).GetHashCode();
        }


        [ComVisible(true)]
        [DispId(14)]
        public EventArgs AsEventArgs()
        {
            // Hands back the same object viewed as EventArgs, the form that the EventArgs
            // constructor above accepts again.
            return ClrUtils.Wrap<EventArgs>(_RowUpdatedEventArgs);
        }


        [ComVisible(true)]
        [DispId(15)]
        public new Type GetType()
        {
            // Reports the framework arguments' runtime type, while GetWrappedType reports this
            // wrapper's type through base, which is System.Object.
            return (Type)((System.Object)_RowUpdatedEventArgs).GetType();
        }


        [ComVisible(true)]
        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [ComVisible(true)]
        [DispId(17)]
        public object Unwrap()
        {
            return _RowUpdatedEventArgs;
        }


        [ComVisible(true)]
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RowUpdatedEventArgs);
        }


        [ComVisible(true)]
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RowUpdatedEventArgs);
        }
        #endregion


    }
}
