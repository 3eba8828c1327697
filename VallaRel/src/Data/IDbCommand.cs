/*
 * Wraps a System.Data.IDbCommand so COM clients can configure and run a command. Simple properties
 * read and write the wrapped command directly. Properties that hold other ADO.NET objects,
 * Connection and Transaction, are wrapped with ClrUtils.Wrap when read and unwrapped with
 * ClrUtils.UnWrap when set, so the setters only assign framework objects to the command. The
 * execute methods run on the wrapped command and return a count, a wrapped reader or a scalar.
 * Only ClrObject conversions are defined here, so a framework command is wrapped through the
 * public constructor.
 */
using System;

using System.Xml.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("C96ABD62-7DDF-4ce6-B410-5409335707B6"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IDbCommand : IClrObject
    {
        /// <summary>
        /// The wrapped command, assigned only by the constructor.
        /// </summary>
        private System.Data.IDbCommand _IDbCommand;
        public IDbCommand(System.Data.IDbCommand iDbCommand) { _IDbCommand = iDbCommand; }

        public static implicit operator IDbCommand(ClrObject rObject)
        {
            return rObject != null ? new IDbCommand(((System.Data.IDbCommand)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(IDbCommand iDbCommand)
        {
            return iDbCommand != null ? iDbCommand._IDbCommand.AsClrObject() : null;
        }

        /// <summary>
        /// Declared internal, so code in this assembly can reach the framework command without
        /// going through the COM-visible members.
        /// </summary>
        internal System.Data.IDbCommand AsObject { get { return _IDbCommand; } }

        /// <summary>
        /// ExecuteReader and ExecuteReaderBehavior are the two ExecuteReader overloads, given
        /// separate dispatch ids. ExecuteScalar_ is the ClrObject form of ExecuteScalar.
        /// </summary>
        private enum MemberIds
        {
            Connection = 0,
            Transaction = 1,
            CommandText = 2,
            CommandTimeout = 3,
            CommandType = 4,
            Parameters = 5,
            UpdatedRowSource = 6,
            Prepare = 7,
            Cancel = 8,
            CreateParameter = 9,
            ExecuteNonQuery = 10,
            ExecuteReader = 11,
            ExecuteReaderBehavior = 12,
            ExecuteScalar = 13,
            ExecuteScalar_ = 14,
            AsIDisposable = 15,
            GetType = 16,
            GetWrappedType = 17,
            Unwrap = 18,
            AsPointer = 19,
            AsClrObject = 20
        }


        /// <summary>
        /// Setting the property stores the unwrapped framework connection on the command. Reading
        /// it wraps whatever connection the command currently holds.
        /// </summary>
        [DispId((int)MemberIds.Connection)]
        public IDbConnection Connection { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbConnection")]get { return ClrUtils.Wrap<IDbConnection>(_IDbCommand.Connection); } [param: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbConnection")]set { _IDbCommand.Connection = ClrUtils.UnWrap<System.Data.IDbConnection>(value); } }
        /// <summary>
        /// Uses the same wrap-on-read and unwrap-on-write pattern as Connection, for the
        /// transaction the command runs in.
        /// </summary>
        [DispId((int)MemberIds.Transaction)]
        public IDbTransaction Transaction { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbTransaction")]get { return ClrUtils.Wrap<IDbTransaction>(_IDbCommand.Transaction); } [param: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbTransaction")]set { _IDbCommand.Transaction = ClrUtils.UnWrap<System.Data.IDbTransaction>(value); } }
        [DispId((int)MemberIds.CommandText)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public string CommandText { [return: MarshalAs(UnmanagedType.BStr)]get { return _IDbCommand.CommandText; } [param: MarshalAs(UnmanagedType.BStr)]set { _IDbCommand.CommandText = value; } }
        /// <summary>
        /// Passed straight through. Under the IDbCommand contract the value is in seconds, and the
        /// provider validates it.
        /// </summary>
        [DispId((int)MemberIds.CommandTimeout)]
        public int CommandTimeout { get { return _IDbCommand.CommandTimeout; } set { _IDbCommand.CommandTimeout = value; } }
        [DispId((int)MemberIds.CommandType)]
        public System.Data.CommandType CommandType { get { return _IDbCommand.CommandType; } set { _IDbCommand.CommandType = value; } }
        /// <summary>
        /// Read-only. Parameters are added through the collection that this getter wraps, often
        /// after building them with CreateParameter.
        /// </summary>
        [DispId((int)MemberIds.Parameters)]
        public IDataParameterCollection Parameters { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataParameterCollection")]get { return ClrUtils.Wrap<IDataParameterCollection>(_IDbCommand.Parameters); } }
        [DispId((int)MemberIds.UpdatedRowSource)]
        public System.Data.UpdateRowSource UpdatedRowSource { get { return _IDbCommand.UpdatedRowSource; } set { _IDbCommand.UpdatedRowSource = value; } }

        [DispId((int)MemberIds.Prepare)]
        public void Prepare() { _IDbCommand.Prepare(); }
        [DispId((int)MemberIds.Cancel)]
        public void Cancel() { _IDbCommand.Cancel(); }
        [DispId((int)MemberIds.CreateParameter)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbDataParameter")]
        public IDbDataParameter CreateParameter() { return ClrUtils.Wrap<IDbDataParameter>(_IDbCommand.CreateParameter()); }
        /// <summary>
        /// Returns the count of affected rows as the provider reports it.
        /// </summary>
        [DispId((int)MemberIds.ExecuteNonQuery)]
        public int ExecuteNonQuery() { return _IDbCommand.ExecuteNonQuery(); }
        [DispId((int)MemberIds.ExecuteReader)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataReader")]
        public IDataReader ExecuteReader() { return ClrUtils.Wrap<IDataReader>(_IDbCommand.ExecuteReader()); }
        /// <summary>
        /// Passes the CommandBehavior flags to the wrapped command unchanged and wraps the reader
        /// that comes back.
        /// </summary>
        [DispId((int)MemberIds.ExecuteReaderBehavior)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDataReader")]
        public IDataReader ExecuteReader(System.Data.CommandBehavior behavior) { return ClrUtils.Wrap<IDataReader>(_IDbCommand.ExecuteReader(behavior)); }
        /// <summary>
        /// Returns the first column of the first row, marshalled as a VARIANT by default.
        /// ExecuteScalar_ returns the same value as a ClrObject.
        /// </summary>
        [DispId((int)MemberIds.ExecuteScalar)]
        public object ExecuteScalar() { return _IDbCommand.ExecuteScalar(); }
        [DispId((int)MemberIds.ExecuteScalar_)]
        public ClrObject ExecuteScalar_() { return _IDbCommand.ExecuteScalar().AsClrObject(); }

        /// <summary>
        /// IDbCommand derives from IDisposable, so this wraps the same command so that a COM caller
        /// can reach Dispose.
        /// </summary>
        [DispId((int)MemberIds.AsIDisposable)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDisposable")]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_IDbCommand); }
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _IDbCommand.GetType(); }
        /// <summary>
        /// Returns the wrapper's own type, while GetType above returns the wrapped command's type.
        /// </summary>
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _IDbCommand; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _IDbCommand.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _IDbCommand.AsClrObject(); }
    }
}
