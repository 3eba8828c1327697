/*
 * Wraps a System.Data.SqlTypes.SqlNotFilledException so it can travel as this library's own
 * IClrObject type and as a ClrObject. All state is the one private field set by the first
 * constructor; the other constructors build or obtain an exception and chain into it. Properties
 * and methods read or write through to that held exception, casting arguments and results between
 * library and System types. The implicit operators convert between the wrapper, the raw exception
 * and ClrObject, turning null into null. DispIds 0 to 21 number the members for late-bound
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using VallaRel.Common;
using CS = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.SqlTypes
{
	public class SqlNotFilledException : IClrObject 
	{
		/// <summary>
		/// This is the only state. It is assigned only in the constructor below, and every member
		/// reads it.
		/// </summary>
		private System.Data.SqlTypes.SqlNotFilledException _SqlNotFilledException ;
		public SqlNotFilledException(System.Data.SqlTypes.SqlNotFilledException sqlNotFilledException) 
		  {
			  // The reference is stored without a null check. A wrapper built from null therefore
			  // throws NullReferenceException from any member that dereferences the field.
			  _SqlNotFilledException = sqlNotFilledException;
		  }
		/// <summary>
		/// The parameterless, message and message-with-inner constructors each create a new
		/// exception and chain into the storing constructor.
		/// </summary>
		public SqlNotFilledException() : this(new System.Data.SqlTypes.SqlNotFilledException()) { }
		public SqlNotFilledException(string message) : this(new System.Data.SqlTypes.SqlNotFilledException(message)) { }
		/// <summary>
		/// The inner exception is cast to System.Exception before it is handed to the new
		/// exception.
		/// </summary>
		public SqlNotFilledException(string message, Exception e) : this(new System.Data.SqlTypes.SqlNotFilledException(message, (System.Exception)e)) { }
		public SqlNotFilledException(SqlTypeException sqltypeexception) : this(CS.UnWrap<System.Data.SqlTypes.SqlNotFilledException>(sqltypeexception)) { }
		public static implicit operator SqlNotFilledException(System.Data.SqlTypes.SqlNotFilledException sqlNotFilledException) 
		  {
			  // Casting to object makes this a plain reference test, so a null exception becomes a
			  // null wrapper instead of a wrapper around null.
			  if ((object)sqlNotFilledException != null)
			  {
				  return new SqlNotFilledException(sqlNotFilledException);
			  }
			  return null;
		  }
		public static implicit operator System.Data.SqlTypes.SqlNotFilledException(SqlNotFilledException sqlNotFilledException) 
		  {
			  // A null wrapper converts to null instead of being dereferenced.
			  if (sqlNotFilledException != null)
			  {
				  return sqlNotFilledException._SqlNotFilledException;
			  }
			  return null;
		  }
		public static implicit operator SqlNotFilledException(ClrObject rObject) 
		  {
			  if (rObject != null)
			  {
				  // The unwrapped object is cast to the System exception type. If it holds any
				  // other type, this throws InvalidCastException. If it is null, the wrapper is
				  // built around null.
				  return new SqlNotFilledException((System.Data.SqlTypes.SqlNotFilledException)CS.UnwrapObject(rObject));
			  }
			  return null;
		  }
		public static implicit operator ClrObject(SqlNotFilledException sqlNotFilledException) 
		  {
			  if (sqlNotFilledException != null)
			  {
				  // The held exception itself, not the wrapper, is what goes into the ClrObject.
				  return CS.AsClrObject(sqlNotFilledException._SqlNotFilledException);
			  }
			  return null;
		  }
		[System.Runtime.InteropServices.DispId(0)]
		public string Message
		  {
			  get
			  {
				  return _SqlNotFilledException.Message;
			  }
		  }
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data
		  {
			  get
			  {
				  return CS.Wrap<VallaRel.Collections.IDictionary>(_SqlNotFilledException.Data);
			  }
		  }
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException
		  {
			  get
			  {
				  return (Exception)(_SqlNotFilledException.InnerException);
			  }
		  }
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		  {
			  get
			  {
				  return (VallaRel.Reflection.MethodBase)(_SqlNotFilledException.TargetSite);
			  }
		  }
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace
		  {
			  get
			  {
				  return _SqlNotFilledException.StackTrace;
			  }
		  }
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink
		  {
			  get
			  {
				  return _SqlNotFilledException.HelpLink;
			  }
			  set
			  {
				  // HelpLink and Source are set on the held exception. Code holding the raw
				  // exception, through Unwrap or the implicit conversion, sees the change too.
				  _SqlNotFilledException.HelpLink = value;
			  }
		  }
		[System.Runtime.InteropServices.DispId(6)]
		public string Source
		  {
			  get
			  {
				  return _SqlNotFilledException.Source;
			  }
			  set
			  {
				  _SqlNotFilledException.Source = value;
			  }
		  }
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult
		  {
			  get
			  {
				  return _SqlNotFilledException.HResult;
			  }
		  }
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		  {
			  return (Exception)(_SqlNotFilledException.GetBaseException());
		  }
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		  {
			  return (string)(_SqlNotFilledException.ToString());
		  }
		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		  {
			  // Serialization is done by the held exception, with info and context cast to the
			  // System.Runtime.Serialization types.
			  _SqlNotFilledException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		  }
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		  {
			  // The held exception's Equals decides equality against the unwrapped argument.
			  // GetHashCode also comes from the held exception, which keeps the two consistent for
			  // hash-based collections.
			  return (bool)(_SqlNotFilledException.Equals(CS.UnwrapObject(obj)));
		  }
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		  {
			  return (bool)(_SqlNotFilledException.Equals(CS.UnwrapObject(obj)));
		  }
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		  {
			  return (int)(_SqlNotFilledException.GetHashCode());
		  }
		[System.Runtime.InteropServices.DispId(14)]
		public SqlTypeException AsSqlTypeException()
		  {
			  // The held exception is passed to CS.Wrap under the requested type, and the next two
			  // methods do the same for their interfaces.
			  return CS.Wrap<SqlTypeException>(_SqlNotFilledException);
		  }
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		  {
			  return CS.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SqlNotFilledException);
		  }
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		  {
			  return CS.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SqlNotFilledException);
		  }
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		  {
			  // This hides object.GetType without overriding it and returns the held exception's
			  // type. A call made through an object-typed reference reaches object.GetType instead
			  // and returns this wrapper's type.
			  return (Type)(_SqlNotFilledException.GetType());
		  }
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		  {
			  // base.GetType() reports the runtime type of this wrapper object, not of the held
			  // exception.
			  return (Type)(base.GetType());
		  }
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		  {
			  // The same exception object the wrapper holds is returned, so changes to it show
			  // through every wrapper around it.
			  return _SqlNotFilledException;
		  }
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		  {
			  return CS.AsPointer(_SqlNotFilledException);
		  }
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		  {
			  return CS.AsClrObject(_SqlNotFilledException);
		  }
	}
}
