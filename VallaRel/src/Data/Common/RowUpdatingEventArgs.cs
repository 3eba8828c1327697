/*
 * Wraps the arguments a DataAdapter's RowUpdating event carries, before a row's command runs,
 * forwarding each member to a held System.Data.Common.RowUpdatingEventArgs. Construction mirrors
 * the row-updated wrapper: from a framework object, from an unwrapped EventArgs, or from a row,
 * command, statement type and table mapping. Command is writable here, alongside Errors and
 * Status, and there is no row count or row copy. Every write lands on the framework object, so a
 * handler's changes are visible to whoever raised the event.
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
    [Guid("92014A2A-0E07-4342-9F25-4775525B92BE")]
    [ComVisible(true)]
    public class RowUpdatingEventArgs : IClrObject
    {
        System.Data.Common.RowUpdatingEventArgs _RowUpdatingEventArgs;

        public RowUpdatingEventArgs(System.Data.Common.RowUpdatingEventArgs rowUpdatingEventArgs)
        {
            _RowUpdatingEventArgs = rowUpdatingEventArgs;
        }

        public RowUpdatingEventArgs(DataRow dataRow, IDbCommand command, System.Data.StatementType statementType, DataTableMapping tableMapping)
        {
            // The command is unwrapped to the framework IDbCommand, and the row and table mapping
            // are cast, before the new framework object is built.
            _RowUpdatingEventArgs = new System.Data.Common.RowUpdatingEventArgs((System.Data.DataRow)dataRow, ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, (System.Data.Common.DataTableMapping)tableMapping);
        }

        public RowUpdatingEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Data.Common.RowUpdatingEventArgs>(eventargs))
        {
        }

        public static implicit operator RowUpdatingEventArgs(System.Data.Common.RowUpdatingEventArgs rowUpdatingEventArgs)
        {
            return rowUpdatingEventArgs == null ? null : new RowUpdatingEventArgs(rowUpdatingEventArgs);
        }

        public static implicit operator System.Data.Common.RowUpdatingEventArgs(RowUpdatingEventArgs rowUpdatingEventArgs)
        {
            return rowUpdatingEventArgs == null ? null : rowUpdatingEventArgs._RowUpdatingEventArgs;
        }

        public static implicit operator RowUpdatingEventArgs(ClrObject rObject)
        {
            return rObject == null ? null : new RowUpdatingEventArgs((System.Data.Common.RowUpdatingEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(RowUpdatingEventArgs rowUpdatingEventArgs)
        {
            return rowUpdatingEventArgs == null ? null : ClrUtils.AsClrObject(rowUpdatingEventArgs._RowUpdatingEventArgs);
        }
        #region properties
        /// <summary>
        /// Dispatch ids are numbered per class and differ from the row-updated wrapper. For
        /// example, Status is 4 here but 6 there, so callers cannot reuse ids across the two.
        /// </summary>
        [ComVisible(true)]
        [DispId(0)]
        public IDbCommand Command
        {
            get
            {
                return ClrUtils.Wrap<IDbCommand>(_RowUpdatingEventArgs.Command);
            }
            set
            {
                // Unwraps the incoming command and replaces the framework object's command. A
                // handler can swap in a different command this way.
                _RowUpdatingEventArgs.Command = ClrUtils.UnWrap<System.Data.IDbCommand>(value);
            }
        }


        [ComVisible(true)]
        [DispId(1)]
        public Exception Errors
        {
            get
            {
                return (Exception)_RowUpdatingEventArgs.Errors;
            }
            set
            {
                // Cast back to System.Exception so the framework object stores a framework
                // exception.
                _RowUpdatingEventArgs.Errors = (System.Exception)value;
            }
        }


        [ComVisible(true)]
        [DispId(2)]
        public DataRow Row
        {
            get
            {
                return (DataRow)_RowUpdatingEventArgs.Row;
            }
        }


        [ComVisible(true)]
        [DispId(3)]
        public System.Data.StatementType StatementType
        {
            get
            {
                return _RowUpdatingEventArgs.StatementType;
            }
        }


        [ComVisible(true)]
        [DispId(4)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                return _RowUpdatingEventArgs.Status;
            }
            set
            {
                // The framework object reads the status from here after the handler returns.
                _RowUpdatingEventArgs.Status = value;
            }
        }


        [ComVisible(true)]
        [DispId(5)]
        public DataTableMapping TableMapping
        {
            get
            {
                return (DataTableMapping)_RowUpdatingEventArgs.TableMapping;
            }
        }
        #endregion


        #region methods

        [ComVisible(true)]
        [DispId(6)]
        public override string ToString()
        {
            return ((System.Object)_RowUpdatingEventArgs).ToString();
        }


        [ComVisible(true)]
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // ClrUtils.UnwrapObject unwraps the argument before the framework object's Equals
            // runs. GetHashCode below also comes from that object, so the two stay consistent.
            return ((System.Object)_RowUpdatingEventArgs).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_RowUpdatingEventArgs).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(9)]
        public override int GetHashCode()
        {
            return ((System.Object)_RowUpdatingEventArgs).GetHashCode();
        }


        [ComVisible(true)]
        [DispId(10)]
        public EventArgs AsEventArgs()
        {
            // Returns the same object viewed as its EventArgs base, which the EventArgs
            // constructor above can take back.
            return ClrUtils.Wrap<EventArgs>(_RowUpdatingEventArgs);
        }


        [ComVisible(true)]
        [DispId(11)]
        public new Type GetType()
        {
            // Reports the framework object's type, while GetWrappedType reports the wrapper's type
            // through base.
            return (Type)((System.Object)_RowUpdatingEventArgs).GetType();
        }


        [ComVisible(true)]
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [ComVisible(true)]
        [DispId(13)]
        public object Unwrap()
        {
            return _RowUpdatingEventArgs;
        }


        [ComVisible(true)]
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RowUpdatingEventArgs);
        }


        [ComVisible(true)]
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RowUpdatingEventArgs);
        }
        #endregion


    }
}
