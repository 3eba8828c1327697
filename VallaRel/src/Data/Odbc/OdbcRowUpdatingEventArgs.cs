/*
 * Wraps the arguments an ODBC data adapter passes before running the command for one row, for
 * callers of the IClrObject model. The single private field holds the System.Data.Odbc event args.
 * Command is read and written on that field directly, and the other members go through a cast to
 * System.Data.Common.RowUpdatingEventArgs. Command, Errors and Status are writable, so a handler
 * can swap the command, record an error or skip the row before anything is sent. Conversions to
 * and from the raw args and ClrObject map null to null.
 */
using VallaRel.Common;


using System;
using VallaRel.Data;
using VallaRel.Data.Common;
using IClrObject = VallaRel.IClrObject;

using Type = System.Type;

using System.Runtime.InteropServices;
using System.Data.Odbc;
using System.Data;



namespace VallaRel.Data.Odbc
{


    /// <summary>
    /// Represents System.Data.Odbc.OdbcRowUpdatingEventArgs as CLR friendly class.
    /// </summary>
    public class OdbcRowUpdatingEventArgs : IClrObject
    {
        /// <summary>
        /// Wrapped OdbcRowUpdatingEventArgs object.
        /// </summary>
        private System.Data.Odbc.OdbcRowUpdatingEventArgs _OdbcRowUpdatingEventArgs;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="odbcRowUpdatingEventArgs">Wrapped OdbcRowUpdatingEventArgs object.</param>
        public OdbcRowUpdatingEventArgs(System.Data.Odbc.OdbcRowUpdatingEventArgs odbcRowUpdatingEventArgs) : base()
        {
            // Stores the args as given. A null value makes every member that reads the field throw
            // NullReferenceException.
            _OdbcRowUpdatingEventArgs = odbcRowUpdatingEventArgs;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="row"></param>
        /// <param  name="command"></param>
        /// <param  name="statementType"></param>
        /// <param  name="tableMapping"></param>
        public OdbcRowUpdatingEventArgs(DataRow row, IDbCommand command, System.Data.StatementType statementType, DataTableMapping tableMapping) : base()
        {
            // The row and table mapping are cast to their System.Data types, and the command is
            // unwrapped by ClrUtils.UnWrap, so the System.Data constructor gets System.Data
            // objects throughout.
            _OdbcRowUpdatingEventArgs = new System.Data.Odbc.OdbcRowUpdatingEventArgs((System.Data.DataRow)row, ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, (System.Data.Common.DataTableMapping)tableMapping);
        }

        /// <seealso cref="OdbcRowUpdatingEventArgs.OdbcRowUpdatingEventArgs"/>
        public OdbcRowUpdatingEventArgs(RowUpdatingEventArgs rowupdatingeventargs) : this(
            ClrUtils.UnWrap<System.Data.Odbc.OdbcRowUpdatingEventArgs>(rowupdatingeventargs)
        )
        {
        }

        /// <summary>
        /// Converts to OdbcRowUpdatingEventArgs.
        /// </summary>
        /// <param  name="odbcRowUpdatingEventArgs"></param>
        /// <returns>OdbcRowUpdatingEventArgs</returns>
        public static implicit operator OdbcRowUpdatingEventArgs(System.Data.Odbc.OdbcRowUpdatingEventArgs odbcRowUpdatingEventArgs)
        {
            // Each conversion creates a new wrapper over the same args, and null becomes null.
            return (((odbcRowUpdatingEventArgs == null)) ? (null) : (new OdbcRowUpdatingEventArgs(odbcRowUpdatingEventArgs)));
        }

        /// <summary>
        /// Converts to OdbcRowUpdatingEventArgs.
        /// </summary>
        /// <param  name="odbcRowUpdatingEventArgs"></param>
        /// <returns>OdbcRowUpdatingEventArgs</returns>
        public static implicit operator System.Data.Odbc.OdbcRowUpdatingEventArgs(OdbcRowUpdatingEventArgs odbcRowUpdatingEventArgs)
        {
            // Returns the held args object itself. Setting Command or Status through that object
            // changes what the adapter will do.
            return (((odbcRowUpdatingEventArgs == null)) ? (null) : (odbcRowUpdatingEventArgs._OdbcRowUpdatingEventArgs));
        }

        /// <summary>
        /// Converts to OdbcRowUpdatingEventArgs.
        /// </summary>
        /// <param  name="rObject"></param>
        /// <returns>OdbcRowUpdatingEventArgs</returns>
        public static implicit operator OdbcRowUpdatingEventArgs(ClrObject rObject)
        {
            // Casts the unwrapped object to the ODBC args type. Any other type throws
            // InvalidCastException.
            return ((rObject == null)) ? (null) : (new OdbcRowUpdatingEventArgs((System.Data.Odbc.OdbcRowUpdatingEventArgs)ClrUtils.UnwrapObject(rObject)));
        }

        /// <summary>
        /// Converts to IClrObject.
        /// </summary>
        /// <param  name="odbcRowUpdatingEventArgs"></param>
        /// <returns>IClrObject</returns>
        public static implicit operator ClrObject(OdbcRowUpdatingEventArgs odbcRowUpdatingEventArgs)
        {
            // Converts the wrapped args, not this wrapper, to a ClrObject.
            return (((odbcRowUpdatingEventArgs == null)) ? (null) : (ClrUtils.AsClrObject(odbcRowUpdatingEventArgs._OdbcRowUpdatingEventArgs)));
        }

        #region OdbcRowUpdatingEventArgs

        /// <seealso cref="OdbcRowUpdatingEventArgs.Command"/>
        [DispId(0)]
        public OdbcCommand Command
        {
            get
            {
                // Converts the raw ODBC command to this library's OdbcCommand wrapper each time it
                // is read.
                return (OdbcCommand)_OdbcRowUpdatingEventArgs.Command;
            }
            set
            {
                // Casts the wrapper back to System.Data.Odbc.OdbcCommand and stores it. The
                // adapter then runs this command for the row in place of the one it was going to
                // run.
                _OdbcRowUpdatingEventArgs.Command = (System.Data.Odbc.OdbcCommand)value;
            }
        }

        #endregion OdbcRowUpdatingEventArgs

        #region RowUpdatingEventArgs

        /// <seealso cref="RowUpdatingEventArgs.Errors"/>
        [DispId(1)]
        public Exception Errors
        {
            get
            {
                // Holds the error recorded for this row, if any.
                return (Exception)((System.Data.Common.RowUpdatingEventArgs)_OdbcRowUpdatingEventArgs).Errors;
            }
            // Lets a handler record or clear an error before the command is executed.
            set
            {
                ((System.Data.Common.RowUpdatingEventArgs)_OdbcRowUpdatingEventArgs).Errors = (System.Exception)value;
            }
        }

        /// <seealso cref="RowUpdatingEventArgs.Row"/>
        [DispId(2)]
        public DataRow Row
        {
            get
            {
                // Returns the row about to be sent, converted to this library's DataRow wrapper.
                return (DataRow)((System.Data.Common.RowUpdatingEventArgs)_OdbcRowUpdatingEventArgs).Row;
            }
        }

        /// <seealso cref="RowUpdatingEventArgs.StatementType"/>
        [DispId(3)]
        public System.Data.StatementType StatementType
        {
            get
            {
                // Reflects the row's state: an added row gives Insert, a modified row gives Update
                // and a deleted row gives Delete.
                return ((System.Data.Common.RowUpdatingEventArgs)_OdbcRowUpdatingEventArgs).StatementType;
            }
        }

        /// <seealso cref="RowUpdatingEventArgs.Status"/>
        [DispId(4)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                // Reads the adapter's current decision for this row.
                return ((System.Data.Common.RowUpdatingEventArgs)_OdbcRowUpdatingEventArgs).Status;
            }
            // Setting SkipCurrentRow keeps the command for this row from running, Continue lets it
            // run, and SkipAllRemainingRows ends the update.
            set
            {
                ((System.Data.Common.RowUpdatingEventArgs)_OdbcRowUpdatingEventArgs).Status = (System.Data.UpdateStatus)value;
            }
        }

        /// <seealso cref="RowUpdatingEventArgs.TableMapping"/>
        [DispId(5)]
        public DataTableMapping TableMapping
        {
            get
            {
                // Converts the raw mapping into this library's DataTableMapping wrapper.
                return (DataTableMapping)((System.Data.Common.RowUpdatingEventArgs)_OdbcRowUpdatingEventArgs).TableMapping;
            }
        }

        /// <seealso cref="RowUpdatingEventArgs.ToString"/>
        [DispId(6)]
        public override string ToString()
        {
            // Takes its text from the wrapped args' own ToString.
            return (_OdbcRowUpdatingEventArgs as object).ToString();
        }

        /// <seealso cref="RowUpdatingEventArgs.Equals"/>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so the comparison is made against the wrapped args
            // object.
            return (_OdbcRowUpdatingEventArgs as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="RowUpdatingEventArgs.Equals"/>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (_OdbcRowUpdatingEventArgs as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="RowUpdatingEventArgs.GetHashCode"/>
        [DispId(9)]
        public override int GetHashCode()
        {
            // Uses the wrapped args' hash so that it agrees with Equals.
            return (_OdbcRowUpdatingEventArgs as object).GetHashCode();
        }

        /// <seealso cref="RowUpdatingEventArgs.AsRowUpdatingEventArgs"/>
        [DispId(10)]
        public RowUpdatingEventArgs AsRowUpdatingEventArgs()
        {
            // Passes this same args object to ClrUtils.Wrap to view it as the base
            // RowUpdatingEventArgs type.
            return (RowUpdatingEventArgs)ClrUtils.Wrap<RowUpdatingEventArgs>(_OdbcRowUpdatingEventArgs);
        }

        #endregion RowUpdatingEventArgs

        #region ObjectInfo

        /// <seealso cref="ObjectInfo.GetType"/>
        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped ODBC args type.
            return (Type)(_OdbcRowUpdatingEventArgs as object).GetType();
        }

        /// <seealso cref="ObjectInfo.GetWrappedType"/>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class's own type, through object.GetType on this instance.
            return (Type)(base.GetType());
        }

        /// <seealso cref="ObjectInfo.Unwrap"/>
        [DispId(13)]
        public object Unwrap()
        {
            // Returns the held args object itself, not a copy.
            return _OdbcRowUpdatingEventArgs;
        }

        /// <seealso cref="ObjectInfo.AsPointer"/>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer with the wrapped args.
            return ClrUtils.AsPointer(_OdbcRowUpdatingEventArgs);
        }
        
        /// <seealso cref="ObjectInfo.AsClrObject"/>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            // Takes the same ClrObject route as the implicit conversion, without its null check.
            return ClrUtils.AsClrObject(_OdbcRowUpdatingEventArgs);
        }
        
        #endregion ObjectInfo
    }
}
