/*
 * Wraps a System.DivideByZeroException so late-bound callers can read and set its Exception
 * members through DispId numbers. Every member forwards to the one wrapped instance and converts
 * results such as inner exceptions, methods and types to their wrapper counterparts. The implicit
 * conversions map null to null and otherwise wrap or hand back the same CLR exception without
 * copying. As a result, HelpLink or Source set here is visible on the raw exception as well. The
 * As methods return other wrapper views over that same exception.
 */
using System;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using ClrException = System.DivideByZeroException;

namespace VallaRel
{
	public class DivideByZeroException : IClrObject
	{
		/// <summary>
		/// The wrapped exception, which every member reads or writes directly. Only the
		/// parameterless, message and message-plus-inner constructors create a new one.
		/// </summary>
		private ClrException _DivideByZeroException;

		public DivideByZeroException(ClrException divideByZeroException)
		{
			// Keeps the given instance, so the wrapper and the caller share it.
			_DivideByZeroException = divideByZeroException;
		}

		public DivideByZeroException()
		{
			_DivideByZeroException = new ClrException();
		}

		public DivideByZeroException(String message)
		{
			_DivideByZeroException = new ClrException(message);
		}

		public DivideByZeroException(String message, Exception innerException)
		{
			_DivideByZeroException = new ClrException(message, (System.Exception)innerException);
		}

		public DivideByZeroException(VallaRel.ArithmeticException arithmeticexception)
			: this(ClrUtils.UnWrap<ClrException>(arithmeticexception)) { }

		public static implicit operator DivideByZeroException(ClrException divideByZeroException)
		{
			if (divideByZeroException != null)
				return new DivideByZeroException(divideByZeroException);
			else
				return null;
		}

		public static implicit operator ClrException(DivideByZeroException divideByZeroException)
		{
			if (divideByZeroException != null)
				return divideByZeroException._DivideByZeroException;
			else
				return null;
		}

		public static implicit operator DivideByZeroException(ClrObject rObject)
		{
			if (rObject != null)
				return new DivideByZeroException((ClrException)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(DivideByZeroException divideByZeroException)
		{
			if (divideByZeroException != null)
				return ClrUtils.AsClrObject(divideByZeroException._DivideByZeroException);
			else
				return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Message
		{
			get { return _DivideByZeroException.Message; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DivideByZeroException.Data); }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException
		{
			get { return (Exception)_DivideByZeroException.InnerException; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public MethodBase TargetSite
		{
			get { return (MethodBase)_DivideByZeroException.TargetSite; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace
		{
			// Null until the exception has been thrown.
			get { return _DivideByZeroException.StackTrace; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink
		{
			get { return _DivideByZeroException.HelpLink; }
			set { _DivideByZeroException.HelpLink = value; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source
		{
			get { return _DivideByZeroException.Source; }
			set { _DivideByZeroException.Source = value; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult
		{
			// A fixed value set by the exception type; it cannot be changed through this wrapper.
			get { return _DivideByZeroException.HResult; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		{
			// Follows InnerException to the innermost exception, or returns this exception when it
			// has no inner one.
			return (Exception)_DivideByZeroException.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _DivideByZeroException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the exception's state into info for serialization; a null info throws
			// ArgumentNullException.
			_DivideByZeroException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			// System.Exception keeps reference equality, so this is true only when the unwrapped
			// argument is the same exception instance. GetHashCode also forwards, which keeps the
			// two consistent.
			return _DivideByZeroException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _DivideByZeroException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _DivideByZeroException.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ArithmeticException AsArithmeticException()
		{
			// These views share the one wrapped exception rather than copying it.
			return ClrUtils.Wrap<ArithmeticException>(_DivideByZeroException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_DivideByZeroException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(_DivideByZeroException);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			// Reports the wrapped exception's type; GetWrappedType reports the type of this
			// wrapper.
			return (Type)_DivideByZeroException.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _DivideByZeroException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DivideByZeroException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DivideByZeroException);
		}
	}
}
