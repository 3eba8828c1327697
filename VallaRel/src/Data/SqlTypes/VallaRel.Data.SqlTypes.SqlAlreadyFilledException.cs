/*
 * Wraps a framework SqlAlreadyFilledException so its exception members can be read through
 * DispId-numbered members. The wrapper derives only from object and implements IClrObject, so it
 * cannot itself be thrown or caught. Each constructor either adopts an existing framework
 * exception or creates a new one, and every other member reads or writes that one instance.
 * Implicit operators move between the wrapper, the framework type and ClrObject, with null mapping
 * to null. The As-methods re-wrap the same instance as its base exception class or as an
 * interface.
 */
using System;
using System.Data.SqlTypes;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Data.SqlTypes
{
	public class SqlAlreadyFilledException : IClrObject
	{
		private System.Data.SqlTypes.SqlAlreadyFilledException _SqlAlreadyFilledException;

		public SqlAlreadyFilledException(System.Data.SqlTypes.SqlAlreadyFilledException sqlAlreadyFilledException)
		{
			_SqlAlreadyFilledException = sqlAlreadyFilledException;
		}

		/// <summary>
		/// The base() call reaches object's constructor and does nothing else; the framework
		/// exception is built in the body.
		/// </summary>
		public SqlAlreadyFilledException()
			:
			base()
		{
			_SqlAlreadyFilledException = new System.Data.SqlTypes.SqlAlreadyFilledException();
		}

		public SqlAlreadyFilledException(string message)
			:
			base()
		{
			_SqlAlreadyFilledException = new System.Data.SqlTypes.SqlAlreadyFilledException(message);
		}

		/// <summary>
		/// e becomes InnerException of the new framework exception, and so it is where
		/// GetBaseException ends its walk.
		/// </summary>
		public SqlAlreadyFilledException(string message, Exception e)
			:
			base()
		{
			_SqlAlreadyFilledException = new System.Data.SqlTypes.SqlAlreadyFilledException(message, e);
		}

		/// <summary>
		/// Chains to the adopting constructor, passing the framework exception that ClrUtils.UnWrap
		/// extracts from the SqlTypeException wrapper.
		/// </summary>
		public SqlAlreadyFilledException(SqlTypeException sqltypeexception)
			: this(ClrUtils.UnWrap<System.Data.SqlTypes.SqlAlreadyFilledException>(sqltypeexception))
		{
		}

		public static implicit operator SqlAlreadyFilledException(System.Data.SqlTypes.SqlAlreadyFilledException sqlAlreadyFilledException)
		{
			if ((object)sqlAlreadyFilledException != null)
			{
				return new SqlAlreadyFilledException(sqlAlreadyFilledException);
			}

			return null;
		}

		public static implicit operator System.Data.SqlTypes.SqlAlreadyFilledException(SqlAlreadyFilledException sqlAlreadyFilledException)
		{
			if (sqlAlreadyFilledException != null)
			{
				return sqlAlreadyFilledException._SqlAlreadyFilledException;
			}

			return null;
		}

		/// <summary>
		/// A ClrObject whose unwrapped value is not a SqlAlreadyFilledException fails the cast with
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SqlAlreadyFilledException(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new SqlAlreadyFilledException((System.Data.SqlTypes.SqlAlreadyFilledException)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SqlAlreadyFilledException sqlAlreadyFilledException)
		{
			if (sqlAlreadyFilledException != null)
			{
				return ClrUtils.AsClrObject(sqlAlreadyFilledException._SqlAlreadyFilledException);
			}

			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Message
		{
			// The upcast to System.Exception always succeeds, because the framework type derives
			// from it through SqlTypeException.
			get	{ return ((System.Exception)_SqlAlreadyFilledException).Message; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public IDictionary Data
		{
			// The exception's Data dictionary is returned inside a ClrUtils.Wrap wrapper rather
			// than as the framework object.
			get	{ return ClrUtils.Wrap<IDictionary>(((System.Exception)_SqlAlreadyFilledException).Data);	}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException
		{
			get	{ return ((System.Exception)_SqlAlreadyFilledException).InnerException; }
		}

		/// <summary>
		/// TargetSite and StackTrace are null for an exception made by these constructors and never
		/// thrown, because the runtime fills them in only when the exception is thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public MethodBase TargetSite
		{
			get	{ return ((System.Exception)_SqlAlreadyFilledException).TargetSite;	}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace
		{
			get	{ return ((System.Exception)_SqlAlreadyFilledException).StackTrace; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink
		{
			set { ((System.Exception)_SqlAlreadyFilledException).HelpLink = value; }
			get	{ return ((System.Exception)_SqlAlreadyFilledException).HelpLink; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source
		{
			set { ((System.Exception)_SqlAlreadyFilledException).Source = value; }
			get	{ return ((System.Exception)_SqlAlreadyFilledException).Source; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult
		{
			get	{ return ((System.Exception)_SqlAlreadyFilledException).HResult; }
		}

		/// <summary>
		/// Follows the InnerException chain to its end; with no inner exception it returns the
		/// wrapped exception itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		{
			return ((System.Exception)_SqlAlreadyFilledException).GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _SqlAlreadyFilledException.ToString();
		}

		/// <summary>
		/// Forwards serialization to the base Exception implementation, which writes the
		/// exception's fields into info.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			((System.Exception)_SqlAlreadyFilledException).GetObjectData(info, context);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return _SqlAlreadyFilledException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _SqlAlreadyFilledException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _SqlAlreadyFilledException.GetHashCode();
		}

		/// <summary>
		/// Passes the same framework object to ClrUtils.Wrap typed as its base class, which makes
		/// the members of SqlTypeException reachable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public SqlTypeException AsSqlTypeException()
		{
			return ClrUtils.Wrap<SqlTypeException>(_SqlAlreadyFilledException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_SqlAlreadyFilledException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(_SqlAlreadyFilledException);
		}

		/// <summary>
		/// Reports the runtime type of the wrapped exception; GetWrappedType gives this wrapper's
		/// class instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			return (Type)((System.Exception)_SqlAlreadyFilledException).GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _SqlAlreadyFilledException;
		}
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SqlAlreadyFilledException);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SqlAlreadyFilledException);
		}
	}
}
