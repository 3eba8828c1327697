/*
 * Wraps a System.Data.SqlClient.SqlException for late-bound COM callers and forwards each member
 * to the one instance held in _SqlException. The SQL Server details (Errors, Number, Class, State,
 * LineNumber, Procedure, Server, ClientConnectionId) are read straight from that instance,
 * alongside the inherited exception members. Implicit conversions go between the wrapper, the
 * framework SqlException and ClrObject, mapping null to null. A SqlException wrapper can be built
 * from the DbException wrapper by unwrapping it, and AsDbException goes the other way by handing
 * the same instance to ClrUtils.Wrap.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using DataSqlException = global::System.Data.SqlClient.SqlException;

namespace VallaRel.Data.SqlClient
{
	public class SqlException : IClrObject
	{
		private DataSqlException _SqlException;

		public SqlException(DataSqlException sqlException)
		{
			_SqlException = sqlException;
		}

		/// <summary>
		/// Pulls the framework SqlException out of the DbException wrapper with ClrUtils.UnWrap, so
		/// a caller holding the general wrapper can narrow it to this one.
		/// </summary>
		public SqlException(Common.DbException dbexception)
			:this(VallaRel.Common.ClrUtils.UnWrap<DataSqlException>(dbexception))
		{
		}

		public static implicit operator SqlException(DataSqlException sqlException)
		{
			return sqlException != null ? new SqlException(sqlException) : null;
		}

		public static implicit operator DataSqlException(SqlException sqlException)
		{
			return sqlException != null ? sqlException._SqlException : null;
		}

		public static implicit operator SqlException(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject unwraps to something other
			// than a SqlException.
			return rObject != null ? new SqlException((DataSqlException)VallaRel.Common.ClrUtils.
				UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(SqlException sqlException)
		{
			return sqlException != null ? VallaRel.Common.ClrUtils.AsClrObject(sqlException._SqlException) : null;
		}

		/// <summary>
		/// These dispatch IDs are numbered separately from DbException's, so shared members get
		/// different IDs in the two wrappers (Message is 10 here but 1 there). A late-bound caller
		/// must use the IDs of the class it actually holds.
		/// </summary>
		[DispId(0)]
		public SqlErrorCollection Errors
		{
			get
			{
				return (SqlErrorCollection)(_SqlException.Errors);
			}
		}

		[DispId(1)]
		public Guid ClientConnectionId
		{
			get
			{
				return (Guid)(_SqlException.ClientConnectionId);
			}
		}

		[DispId(2)]
		public byte Class
		{
			get
			{
				return _SqlException.Class;
			}
		}

		[DispId(3)]
		public int LineNumber
		{
			get
			{
				return _SqlException.LineNumber;
			}
		}

		[DispId(4)]
		public int Number
		{
			get
			{
				return _SqlException.Number;
			}
		}

		[DispId(5)]
		public string Procedure
		{
			get
			{
				return _SqlException.Procedure;
			}
		}

		[DispId(6)]
		public string Server
		{
			get
			{
				return _SqlException.Server;
			}
		}

		[DispId(7)]
		public byte State
		{
			get
			{
				return _SqlException.State;
			}
		}

		[DispId(8)]
		public string Source
		{
			// Unlike the DbException wrapper, Source has only a getter here, while HelpLink below
			// can still be set.
			get
			{
				return _SqlException.Source;
			}
		}

		[DispId(9)]
		public int ErrorCode
		{
			get
			{
				return _SqlException.ErrorCode;
			}
		}

		[DispId(10)]
		public string Message
		{
			get
			{
				return _SqlException.Message;
			}
		}

		[DispId(11)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SqlException.Data);
			}
		}

		[DispId(12)]
		public Exception InnerException
		{
			get
			{
				return (Exception)(_SqlException.InnerException);
			}
		}

		[DispId(13)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return (VallaRel.Reflection.MethodBase)(_SqlException.TargetSite);
			}
		}

		[DispId(14)]
		public string StackTrace
		{
			get
			{
				return _SqlException.StackTrace;
			}
		}

		[DispId(15)]
		public string HelpLink
		{
			get
			{
				return _SqlException.HelpLink;
			}
			set
			{
				// Writes through to the wrapped exception, so the DbException view of the same
				// instance sees the change as well.
				_SqlException.HelpLink = value;
			}
		}

		[DispId(16)]
		public int HResult
		{
			get
			{
				return _SqlException.HResult;
			}
		}

		[DispId(17)]
		public override string ToString()
		{
			return _SqlException.ToString();
		}

		[DispId(18)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo si, Runtime.Serialization.StreamingContext context)
		{
			_SqlException.GetObjectData(si, context);
		}

		[DispId(19)]
		public Exception GetBaseException()
		{
			return (Exception)(_SqlException.GetBaseException());
		}

		[DispId(20)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so a wrapper and the raw SqlException it
			// holds compare equal.
			return _SqlException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}


		[DispId(21)]
		public bool Equals(ClrObject obj)
		{
			return _SqlException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(22)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped exception so that hash codes stay consistent with both
			// Equals overloads.
			return _SqlException.GetHashCode();
		}

		[DispId(23)]
		public Common.DbException AsDbException()
		{
			// Passes the wrapped SqlException to ClrUtils.Wrap to get the DbException view; this
			// is the counterpart of the constructor that unwraps one.
			return VallaRel.Common.ClrUtils.Wrap<Common.DbException>(_SqlException);
		}

		[DispId(24)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SqlException);
		}

		[DispId(25)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SqlException);
		}

		[DispId(26)]
		public Type GetType()
		{
			// Returns the wrapped SqlException's runtime type, hiding object.GetType for calls
			// made through this class.
			return (Type)(_SqlException.GetType());
		}

		[DispId(27)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this returns the wrapper's own type rather than
			// the wrapped one.
			return (Type)(base.GetType());
		}

		[DispId(28)]
		public object Unwrap()
		{
			// Returns the framework exception held in the field itself, so the caller and this
			// wrapper refer to one object.
			return _SqlException;
		}

		[DispId(29)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SqlException);
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SqlException);
		}
	}
}
