/*
 * Wraps a framework SqlNotificationRequest, either adopting an existing one or building a new one
 * from the constructors' arguments. Options, Timeout and UserData read and write straight through
 * to the wrapped request, and the wrapper adds no checks or caching. Implicit operators turn null
 * into null in every direction and let the wrapper stand in for the framework type or a ClrObject.
 */
using System;
using System.Data.Sql;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Common;

namespace VallaRel.Data.Sql
{
	public class SqlNotificationRequest : IClrObject
	{
		/// <summary>
		/// The only state; every property and method reads or writes it.
		/// </summary>
		private System.Data.Sql.SqlNotificationRequest _SqlNotificationRequest;

		public SqlNotificationRequest(System.Data.Sql.SqlNotificationRequest sqlNotificationRequest)
		{
			_SqlNotificationRequest = sqlNotificationRequest;
		}

		public SqlNotificationRequest()
		{
			_SqlNotificationRequest = new System.Data.Sql.SqlNotificationRequest();
		}

		/// <summary>
		/// The arguments go unchanged to the framework constructor, so its validation and
		/// exceptions reach the caller directly.
		/// </summary>
		public SqlNotificationRequest(string userData, string options, int timeout)
		{
			_SqlNotificationRequest = new System.Data.Sql.SqlNotificationRequest(userData, options, timeout);
		}

		public static implicit operator SqlNotificationRequest(System.Data.Sql.SqlNotificationRequest sqlNotificationRequest)
		{
			// The cast to object keeps the null test a plain reference check.
			if ((object)sqlNotificationRequest != null)
			{
				return new SqlNotificationRequest(sqlNotificationRequest);
			}

			return null;
		}

		public static implicit operator System.Data.Sql.SqlNotificationRequest(SqlNotificationRequest sqlNotificationRequest)
		{
			if (sqlNotificationRequest != null)
			{
				return sqlNotificationRequest._SqlNotificationRequest;
			}

			return null;
		}

		public static implicit operator SqlNotificationRequest(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// The cast throws InvalidCastException when the unwrapped value is some other
				// type.
				return new SqlNotificationRequest((System.Data.Sql.SqlNotificationRequest)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SqlNotificationRequest sqlNotificationRequest)
		{
			if (sqlNotificationRequest != null)
			{
				return ClrUtils.AsClrObject(sqlNotificationRequest._SqlNotificationRequest);
			}

			return null;
		}

		[DispId(0)]
		public string Options
		{
			set { _SqlNotificationRequest.Options = value; }
			get	{ return _SqlNotificationRequest.Options; }
		}

		[DispId(1)]
		public int Timeout
		{
			// This only forwards the value; any exception the framework setter raises passes to
			// the caller.
			set { _SqlNotificationRequest.Timeout = value; }
			get	{ return _SqlNotificationRequest.Timeout; }
		}

		[DispId(2)]
		public string UserData
		{
			set { _SqlNotificationRequest.UserData = value; }
			get	{ return _SqlNotificationRequest.UserData; }
		}

		[DispId(3)]
		public override string ToString()
		{
			return _SqlNotificationRequest.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _SqlNotificationRequest.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _SqlNotificationRequest.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _SqlNotificationRequest.GetHashCode();
		}

		[DispId(7)]
		public Type GetType()
		{
			return (Type)_SqlNotificationRequest.GetType();
		}

		/// <summary>
		/// GetWrappedType reports the wrapper class itself through base.GetType, the reverse of
		/// what GetType returns.
		/// </summary>
		[DispId(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(9)]
		public object Unwrap()
		{
			return _SqlNotificationRequest;
		}
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SqlNotificationRequest);
		}
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SqlNotificationRequest);
		}
	}
}
