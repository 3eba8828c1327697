/*
 * Wraps a framework SqlTypeException, the common base of SQL type exceptions such as
 * SqlAlreadyFilledException, behind DispId-numbered members. Constructors either adopt an existing
 * exception or create a new one. Each property and method then forwards to that single instance,
 * casting to System.Exception where the member lives on the base class. As a plain IClrObject
 * class, the wrapper cannot itself be thrown. Implicit operators map null to null between the
 * wrapper, the framework type and ClrObject.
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
	public class SqlTypeException : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructors; a null value makes each forwarding member throw
		/// NullReferenceException.
		/// </summary>
		private System.Data.SqlTypes.SqlTypeException _SqlTypeException;

		public SqlTypeException(System.Data.SqlTypes.SqlTypeException sqlTypeException)
		{
			_SqlTypeException = sqlTypeException;
		}

		public SqlTypeException()
			:
			base()
		{
			_SqlTypeException = new System.Data.SqlTypes.SqlTypeException();
		}

		public SqlTypeException(string message)
			:
			base()
		{
			_SqlTypeException = new System.Data.SqlTypes.SqlTypeException(message);
		}

		/// <summary>
		/// e becomes the new exception's InnerException.
		/// </summary>
		public SqlTypeException(string message, Exception e)
			:
			base()
		{
			_SqlTypeException = new System.Data.SqlTypes.SqlTypeException(message, e);
		}

		/// <summary>
		/// Takes the framework SqlTypeException out of the SystemException wrapper with
		/// ClrUtils.UnWrap and adopts it.
		/// </summary>
		public SqlTypeException(SystemException systemexception)
			: this(ClrUtils.UnWrap<System.Data.SqlTypes.SqlTypeException>(systemexception))
		{
		}

		public static implicit operator SqlTypeException(System.Data.SqlTypes.SqlTypeException sqlTypeException)
		{
			// The cast to object keeps this a reference check rather than a call to any ==
			// operator.
			if ((object)sqlTypeException != null)
			{
				return new SqlTypeException(sqlTypeException);
			}

			return null;
		}

		public static implicit operator System.Data.SqlTypes.SqlTypeException(SqlTypeException sqlTypeException)
		{
			if (sqlTypeException != null)
			{
				return sqlTypeException._SqlTypeException;
			}

			return null;
		}

		public static implicit operator SqlTypeException(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// The cast throws InvalidCastException unless the ClrObject holds a
				// SqlTypeException or a type derived from it; for example, a
				// SqlAlreadyFilledException passes.
				return new SqlTypeException((System.Data.SqlTypes.SqlTypeException)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SqlTypeException sqlTypeException)
		{
			if (sqlTypeException != null)
			{
				return ClrUtils.AsClrObject(sqlTypeException._SqlTypeException);
			}

			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Message
		{
			get	{ return ((System.Exception)_SqlTypeException).Message;	}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public IDictionary Data
		{
			// Data comes back wrapped by ClrUtils.Wrap, not as the framework dictionary.
			get	{ return ClrUtils.Wrap<IDictionary>(((System.Exception)_SqlTypeException).Data); }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException
		{
			get	{ return ((System.Exception)_SqlTypeException).InnerException; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public MethodBase TargetSite
		{
			get	{ return ((System.Exception)_SqlTypeException).TargetSite; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace
		{
			// Null until the exception has been thrown, so a wrapper built by the parameterless
			// constructor and never thrown reports no stack trace.
			get	{ return ((System.Exception)_SqlTypeException).StackTrace; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink
		{
			set { ((System.Exception)_SqlTypeException).HelpLink = value; }
			get	{ return ((System.Exception)_SqlTypeException).HelpLink; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source
		{
			set { ((System.Exception)_SqlTypeException).Source = value; }
			get	{ return ((System.Exception)_SqlTypeException).Source; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult
		{
			// Read-only here; the wrapper offers no way to change the code the framework exception
			// carries.
			get	{ return ((System.Exception)_SqlTypeException).HResult; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		{
			// Walks InnerException to the innermost exception, and returns the wrapped exception
			// itself when there is none.
			return ((System.Exception)_SqlTypeException).GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _SqlTypeException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			((System.Exception)_SqlTypeException).GetObjectData(info, context);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return _SqlTypeException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _SqlTypeException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _SqlTypeException.GetHashCode();
		}

		/// <summary>
		/// Passes the same framework object to ClrUtils.Wrap typed as SystemException, its base
		/// class in the framework.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public SystemException AsSystemException()
		{
			return ClrUtils.Wrap<SystemException>(_SqlTypeException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_SqlTypeException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(_SqlTypeException);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			return (Type)((System.Exception)_SqlTypeException).GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			// base.GetType gives the wrapper class, not the SqlTypeException it holds.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _SqlTypeException;
		}
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SqlTypeException);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SqlTypeException);
		}
	}
}
