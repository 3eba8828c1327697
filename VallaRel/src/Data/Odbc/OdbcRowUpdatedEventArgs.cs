/*
 * Wraps the arguments an ODBC data adapter passes after running the command for one row during an
 * update, for callers of the IClrObject model. A single private field holds the System.Data.Odbc
 * event args. Command reads that field directly, and the other members go through a cast to
 * System.Data.Common.RowUpdatedEventArgs. Errors and Status are the only writable members, and
 * they are how a handler reports back to the adapter. Rows, commands and table mappings are
 * converted between this library's wrapper types and the System.Data types on every access.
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
    /// Represents System.Data.Odbc.OdbcRowUpdatedEventArgs as CLR friendly class.
    /// </summary>
    public class OdbcRowUpdatedEventArgs : IClrObject
    {
        /// <summary>
        /// Wrapped OdbcRowUpdatedEventArgs object.
        /// </summary>
        private System.Data.Odbc.OdbcRowUpdatedEventArgs _OdbcRowUpdatedEventArgs;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="odbcRowUpdatedEventArgs">Wrapped OdbcRowUpdatedEventArgs object.</param>
        public OdbcRowUpdatedEventArgs(System.Data.Odbc.OdbcRowUpdatedEventArgs odbcRowUpdatedEventArgs) : base()
        {
            // Stores the args without a null check. Every member except Unwrap and GetWrappedType
            // reads this field.
            _OdbcRowUpdatedEventArgs = odbcRowUpdatedEventArgs;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="row"></param>
        /// <param  name="command"></param>
        /// <param  name="statementType"></param>
        /// <param  name="tableMapping"></param>
        public OdbcRowUpdatedEventArgs(DataRow row, IDbCommand command, System.Data.StatementType statementType, DataTableMapping tableMapping) : base()
        {
            // Builds new args from wrapper arguments. Row and table mapping are cast to their
            // System.Data types, and the command goes through ClrUtils.UnWrap, so the System.Data
            // constructor receives only System.Data objects.
            _OdbcRowUpdatedEventArgs = new System.Data.Odbc.OdbcRowUpdatedEventArgs((System.Data.DataRow)row, ClrUtils.UnWrap<System.Data.IDbCommand>(command), statementType, (System.Data.Common.DataTableMapping)tableMapping);
        }

        /// <seealso cref="OdbcRowUpdatedEventArgs.OdbcRowUpdatedEventArgs"/>
        public OdbcRowUpdatedEventArgs(RowUpdatedEventArgs rowupdatedeventargs) : this(
            ClrUtils.UnWrap<System.Data.Odbc.OdbcRowUpdatedEventArgs>(rowupdatedeventargs)
        )
        {
        }

        /// <summary>
        /// Converts to OdbcRowUpdatedEventArgs.
        /// </summary>
        /// <param  name="odbcRowUpdatedEventArgs"></param>
        /// <returns>OdbcRowUpdatedEventArgs</returns>
        public static implicit operator OdbcRowUpdatedEventArgs(System.Data.Odbc.OdbcRowUpdatedEventArgs odbcRowUpdatedEventArgs)
        {
            // Null stays null. Any other value gets a fresh wrapper over the same args object.
            return (((odbcRowUpdatedEventArgs == null)) ? (null) : (new OdbcRowUpdatedEventArgs(odbcRowUpdatedEventArgs)));
        }

        /// <summary>
        /// Converts to OdbcRowUpdatedEventArgs.
        /// </summary>
        /// <param  name="odbcRowUpdatedEventArgs"></param>
        /// <returns>OdbcRowUpdatedEventArgs</returns>
        public static implicit operator System.Data.Odbc.OdbcRowUpdatedEventArgs(OdbcRowUpdatedEventArgs odbcRowUpdatedEventArgs)
        {
            // Returns the held args object itself, so changes to Status or Errors made through it
            // are the ones the adapter sees.
            return (((odbcRowUpdatedEventArgs == null)) ? (null) : (odbcRowUpdatedEventArgs._OdbcRowUpdatedEventArgs));
        }

        /// <summary>
        /// Converts to OdbcRowUpdatedEventArgs.
        /// </summary>
        /// <param  name="rObject"></param>
        /// <returns>OdbcRowUpdatedEventArgs</returns>
        public static implicit operator OdbcRowUpdatedEventArgs(ClrObject rObject)
        {
            // Casts the unwrapped object to the ODBC args type. Any other type throws
            // InvalidCastException.
            return ((rObject == null)) ? (null) : (new OdbcRowUpdatedEventArgs((System.Data.Odbc.OdbcRowUpdatedEventArgs)ClrUtils.UnwrapObject(rObject)));
        }

        /// <summary>
        /// Converts to IClrObject.
        /// </summary>
        /// <param  name="odbcRowUpdatedEventArgs"></param>
        /// <returns>IClrObject</returns>
        public static implicit operator ClrObject(OdbcRowUpdatedEventArgs odbcRowUpdatedEventArgs)
        {
            return (((odbcRowUpdatedEventArgs == null)) ? (null) : (ClrUtils.AsClrObject(odbcRowUpdatedEventArgs._OdbcRowUpdatedEventArgs)));
        }

        #region OdbcRowUpdatedEventArgs

        /// <seealso cref="OdbcRowUpdatedEventArgs.Command"/>
        [DispId(0)]
        public OdbcCommand Command
        {
            get
            {
                // The ODBC args already expose the command typed as OdbcCommand. The cast converts
                // it into this library's OdbcCommand wrapper. There is no setter here, unlike on
                // the row-updating args.
                return (OdbcCommand)_OdbcRowUpdatedEventArgs.Command;
            }
        }

        #endregion OdbcRowUpdatedEventArgs

        #region RowUpdatedEventArgs

        /// <seealso cref="RowUpdatedEventArgs.Errors"/>
        [DispId(1)]
        public Exception Errors
        {
            get
            {
                // Holds any error the provider raised while executing the command for this row.
                return (Exception)((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).Errors;
            }
            // Lets a handler replace or clear the stored error before the adapter reads the args
            // back.
            set
            {
                ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).Errors = (System.Exception)value;
            }
        }

        /// <seealso cref="RowUpdatedEventArgs.RecordsAffected"/>
        [DispId(2)]
        public int RecordsAffected
        {
            get
            {
                // This is -1 for a SELECT statement, and 0 when no rows changed or the statement
                // failed. Otherwise it is the count the data source reported.
                return ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).RecordsAffected;
            }
        }

        /// <seealso cref="RowUpdatedEventArgs.Row"/>
        [DispId(3)]
        public DataRow Row
        {
            get
            {
                // Returns the single row sent through the update. RowCount and CopyToRows give
                // access to every row in a batch.
                return (DataRow)((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).Row;
            }
        }

        /// <seealso cref="RowUpdatedEventArgs.RowCount"/>
        [DispId(4)]
        public int RowCount
        {
            get
            {
                // Counts the rows in the args. For example, this is 1 when the args carry a single
                // row and 0 when they carry none.
                return ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).RowCount;
            }
        }

        /// <seealso cref="RowUpdatedEventArgs.StatementType"/>
        [DispId(5)]
        public System.Data.StatementType StatementType
        {
            get
            {
                // Reports which kind of statement ran for the row: Insert, Update, Delete or
                // Select.
                return ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).StatementType;
            }
        }

        /// <seealso cref="RowUpdatedEventArgs.Status"/>
        [DispId(6)]
        public System.Data.UpdateStatus Status
        {
            get
            {
                return ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).Status;
            }
            // A handler sets this to steer the adapter. Continue goes on normally, SkipCurrentRow
            // skips this row, SkipAllRemainingRows stops the update, and ErrorsOccurred has the
            // adapter act on Errors.
            set
            {
                ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).Status = (System.Data.UpdateStatus)value;
            }
        }

        /// <seealso cref="RowUpdatedEventArgs.TableMapping"/>
        [DispId(7)]
        public DataTableMapping TableMapping
        {
            get
            {
                // Converts the raw mapping into this library's DataTableMapping wrapper.
                return (DataTableMapping)((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).TableMapping;
            }
        }

        /// <seealso cref="RowUpdatedEventArgs.CopyToRows"/>
        [DispId(8)]
        public void CopyToRows(DataRowArray array)
        {
            ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).CopyToRows((System.Data.DataRow[])array);
        }

        /// <seealso cref="RowUpdatedEventArgs.CopyToRows"/>
        [DispId(9)]
        public void CopyToRows(DataRowArray array, int arrayIndex)
        {
            ((System.Data.Common.RowUpdatedEventArgs)_OdbcRowUpdatedEventArgs).CopyToRows((System.Data.DataRow[])array, arrayIndex);
        }

        /// <seealso cref="RowUpdatedEventArgs.ToString"/>
        [DispId(10)]
        public override string ToString()
        {
            // Takes its text from the wrapped args' own ToString.
            return (_OdbcRowUpdatedEventArgs as object).ToString();
        }

        /// <seealso cref="RowUpdatedEventArgs.Equals"/>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject and then compares against the
            // wrapped args using their own Equals.
            return (_OdbcRowUpdatedEventArgs as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="RowUpdatedEventArgs.Equals"/>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return (_OdbcRowUpdatedEventArgs as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="RowUpdatedEventArgs.GetHashCode"/>
        [DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the wrapped args, consistent with the Equals overloads above.
            return (_OdbcRowUpdatedEventArgs as object).GetHashCode();
        }

        /// <seealso cref="RowUpdatedEventArgs.AsRowUpdatedEventArgs"/>
        [DispId(14)]
        public RowUpdatedEventArgs AsRowUpdatedEventArgs()
        {
            // Wraps this same args object as the base RowUpdatedEventArgs type through
            // ClrUtils.Wrap.
            return (RowUpdatedEventArgs)ClrUtils.Wrap<RowUpdatedEventArgs>(_OdbcRowUpdatedEventArgs);
        }

        #endregion RowUpdatedEventArgs

        #region ObjectInfo

        /// <seealso cref="ObjectInfo.GetType"/>
        [DispId(15)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped ODBC args.
            return (Type)(_OdbcRowUpdatedEventArgs as object).GetType();
        }

        /// <seealso cref="ObjectInfo.GetWrappedType"/>
        [DispId(16)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class's own type, through object.GetType on this instance.
            return (Type)(base.GetType());
        }

        /// <seealso cref="ObjectInfo.Unwrap"/>
        [DispId(17)]
        public object Unwrap()
        {
            // Returns the held args object itself.
            return _OdbcRowUpdatedEventArgs;
        }

        /// <seealso cref="ObjectInfo.AsPointer"/>
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OdbcRowUpdatedEventArgs);
        }
        
        /// <seealso cref="ObjectInfo.AsClrObject"/>
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            // Converts the wrapped args, not this wrapper, to a ClrObject.
            return ClrUtils.AsClrObject(_OdbcRowUpdatedEventArgs);
        }
        
        #endregion ObjectInfo
    }
}
