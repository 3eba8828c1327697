/*
 * Wraps one framework SqlNullValueException so it can be used through the VallaRel object model.
 * Every property and method reads from, or forwards to, the single inner exception held in a
 * private field. Implicit operators convert between the wrapper, the framework exception and
 * ClrObject, and each of them turns null into null. The As... methods hand out that same inner
 * object under other VallaRel views, and members carry sequential DispId values for late-bound
 * callers.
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
	public class SqlNullValueException : IClrObject
	{
		private System.Data.SqlTypes.SqlNullValueException _SqlNullValueException;

		/// <summary>
		/// Keeps the given reference rather than copying it, so a wrapper made from an existing
		/// exception shares that exception with anything else that holds it.
		/// </summary>
		public SqlNullValueException(System.Data.SqlTypes.SqlNullValueException sqlNullValueException)
		{
			this._SqlNullValueException = sqlNullValueException;
		}

		public SqlNullValueException() 
		{
			this._SqlNullValueException = new System.Data.SqlTypes.SqlNullValueException();
		}

		public SqlNullValueException(string message) 
		{
			this._SqlNullValueException = new System.Data.SqlTypes.SqlNullValueException(message);
		}

		public SqlNullValueException(string message, Exception e) 
		{
			this._SqlNullValueException = new System.Data.SqlTypes.SqlNullValueException(message, e);
		}

		/// <summary>
		/// Each non-null conversion creates a new wrapper, so converting one exception twice gives
		/// two distinct wrapper objects around the same inner exception.
		/// </summary>
		public static implicit operator SqlNullValueException(System.Data.SqlTypes.SqlNullValueException sqlNullValueException)
		{
			return sqlNullValueException == null ? null : new SqlNullValueException(sqlNullValueException);
        }

		public static implicit operator System.Data.SqlTypes.SqlNullValueException(SqlNullValueException sqlNullValueException)
		{
			return sqlNullValueException == null ? null : sqlNullValueException._SqlNullValueException;
        }

		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast to the framework type, so it must be that
		/// type or null, or the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator SqlNullValueException(ClrObject rObject)
		{
			return rObject == null ? null : new SqlNullValueException( (System.Data.SqlTypes.SqlNullValueException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

		public static implicit operator ClrObject(SqlNullValueException sqlNullValueException)
		{
			return sqlNullValueException == null ? null : VallaRel.Common.ClrUtils.AsClrObject(sqlNullValueException._SqlNullValueException);
        }

		/// <summary>
		/// Narrows a SqlTypeException wrapper to this type. ClrUtils.UnWrap extracts its content as
		/// a framework SqlNullValueException, and the chained constructor stores it.
		/// </summary>
		public SqlNullValueException(VallaRel.Data.SqlTypes.SqlTypeException sqltypeexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.SqlTypes.SqlNullValueException>(sqltypeexception))
		{
		}

		/// <summary>
		/// DispId values number the members from 0 in declaration order, and a late-bound caller
		/// reaches a member by that id. Renumbering one changes which member such a caller gets.
		/// </summary>
		[DispId(0)]
		public string Message { get { return _SqlNullValueException.Message; }}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SqlNullValueException.Data); }}

		[DispId(2)]
		public Exception InnerException { get { return _SqlNullValueException.InnerException; }}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite { get { return _SqlNullValueException.TargetSite; }}

		[DispId(4)]
		public string StackTrace { get { return _SqlNullValueException.StackTrace; }}

		/// <summary>
		/// Setting HelpLink or Source writes straight into the inner exception, so the change is
		/// visible to every other holder of that object.
		/// </summary>
		[DispId(5)]
		public string HelpLink { get { return _SqlNullValueException.HelpLink; } set { _SqlNullValueException.HelpLink = value; }}

		[DispId(6)]
		public string Source { get { return _SqlNullValueException.Source; } set { _SqlNullValueException.Source = value; }}

		[DispId(7)]
		public int HResult { get { return _SqlNullValueException.HResult; }}

		[DispId(8)]
		public Exception GetBaseException()
		{
			return _SqlNullValueException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _SqlNullValueException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_SqlNullValueException.GetObjectData(info , context );
		}

		/// <summary>
		/// Equality and GetHashCode both defer to the inner exception, which keeps them consistent.
		/// The argument goes through ClrUtils.UnwrapObject before the comparison.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _SqlNullValueException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _SqlNullValueException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _SqlNullValueException.GetHashCode();
		}

		[DispId(14)]
		public VallaRel.Data.SqlTypes.SqlTypeException AsSqlTypeException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.SqlTypes.SqlTypeException>(_SqlNullValueException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SqlNullValueException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SqlNullValueException);
		}

		/// <summary>
		/// Hides object.GetType and reports the inner exception's runtime type. GetWrappedType
		/// below calls base.GetType, which is object.GetType on this wrapper, so it returns the
		/// wrapper's own class.
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			return _SqlNullValueException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _SqlNullValueException; 
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SqlNullValueException); 
		}

		[DispId(21)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SqlNullValueException); 
		}
	}
}
