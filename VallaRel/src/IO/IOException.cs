/*
 * Wraps one System.IO.IOException so that late-bound callers can read and adjust an I/O error
 * through numbered dispatch members. A constructor either adopts an existing exception, unwraps
 * one from a SystemException wrapper, or builds a new one from a message, an HRESULT or an inner
 * exception. Every member then forwards to the stored _IOException. The implicit conversions map
 * null to null and otherwise move between the wrapper, the raw exception and ClrObject, while the
 * As... methods return other wrapped views of the same exception.
 */
using System.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.IO
{
	public class IOException: IClrObject
	{
		private System.IO.IOException _IOException;
		#region Constructor
		public IOException(System.IO.IOException iOException)
		{
			_IOException = iOException;
		}
		public IOException()
		{
			_IOException = new System.IO.IOException();
		}
		public IOException(string message)
		{
			_IOException = new System.IO.IOException(message);
		}
		/// <summary>
		/// The hresult value becomes the wrapped exception's HResult, which the HResult property
		/// reports back.
		/// </summary>
		public IOException(string message, int hresult)
		{
			_IOException = new System.IO.IOException(message, hresult);
		}
		public IOException(string message, Exception innerException)
		{
			_IOException = new System.IO.IOException(message, innerException);
		}
		/// <summary>
		/// The SystemException wrapper is unwrapped to a raw IOException, which is then handed to
		/// the adopting constructor.
		/// </summary>
		public IOException(SystemException systemexception) : this(systemexception.UnWrap< System.IO.IOException>())
		{
		}
		#endregion
		#region IOException
		[DispId(0)]
		public string Message { get { return _IOException.Message; } }

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data { get { return _IOException.Data.Wrap<VallaRel.Collections.IDictionary>(); } }

		[DispId(2)]
		public Exception InnerException { get { return _IOException.InnerException; } }

		[DispId(3)]
		public Reflection.MethodBase TargetSite { get { return _IOException.TargetSite; } }

		/// <summary>
		/// An exception that has been constructed but never thrown has a null StackTrace and
		/// TargetSite.
		/// </summary>
		[DispId(4)]
		public string StackTrace { get { return _IOException.StackTrace; } }

		/// <summary>
		/// The HelpLink and Source setters change the wrapped exception itself, so anything holding
		/// the raw exception sees the new values.
		/// </summary>
		[DispId(5)]
		public string HelpLink { get { return _IOException.HelpLink; } set { _IOException.HelpLink = value; } }

		[DispId(6)]
		public string Source { get { return _IOException.Source; } set { _IOException.Source = value; } }

		[DispId(7)]
		public int HResult { get { return _IOException.HResult; } }

		[DispId(8)]
		public Exception GetBaseException()
		{
			// This follows the InnerException chain to its innermost exception, and returns the
			// wrapped exception itself when there is no inner one.
			return _IOException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _IOException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
		{
			// This writes the wrapped exception's serialization data into info; the wrapper adds
			// nothing of its own.
			_IOException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and a raw exception are compared as
			// raw objects.
			return _IOException.Equals(obj.UnwrapObject());
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _IOException.Equals(obj.UnwrapObject());
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _IOException.GetHashCode();
		}

		[DispId(14)]
		public SystemException AsSystemException()
		{
			return _IOException.Wrap<SystemException>();
		}

		[DispId(15)]
		public Runtime.Serialization.ISerializable AsISerializable()
		{
			return _IOException.Wrap<Runtime.Serialization.ISerializable>();
		}

		[DispId(16)]
		public Runtime.InteropServices._Exception AsIException()
		{
			return _IOException.Wrap<Runtime.InteropServices._Exception>();
		}

		[DispId(17)]
		public new Type GetType()
		{
			// The 'new' modifier hides object.GetType, so this reports the wrapped exception's
			// type while GetWrappedType reports the wrapper's type.
			return _IOException.GetType();
		}

		[DispId(18)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(19)]
		public object Unwrap()
		{
			return _IOException;
		}

		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IOException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IOException);
		}
		#endregion
		#region Inplicit Conversions
		public static implicit operator IOException(global::System.IO.IOException iOException)
		{
			if (iOException == null)
				return null;
			return new IOException(iOException);
		}
		public static implicit operator global::System.IO.IOException(IOException iOException)
		{
			if (iOException == null)
				return null;
			return iOException._IOException;
		}
		public static implicit operator IOException(ClrObject rObject)
		{
			if (rObject == null)
				return null;
			// Each conversion builds a fresh wrapper around whatever the ClrObject unwraps to as
			// an IOException.
			return new IOException(rObject.UnWrap<System.IO.IOException>());
		}
		public static implicit operator ClrObject(IOException iOException)
		{
			if (iOException == null)
				return null;
			return iOException._IOException.AsClrObject();
		}
		#endregion
    }
}
