/*
 * Wraps one System.IO.ErrorEventArgs so the interop layer can read the exception it carries. Every
 * member forwards to the private field, and implicit conversions move between the wrapper, the
 * platform type and ClrObject, with null mapping to null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.IO
{
	public class ErrorEventArgs : IClrObject
	{
		private System.IO.ErrorEventArgs _ErrorEventArgs;

		public ErrorEventArgs(System.IO.ErrorEventArgs errorEventArgs)
		{
			_ErrorEventArgs = errorEventArgs;
		}
		/// <summary>
		/// Builds new platform event args around the given exception; GetException later returns
		/// that same exception.
		/// </summary>
		public ErrorEventArgs(Exception exception)
		{
			_ErrorEventArgs = new System.IO.ErrorEventArgs(exception);
		}
		/// <summary>
		/// Recovers the platform args from an EventArgs value through ClrUtils.UnWrap and wraps
		/// them.
		/// </summary>
		public ErrorEventArgs(EventArgs eventargs) :
			this(ClrUtils.UnWrap<System.IO.ErrorEventArgs>(eventargs))
		{
		}

		public static implicit operator ErrorEventArgs(System.IO.ErrorEventArgs errorEventArgs)
		{
			if(errorEventArgs != null)
			{
				return new ErrorEventArgs(errorEventArgs);
			}
			return null;
		}
		public static implicit operator System.IO.ErrorEventArgs(ErrorEventArgs errorEventArgs)
		{
			if(errorEventArgs != null)
			{
				return errorEventArgs._ErrorEventArgs;
			}
			return null;
		}

		public static implicit operator ErrorEventArgs(ClrObject rObject)
		{
			if(rObject != null)
			{
				// Casts directly, so a ClrObject holding another type throws InvalidCastException
				// rather than giving null.
				return new ErrorEventArgs((System.IO.ErrorEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ErrorEventArgs errorEventArgs)
		{
			if(errorEventArgs != null)
			{
				return errorEventArgs._ErrorEventArgs.AsClrObject();
			}
			return null;
		}

		[DispId(0)]
		public Exception GetException()
		{
			return _ErrorEventArgs.GetException();
		}

		[DispId(1)]
		public override string ToString()
		{
			return _ErrorEventArgs.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			// ErrorEventArgs does not override Equals, so two wrappers are equal only when they
			// hold the same platform instance.
			return _ErrorEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ErrorEventArgs.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _ErrorEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(_ErrorEventArgs);
		}

		[DispId(6)]
		public new Type GetType()
		{
			// Returns the platform args' type; GetWrappedType below returns this wrapper's own
			// type instead.
			return _ErrorEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _ErrorEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ErrorEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ErrorEventArgs);
		}

	}
}
