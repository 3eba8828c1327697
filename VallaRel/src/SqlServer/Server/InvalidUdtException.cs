/*
 * Wraps SQL Server CLR integration objects from Microsoft.SqlServer.Server so callers can use them
 * through VallaRel types: a UDT serializer, the invalid-UDT exception, the call context, the
 * result pipe and the trigger context. Each wrapper keeps one framework object in a private field
 * and forwards every member to it, converting arguments and results between VallaRel and framework
 * types. Implicit operators convert between a wrapper, its framework object and a ClrObject, and
 * turn null into null in each direction. SqlContext holds no state; it reads the static framework
 * context on every access and returns SqlPipe and SqlTriggerContext wrappers through those
 * operators.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.SqlServer.Server {

	/// <summary>
	/// Wraps a UDT's custom binary serializer. Unlike the other wrappers here, it converts only to
	/// and from ClrObject, so code that holds the framework interface builds it with the
	/// constructor.
	/// </summary>
	public class IBinarySerialize : IClrObject {

		private Microsoft.SqlServer.Server.IBinarySerialize _IBinarySerialize;

		/// <summary>
		/// Stores the argument as is, including null. Every member then dereferences it, so a
		/// wrapper built around null throws NullReferenceException on first use. The constructors
		/// of the other wrappers behave the same way.
		/// </summary>
		public IBinarySerialize(Microsoft.SqlServer.Server.IBinarySerialize iBinarySerialize) {
			_IBinarySerialize = iBinarySerialize;
			return;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
		/// holds something that does not implement the framework interface.
		/// </summary>
		public static implicit operator IBinarySerialize(ClrObject rObject) {
			if(rObject != null) {
				return new IBinarySerialize((Microsoft.SqlServer.Server.IBinarySerialize)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// For a non-null wrapper this gives the same result as AsClrObject, but for a null wrapper
		/// it returns null instead of throwing.
		/// </summary>
		public static implicit operator ClrObject(IBinarySerialize iBinarySerialize) {
			if(iBinarySerialize != null) {
				return ClrUtils.AsClrObject(iBinarySerialize._IBinarySerialize);
			}
			return null;
		}

		/// <summary>
		/// Internal, so only this assembly can reach the raw serializer without going through
		/// Unwrap.
		/// </summary>
		internal Microsoft.SqlServer.Server.IBinarySerialize AsObject {

			get  {
				return _IBinarySerialize;
			}
		}

		/// <summary>
		/// The reader is converted to the System.IO.BinaryReader that the framework interface
		/// expects. The wrapped object reads its own fields from the stream, so the bytes must come
		/// from a matching Write.
		/// </summary>
		[DispId(0)]
		public void Read(VallaRel.IO.BinaryReader r) {
			_IBinarySerialize.Read((System.IO.BinaryReader)r);
			return;
		}

		[DispId(1)]
		public void Write(VallaRel.IO.BinaryWriter w) {
			_IBinarySerialize.Write((System.IO.BinaryWriter)w);
			return;
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped object's type, while GetWrappedType below
		/// reports the wrapper's own type. Each wrapper repeats this pair.
		/// </summary>
		[DispId(2)]
		public new Type GetType() {
			return _IBinarySerialize.GetType();
		}

		[DispId(3)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		/// <summary>
		/// Returns the same reference, not a copy, so changes made through it are visible through
		/// this wrapper.
		/// </summary>
		[DispId(4)]
		public object Unwrap() {
			return _IBinarySerialize;
		}

		[DispId(5)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IBinarySerialize);
		}

		[DispId(6)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IBinarySerialize);
		}
	}

	/// <summary>
	/// Wraps the exception raised when a user-defined type fails validation. Its properties read
	/// the wrapped exception at the time of each call.
	/// </summary>
	public class InvalidUdtException : IClrObject {

		private Microsoft.SqlServer.Server.InvalidUdtException _InvalidUdtException;

		public InvalidUdtException(Microsoft.SqlServer.Server.InvalidUdtException invalidUdtException) {
			_InvalidUdtException = invalidUdtException;
			return;
		}

		/// <summary>
		/// Chains to the main constructor with whatever ClrUtils.UnWrap extracts from the given
		/// exception as the framework type.
		/// </summary>
		public InvalidUdtException(SystemException systemexception) : this(ClrUtils.UnWrap<Microsoft.SqlServer.Server.InvalidUdtException>(systemexception)) {
		}

		public static implicit operator InvalidUdtException(Microsoft.SqlServer.Server.InvalidUdtException invalidUdtException) {
			if(invalidUdtException != null) {
				return new InvalidUdtException(invalidUdtException);
			}
			return null;
		}

		public static implicit operator Microsoft.SqlServer.Server.InvalidUdtException(InvalidUdtException invalidUdtException) {
			if(invalidUdtException != null) {
				return invalidUdtException._InvalidUdtException;
			}
			return null;
		}

		public static implicit operator InvalidUdtException(ClrObject rObject) {
			if(rObject != null) {
				return new InvalidUdtException((Microsoft.SqlServer.Server.InvalidUdtException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(InvalidUdtException invalidUdtException) {
			if(invalidUdtException != null) {
				return ClrUtils.AsClrObject(invalidUdtException._InvalidUdtException);
			}
			return null;
		}

		[DispId(0)]
		public string Message {

			get  {
				return _InvalidUdtException.Message;
			}
		}

		/// <summary>
		/// ClrUtils.Wrap runs on every read and wraps the exception's own dictionary, so entries
		/// added through the result land on the wrapped exception.
		/// </summary>
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data {

			get  {
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidUdtException.Data);
			}
		}

		/// <summary>
		/// Returned as a plain System.Exception, not wrapped.
		/// </summary>
		[DispId(2)]
		public Exception InnerException {

			get  {
				return _InvalidUdtException.InnerException;
			}
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {

			get  {
				return _InvalidUdtException.TargetSite;
			}
		}

		[DispId(4)]
		public string StackTrace {

			get  {
				return _InvalidUdtException.StackTrace;
			}
		}

		/// <summary>
		/// The setter writes through to the wrapped exception, so the change shows wherever that
		/// exception object is seen.
		/// </summary>
		[DispId(5)]
		public string HelpLink {

			get  {
				return _InvalidUdtException.HelpLink;
			}
			set  {
				_InvalidUdtException.HelpLink = value;
			}
		}

		[DispId(6)]
		public string Source {

			get  {
				return _InvalidUdtException.Source;
			}
			set  {
				_InvalidUdtException.Source = value;
			}
		}

		[DispId(7)]
		public int HResult {

			get  {
				return _InvalidUdtException.HResult;
			}
		}

		[DispId(8)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo si, VallaRel.Runtime.Serialization.StreamingContext context) {
			_InvalidUdtException.GetObjectData((System.Runtime.Serialization.SerializationInfo)si, (System.Runtime.Serialization.StreamingContext)context);
			return;
		}

		[DispId(9)]
		public Exception GetBaseException() {
			return _InvalidUdtException.GetBaseException();
		}

		[DispId(10)]
		public override string ToString() {
			return _InvalidUdtException.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so a wrapper passed in is
		/// compared by its inner object rather than by itself. GetHashCode also forwards to the
		/// inner object, which keeps the two consistent.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj) {
			return _InvalidUdtException.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// This overload is chosen when the argument is statically a ClrObject, and it unwraps the
		/// argument the same way.
		/// </summary>
		[DispId(12)]
		public bool Equals(ClrObject obj) {
			return _InvalidUdtException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode() {
			return _InvalidUdtException.GetHashCode();
		}

		/// <summary>
		/// These three views wrap the same exception under another type through ClrUtils.Wrap.
		/// </summary>
		[DispId(14)]
		public SystemException AsSystemException() {
			return ClrUtils.Wrap<SystemException>(_InvalidUdtException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidUdtException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidUdtException);
		}

		[DispId(17)]
		public new Type GetType() {
			return _InvalidUdtException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap() {
			return _InvalidUdtException;
		}

		[DispId(20)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_InvalidUdtException);
		}

		[DispId(21)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_InvalidUdtException);
		}
	}

	/// <summary>
	/// Holds no state, so every instance behaves the same. Each property reads the static framework
	/// SqlContext when it is called.
	/// </summary>
	public class SqlContext {

		/// <summary>
		/// True only when the code runs inside SQL Server. Read it before the other members, which
		/// need that context.
		/// </summary>
		[DispId(0)]
		public bool IsAvailable {

			get  {
				return global::Microsoft.SqlServer.Server.SqlContext.IsAvailable;
			}
		}

		[DispId(1)]
		public SqlPipe Pipe {

			get  {
				return global::Microsoft.SqlServer.Server.SqlContext.Pipe;
			}
		}

		/// <summary>
		/// The framework returns null outside a trigger, and the implicit operator then yields null
		/// rather than an empty wrapper.
		/// </summary>
		[DispId(2)]
		public SqlTriggerContext TriggerContext {

			get  {
				return global::Microsoft.SqlServer.Server.SqlContext.TriggerContext;
			}
		}

		[DispId(3)]
		public VallaRel.Security.Principal.WindowsIdentity WindowsIdentity {

			get  {
				return global::Microsoft.SqlServer.Server.SqlContext.WindowsIdentity;
			}
		}

		public SqlContext() {
		}
	}

	/// <summary>
	/// Wraps the channel that sends messages and result sets back to the SQL Server caller.
	/// </summary>
	public class SqlPipe : IClrObject {

		private Microsoft.SqlServer.Server.SqlPipe _SqlPipe;

		public SqlPipe(Microsoft.SqlServer.Server.SqlPipe sqlPipe) {
			_SqlPipe = sqlPipe;
			return;
		}

		public static implicit operator SqlPipe(Microsoft.SqlServer.Server.SqlPipe sqlPipe) {
			if(sqlPipe != null) {
				return new SqlPipe(sqlPipe);
			}
			return null;
		}

		public static implicit operator Microsoft.SqlServer.Server.SqlPipe(SqlPipe sqlPipe) {
			if(sqlPipe != null) {
				return sqlPipe._SqlPipe;
			}
			return null;
		}

		public static implicit operator SqlPipe(ClrObject rObject) {
			if(rObject != null) {
				return new SqlPipe((Microsoft.SqlServer.Server.SqlPipe)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SqlPipe sqlPipe) {
			if(sqlPipe != null) {
				return ClrUtils.AsClrObject(sqlPipe._SqlPipe);
			}
			return null;
		}

		/// <summary>
		/// True between SendResultsStart and SendResultsEnd.
		/// </summary>
		[DispId(0)]
		public bool IsSendingResults {

			get  {
				return _SqlPipe.IsSendingResults;
			}
		}

		[DispId(1)]
		public void ExecuteAndSend(VallaRel.Data.SqlClient.SqlCommand command) {
			_SqlPipe.ExecuteAndSend((System.Data.SqlClient.SqlCommand)command);
			return;
		}

		/// <summary>
		/// The framework rejects Send and ExecuteAndSend while a row-by-row result set is open,
		/// that is, while IsSendingResults is true.
		/// </summary>
		[DispId(2)]
		public void Send(string message) {
			_SqlPipe.Send((string)message);
			return;
		}

		[DispId(3)]
		public void Send(VallaRel.Data.SqlClient.SqlDataReader reader) {
			_SqlPipe.Send((System.Data.SqlClient.SqlDataReader)reader);
			return;
		}

		[DispId(4)]
		public void Send(SqlDataRecord record) {
			_SqlPipe.Send((Microsoft.SqlServer.Server.SqlDataRecord)record);
			return;
		}

		/// <summary>
		/// Row-by-row results need this order: SendResultsStart once with a record that defines the
		/// columns (its values are not sent), SendResultsRow for each row, then SendResultsEnd.
		/// Three rows therefore take five calls, and leaving out SendResultsEnd leaves the pipe
		/// busy.
		/// </summary>
		[DispId(5)]
		public void SendResultsStart(SqlDataRecord record) {
			_SqlPipe.SendResultsStart((Microsoft.SqlServer.Server.SqlDataRecord)record);
			return;
		}

		[DispId(6)]
		public void SendResultsRow(SqlDataRecord record) {
			_SqlPipe.SendResultsRow((Microsoft.SqlServer.Server.SqlDataRecord)record);
			return;
		}

		[DispId(7)]
		public void SendResultsEnd() {
			_SqlPipe.SendResultsEnd();
			return;
		}

		[DispId(8)]
		public override string ToString() {
			return _SqlPipe.ToString();
		}

		[DispId(9)]
		public override bool Equals(object obj) {
			return _SqlPipe.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj) {
			return _SqlPipe.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode() {
			return _SqlPipe.GetHashCode();
		}

		[DispId(12)]
		public new Type GetType() {
			return _SqlPipe.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(14)]
		public object Unwrap() {
			return _SqlPipe;
		}

		[DispId(15)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SqlPipe);
		}

		[DispId(16)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SqlPipe);
		}
	}

	/// <summary>
	/// Wraps the details of the trigger that fired: the action, the affected columns and, for DDL
	/// triggers, the event XML.
	/// </summary>
	public class SqlTriggerContext : IClrObject {

		private Microsoft.SqlServer.Server.SqlTriggerContext _SqlTriggerContext;

		public SqlTriggerContext(Microsoft.SqlServer.Server.SqlTriggerContext sqlTriggerContext) {
			_SqlTriggerContext = sqlTriggerContext;
			return;
		}

		public static implicit operator SqlTriggerContext(Microsoft.SqlServer.Server.SqlTriggerContext sqlTriggerContext) {
			if(sqlTriggerContext != null) {
				return new SqlTriggerContext(sqlTriggerContext);
			}
			return null;
		}

		public static implicit operator Microsoft.SqlServer.Server.SqlTriggerContext(SqlTriggerContext sqlTriggerContext) {
			if(sqlTriggerContext != null) {
				return sqlTriggerContext._SqlTriggerContext;
			}
			return null;
		}

		public static implicit operator SqlTriggerContext(ClrObject rObject) {
			if(rObject != null) {
				return new SqlTriggerContext((Microsoft.SqlServer.Server.SqlTriggerContext)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SqlTriggerContext sqlTriggerContext) {
			if(sqlTriggerContext != null) {
				return ClrUtils.AsClrObject(sqlTriggerContext._SqlTriggerContext);
			}
			return null;
		}

		[DispId(0)]
		public int ColumnCount {

			get  {
				return _SqlTriggerContext.ColumnCount;
			}
		}

		[DispId(1)]
		public VallaRel.Data.SqlTypes.SqlXml EventData {

			get  {
				return _SqlTriggerContext.EventData;
			}
		}

		/// <summary>
		/// Returned as the framework enum itself, with no wrapper.
		/// </summary>
		[DispId(2)]
		public Microsoft.SqlServer.Server.TriggerAction TriggerAction {

			get  {
				return _SqlTriggerContext.TriggerAction;
			}
		}

		/// <summary>
		/// Ordinals are zero-based and valid from 0 to ColumnCount - 1, so for a three-column
		/// table, 2 asks about the last column. The (int) cast changes nothing.
		/// </summary>
		[DispId(3)]
		public bool IsUpdatedColumn(int columnOrdinal) {
			return _SqlTriggerContext.IsUpdatedColumn((int)columnOrdinal);
		}

		[DispId(4)]
		public override string ToString() {
			return _SqlTriggerContext.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj) {
			return _SqlTriggerContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj) {
			return _SqlTriggerContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode() {
			return _SqlTriggerContext.GetHashCode();
		}

		[DispId(8)]
		public new Type GetType() {
			return _SqlTriggerContext.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap() {
			return _SqlTriggerContext;
		}

		[DispId(11)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SqlTriggerContext);
		}

		[DispId(12)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SqlTriggerContext);
		}
	}
}
