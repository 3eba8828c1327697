/*
 * Wraps the framework SqlRowUpdatingEventArgs, the arguments of a SQL data adapter's row-updating
 * event, in a COM-visible class. A wrapper can adopt an existing framework instance, build a new
 * one from a row, command, statement type and table mapping, or be made from VallaRel's
 * RowUpdatingEventArgs wrapper. Command, Errors and Status have setters that write straight into
 * the inner arguments; Row, StatementType and TableMapping are read-only. Conversions to and from
 * the framework type and ClrObject map null to null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Data.Common;

namespace VallaRel.Data.SqlClient
{
    [ComVisible(true)]
    public class SqlRowUpdatingEventArgs : IClrObject
    {
        /// <summary>
        /// Set by a constructor and never reassigned, and no member checks it for null.
        /// </summary>
        System.Data.SqlClient.SqlRowUpdatingEventArgs _SqlRowUpdatingEventArgs;

        public SqlRowUpdatingEventArgs(System.Data.SqlClient.SqlRowUpdatingEventArgs sqlRowUpdatingEventArgs)
        {
            _SqlRowUpdatingEventArgs = sqlRowUpdatingEventArgs;
        }

        public SqlRowUpdatingEventArgs(DataRow row, IDbCommand command, System.Data.StatementType statementType
            , VallaRel.Data.Common.DataTableMapping tableMapping)
        {
            // The command goes through ClrUtils.UnWrap for the framework IDbCommand type. The
            // tableMapping argument, a VallaRel type, reaches the framework constructor through an
            // implicit conversion to the framework DataTableMapping.
            _SqlRowUpdatingEventArgs = new System.Data.SqlClient.SqlRowUpdatingEventArgs(row, ClrUtils.UnWrap<System.Data.IDbCommand>(command)
                , statementType, tableMapping);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns when asked for
        /// the SqlClient event-args type from the given RowUpdatingEventArgs wrapper.
        /// </summary>
        public SqlRowUpdatingEventArgs(VallaRel.Data.Common.RowUpdatingEventArgs rowupdatingeventargs)
        : this(ClrUtils.UnWrap<System.Data.SqlClient.SqlRowUpdatingEventArgs>(rowupdatingeventargs))
        {
        }

        public static implicit operator SqlRowUpdatingEventArgs(System.Data.SqlClient.SqlRowUpdatingEventArgs sqlRowUpdatingEventArgs)
        {
            return sqlRowUpdatingEventArgs != null ? new SqlRowUpdatingEventArgs(sqlRowUpdatingEventArgs) : null;
        }

        public static implicit operator System.Data.SqlClient.SqlRowUpdatingEventArgs(SqlRowUpdatingEventArgs sqlRowUpdatingEventArgs)
        {
            return sqlRowUpdatingEventArgs != null ? sqlRowUpdatingEventArgs._SqlRowUpdatingEventArgs : null;
        }

        public static implicit operator SqlRowUpdatingEventArgs(ClrObject rObject)
        {
            return rObject != null ? new SqlRowUpdatingEventArgs((System.Data.SqlClient.SqlRowUpdatingEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SqlRowUpdatingEventArgs sqlRowUpdatingEventArgs)
        {
            return sqlRowUpdatingEventArgs != null ? ClrUtils.AsClrObject(sqlRowUpdatingEventArgs._SqlRowUpdatingEventArgs) : null;
        }

        [ComVisible(true)]
        [DispId(0)]
        public SqlCommand Command
        {
            get { return _SqlRowUpdatingEventArgs.Command; }
            set { _SqlRowUpdatingEventArgs.Command = value; }
        }
        /// <summary>
        /// In ADO.NET, a handler that sets Status to UpdateStatus.ErrorsOccurred reports the
        /// failure through this Errors value.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        public Exception Errors
        {
            get { return _SqlRowUpdatingEventArgs.Errors; }
            set { _SqlRowUpdatingEventArgs.Errors = value; }
        }
        [ComVisible(true)]
        [DispId(2)]
        public DataRow Row { get { return _SqlRowUpdatingEventArgs.Row; } }
        [ComVisible(true)]
        [DispId(3)]
        public System.Data.StatementType StatementType { get { return _SqlRowUpdatingEventArgs.StatementType; } }
        /// <summary>
        /// The value is written into the inner arguments. If those came from an adapter's event,
        /// setting SkipCurrentRow, SkipAllRemainingRows or ErrorsOccurred changes what the adapter
        /// does next with the row.
        /// </summary>
        [ComVisible(true)]
        [DispId(4)]
        public System.Data.UpdateStatus Status
        {
            get { return _SqlRowUpdatingEventArgs.Status; }
            set { _SqlRowUpdatingEventArgs.Status = value; }
        }
        /// <summary>
        /// Read-only. The framework mapping becomes VallaRel's DataTableMapping by implicit
        /// conversion on each read.
        /// </summary>
        [ComVisible(true)]
        [DispId(5)]
        public VallaRel.Data.Common.DataTableMapping TableMapping
        {
            get { return _SqlRowUpdatingEventArgs.TableMapping; }
        }

        [ComVisible(true)]
        [DispId(6)]
        public override string ToString()
        {
            return _SqlRowUpdatingEventArgs.ToString();
        }

        [ComVisible(true)]
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _SqlRowUpdatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true)]
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SqlRowUpdatingEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true)]
        [DispId(9)]
        public override int GetHashCode()
        {
            return _SqlRowUpdatingEventArgs.GetHashCode();
        }

        [ComVisible(true)]
        [DispId(10)]
        public RowUpdatingEventArgs AsRowUpdatingEventArgs()
        {
            // Passes the same inner arguments to ClrUtils.Wrap, asking for the
            // RowUpdatingEventArgs type. That type's framework counterpart is the base class of
            // the SqlClient arguments.
            return ClrUtils.Wrap<RowUpdatingEventArgs>(_SqlRowUpdatingEventArgs);
        }

        [ComVisible(true)]
        [DispId(11)]
        public new Type GetType()
        {
            return _SqlRowUpdatingEventArgs.GetType();
        }

        [ComVisible(true)]
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [ComVisible(true)]
        [DispId(13)]
        public object Unwrap()
        {
            return _SqlRowUpdatingEventArgs;
        }

        [ComVisible(true)]
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlRowUpdatingEventArgs);
        }

        [ComVisible(true)]
        [DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlRowUpdatingEventArgs);
        }
    }
}
