/*
 * Wraps one framework SqlTruncateException behind the VallaRel IClrObject surface and forwards
 * each property and method to the inner instance held in its only field. Conversions to and from
 * the framework type and ClrObject let callers move between the two representations, and all four
 * implicit operators turn null into null. The As... methods expose that same inner exception
 * through the VallaRel SqlTypeException, ISerializable and _Exception views.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

using System.Data.SqlTypes;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;

namespace VallaRel.Data.SqlTypes
{
	public class SqlTruncateException : IClrObject
	{
		/// <summary>
		/// Nothing else is stored, so the wrapper's behaviour comes entirely from this inner
		/// exception.
		/// </summary>
		private System.Data.SqlTypes.SqlTruncateException _SqlTruncateException;

		public SqlTruncateException(System.Data.SqlTypes.SqlTruncateException sqlTruncateException)
		{
			this._SqlTruncateException = sqlTruncateException;
		}

		/// <summary>
		/// The parameterless, message and message-plus-inner constructors each build a fresh
		/// framework exception. The first constructor instead adopts an existing one.
		/// </summary>
		public SqlTruncateException() 
		{
			this._SqlTruncateException = new System.Data.SqlTypes.SqlTruncateException();
		}

		public SqlTruncateException(string message) 
		{
			this._SqlTruncateException = new System.Data.SqlTypes.SqlTruncateException(message);
		}

		public SqlTruncateException(string message, Exception e) 
		{
			this._SqlTruncateException = new System.Data.SqlTypes.SqlTruncateException(message, e);
		}

		public static implicit operator SqlTruncateException(System.Data.SqlTypes.SqlTruncateException sqlTruncateException)
		{
			return sqlTruncateException == null ? null : new SqlTruncateException(sqlTruncateException);
        }

		/// <summary>
		/// Hands back the stored instance itself, so changes made through the returned exception
		/// show up through this wrapper too.
		/// </summary>
		public static implicit operator System.Data.SqlTypes.SqlTruncateException(SqlTruncateException sqlTruncateException)
		{
			return sqlTruncateException == null ? null : sqlTruncateException._SqlTruncateException;
        }

		public static implicit operator SqlTruncateException(ClrObject rObject)
		{
			return rObject == null ? null : new SqlTruncateException( (System.Data.SqlTypes.SqlTruncateException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

		public static implicit operator ClrObject(SqlTruncateException sqlTruncateException)
		{
			return sqlTruncateException == null ? null : VallaRel.Common.ClrUtils.AsClrObject(sqlTruncateException._SqlTruncateException);
        }

		/// <summary>
		/// Narrows a SqlTypeException wrapper. ClrUtils.UnWrap pulls out its content as a framework
		/// SqlTruncateException, and the first constructor stores it.
		/// </summary>
		public SqlTruncateException(VallaRel.Data.SqlTypes.SqlTypeException sqltypeexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.SqlTypes.SqlTruncateException>(sqltypeexception))
		{
		}

		[DispId(0)]
		public string Message { get { return _SqlTruncateException.Message; }}

		/// <summary>
		/// Data is wrapped through ClrUtils.Wrap as the VallaRel IDictionary, whereas
		/// InnerException below is returned as the plain framework Exception.
		/// </summary>
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SqlTruncateException.Data); }}

		[DispId(2)]
		public Exception InnerException { get { return _SqlTruncateException.InnerException; }}

		/// <summary>
		/// The framework MethodBase is returned where a VallaRel MethodBase is declared, which
		/// relies on a conversion that type supplies. It is null when the exception has not been
		/// thrown.
		/// </summary>
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite { get { return _SqlTruncateException.TargetSite; }}

		[DispId(4)]
		public string StackTrace { get { return _SqlTruncateException.StackTrace; }}

		[DispId(5)]
		public string HelpLink { get { return _SqlTruncateException.HelpLink; } set { _SqlTruncateException.HelpLink = value; }}

		[DispId(6)]
		public string Source { get { return _SqlTruncateException.Source; } set { _SqlTruncateException.Source = value; }}

		[DispId(7)]
		public int HResult { get { return _SqlTruncateException.HResult; }}

		[DispId(8)]
		public Exception GetBaseException()
		{
			return _SqlTruncateException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _SqlTruncateException.ToString();
		}

		/// <summary>
		/// The VallaRel SerializationInfo and StreamingContext are passed into the framework
		/// GetObjectData, which relies on conversions to the framework types.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_SqlTruncateException.GetObjectData(info , context );
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _SqlTruncateException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _SqlTruncateException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _SqlTruncateException.GetHashCode();
		}

		[DispId(14)]
		public VallaRel.Data.SqlTypes.SqlTypeException AsSqlTypeException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.SqlTypes.SqlTypeException>(_SqlTruncateException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SqlTruncateException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SqlTruncateException);
		}

		[DispId(17)]
		public new Type GetType()
		{
			return _SqlTruncateException.GetType();
		}

		/// <summary>
		/// base.GetType is object.GetType on this wrapper, so this returns the wrapper class.
		/// GetType above returns the inner exception's type instead.
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _SqlTruncateException; 
		}

		/// <summary>
		/// AsPointer and AsClrObject pass the inner exception, not this wrapper, to ClrUtils.
		/// </summary>
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SqlTruncateException); 
		}

		[DispId(21)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SqlTruncateException); 
		}
	}
}
