/*
 * Holds one System.Data.DBConcurrencyException and exposes it to COM, forwarding nearly every
 * property and method to that inner exception while casting arguments and results between the
 * library's wrapper types and the framework types. An instance is built around an existing
 * exception, a newly created one, or one taken out of a SystemException wrapper. The implicit
 * operators map null to null in each direction. The As* methods hand out the same inner exception
 * under other wrapper interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data
{
	/// <summary>
	/// COM wrapper around System.Data.DBConcurrencyException. It is not itself an exception, so COM
	/// code reads the details from it instead of catching it.
	/// </summary>
	public class DBConcurrencyException : global::VallaRel.IClrObject
	{
		/// <summary>
		/// The single wrapped exception. Only constructors assign it. The Row, HelpLink and Source
		/// setters change it in place, so anything else holding the same exception sees those
		/// changes.
		/// </summary>
		private System.Data.DBConcurrencyException _DBConcurrencyException;
		/// <summary>
		/// Stores the given exception without copying it. A null argument is stored as is, and
		/// later member calls would then dereference null.
		/// </summary>
		public DBConcurrencyException(System.Data.DBConcurrencyException dBConcurrencyException)
		{
			this._DBConcurrencyException = dBConcurrencyException;
		}
		public DBConcurrencyException()
		{
			this._DBConcurrencyException = new System.Data.DBConcurrencyException();
		}
		public DBConcurrencyException(string message)
		{
			this._DBConcurrencyException = new System.Data.DBConcurrencyException(message);
		}
		public DBConcurrencyException(string message, Exception inner)
		{
			this._DBConcurrencyException = new System.Data.DBConcurrencyException(message, (System.Exception)inner);
		}
		/// <summary>
		/// The rows given here are what RowCount counts and CopyToRows copies out.
		/// </summary>
		public DBConcurrencyException(string message, Exception inner, DataRowArray dataRows)
		{
			this._DBConcurrencyException = new System.Data.DBConcurrencyException(message, (System.Exception)inner, (System.Data.DataRow[])dataRows);
		}
		/// <summary>
		/// Chains to the wrapping constructor, so this instance holds whatever UnWrap returns
		/// rather than a newly built exception.
		/// </summary>
		public DBConcurrencyException(SystemException systemexception)
			:this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DBConcurrencyException>(systemexception))
		{
		}
		/// <summary>
		/// Each non-null conversion creates a new wrapper, so two conversions of one exception give
		/// two distinct wrapper objects.
		/// </summary>
		public static implicit operator DBConcurrencyException(System.Data.DBConcurrencyException dBConcurrencyException)
		{
			if (dBConcurrencyException != null) return new DBConcurrencyException(dBConcurrencyException);
			return null;
		}
		public static implicit operator System.Data.DBConcurrencyException(DBConcurrencyException dBConcurrencyException)
		{
			if (dBConcurrencyException != null) return dBConcurrencyException._DBConcurrencyException;
			return null;
		}
		/// <summary>
		/// The direct cast throws InvalidCastException if the ClrObject holds something other than
		/// a DBConcurrencyException.
		/// </summary>
		public static implicit operator DBConcurrencyException(ClrObject rObject)
		{
			if (rObject != null) 
				return new DBConcurrencyException((System.Data.DBConcurrencyException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(DBConcurrencyException dBConcurrencyException)
		{
			// Unlike the array wrapper, this wraps the inner exception and not the wrapper.
			if (dBConcurrencyException != null) return VallaRel.Common.ClrUtils.AsClrObject(dBConcurrencyException._DBConcurrencyException);
			return null;
		}
		/// <summary>
		/// Each DispId fixes the COM dispatch slot of a member; renumbering changes which member
		/// late-bound callers reach.
		/// </summary>
		[DispId(0)]
		public DataRow Row
		{
			get {
				// Row is the first affected row. It may be null when no rows were attached.
				return (DataRow)this._DBConcurrencyException.Row;
			}
			set {
				this._DBConcurrencyException.Row = (System.Data.DataRow)value;
			}
		}
		[DispId(1)]
		public int RowCount
		{
			get {
				// Counts every row passed at construction. CopyToRows writes that many into the
				// destination.
				return this._DBConcurrencyException.RowCount;
			}
		}
		[DispId(2)]
		public string Message
		{
			get {
				return this._DBConcurrencyException.Message;
			}
		}
		[DispId(3)]
		public VallaRel.Collections.IDictionary Data
		{
			get {
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._DBConcurrencyException.Data);
			}
		}
		[DispId(4)]
		public Exception InnerException
		{
			get {
				return (Exception)this._DBConcurrencyException.InnerException;
			}
		}
		[DispId(5)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get {
				return (VallaRel.Reflection.MethodBase)this._DBConcurrencyException.TargetSite;
			}
		}
		[DispId(6)]
		public string StackTrace
		{
			get {
				return this._DBConcurrencyException.StackTrace;
			}
		}
		[DispId(7)]
		public string HelpLink
		{
			get {
				return this._DBConcurrencyException.HelpLink;
			}
			set {
				this._DBConcurrencyException.HelpLink = value;
			}
		}
		[DispId(8)]
		public string Source
		{
			get {
				return this._DBConcurrencyException.Source;
			}
			set {
				this._DBConcurrencyException.Source = value;
			}
		}
		[DispId(9)]
		public int HResult
		{
			get {
				return this._DBConcurrencyException.HResult;
			}
		}
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo si, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Writes the inner exception's state into the framework SerializationInfo that si is
			// cast to.
			this._DBConcurrencyException.GetObjectData((System.Runtime.Serialization.SerializationInfo)si, (System.Runtime.Serialization.StreamingContext)context);
		}
		[DispId(11)]
		public void CopyToRows(DataRowArray array)
		{
			// The destination needs at least RowCount slots, otherwise it throws.
			this._DBConcurrencyException.CopyToRows((System.Data.DataRow[])array);
		}
		/// <summary>
		/// Writes rows starting at arrayIndex; for example RowCount 3 with arrayIndex 2 needs an
		/// array of length at least 5.
		/// </summary>
		[DispId(12)]
		public void CopyToRows(DataRowArray array, int arrayIndex)
		{
			this._DBConcurrencyException.CopyToRows((System.Data.DataRow[])array, arrayIndex);
		}
		[DispId(13)]
		public Exception GetBaseException()
		{
			// Follows the InnerException chain to its innermost exception; with no inner exception
			// the result is this wrapped exception itself.
			return (Exception)this._DBConcurrencyException.GetBaseException();
		}
		[DispId(14)]
		public override string ToString()
		{
			return this._DBConcurrencyException.ToString();
		}
		[DispId(15)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so two wrappers around the same exception compare equal.
			return this._DBConcurrencyException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return this._DBConcurrencyException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]
		public override int GetHashCode()
		{
			// Hashes the inner exception, matching Equals, which also compares against the inner
			// exception.
			return this._DBConcurrencyException.GetHashCode();
		}
		[DispId(18)]
		public SystemException AsSystemException()
		{
			// The same inner exception is re-wrapped as a different interface; no new exception is
			// created.
			return VallaRel.Common.ClrUtils.Wrap<SystemException>(this._DBConcurrencyException);
		}
		[DispId(19)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._DBConcurrencyException);
		}
		[DispId(20)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._DBConcurrencyException);
		}
		[DispId(21)]
		public new Type GetType()
		{
			// Hides object.GetType, so COM callers get the framework exception's type and not this
			// wrapper's.
			return (Type)this._DBConcurrencyException.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType()
		{
			// base.GetType gives the wrapper's own type, as opposed to GetType above.
			return (Type)base.GetType();
		}
		[DispId(23)]
		public object Unwrap()
		{
			// Returns the live inner exception, so changes made through it show in this wrapper.
			return this._DBConcurrencyException;
		}
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._DBConcurrencyException);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DBConcurrencyException);
		}
	}
}
