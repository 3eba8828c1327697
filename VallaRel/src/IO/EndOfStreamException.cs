/*
 * Holds one System.IO.EndOfStreamException and exposes its members through the ClrObject interop
 * layer, forwarding each call to that single field. The platform object can be reached from a
 * message, from an existing instance, or from an IOException value, and it can be converted
 * implicitly to or from ClrObject. The consecutive DispId numbers fix the dispatch identity of
 * every member, so inserting a member mid-sequence shifts what late-bound callers invoke.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using Exception_ = VallaRel.Runtime.InteropServices._Exception;

namespace VallaRel.IO
{
	public class EndOfStreamException : IClrObject
	{
		/// <summary>
		/// Sole state, shared by reference with whoever supplied or unwraps it; nothing here copies
		/// it.
		/// </summary>
		private System.IO.EndOfStreamException _EndOfStreamException;

		/// <summary>
		/// No null check is made, and no member guards the field, so passing null defers the
		/// failure to the first member call.
		/// </summary>
		public EndOfStreamException(System.IO.EndOfStreamException endOfStreamException)
		{
			_EndOfStreamException = endOfStreamException;
		}
		public EndOfStreamException()
		{
			_EndOfStreamException = new System.IO.EndOfStreamException();
		}
		public EndOfStreamException(string message)
		{
			_EndOfStreamException = new System.IO.EndOfStreamException(message);
		}
		public EndOfStreamException(string message, Exception innerException)
		{
			_EndOfStreamException = new System.IO.EndOfStreamException(message, innerException);
		}
		/// <summary>
		/// Delegates to the wrapping constructor with the instance ClrUtils.UnWrap pulls out of the
		/// IOException argument.
		/// </summary>
		public EndOfStreamException(IOException oexception) :
			this(ClrUtils.UnWrap<System.IO.EndOfStreamException>(oexception))
		{
		}

		/// <summary>
		/// Returns null for null so these conversions compose over optional values; each non-null
		/// conversion allocates a new wrapper.
		/// </summary>
		public static implicit operator EndOfStreamException(System.IO.EndOfStreamException endOfStreamException)
		{
			if(endOfStreamException != null)
			{
				return new EndOfStreamException(endOfStreamException);
			}
			return null;
		}
		public static implicit operator System.IO.EndOfStreamException(EndOfStreamException endOfStreamException)
		{
			if(endOfStreamException != null)
			{
				return endOfStreamException._EndOfStreamException;
			}
			return null;
		}

		public static implicit operator EndOfStreamException(ClrObject rObject)
		{
			if(rObject != null)
			{
				// A direct cast: a ClrObject wrapping something other than an EndOfStreamException
				// throws InvalidCastException instead of returning null.
				return new EndOfStreamException((System.IO.EndOfStreamException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(EndOfStreamException endOfStreamException)
		{
			if(endOfStreamException != null)
			{
				return endOfStreamException._EndOfStreamException.AsClrObject();
			}
			return null;
		}

		[DispId(0)]
		public string Message 
		{
			get { return _EndOfStreamException.Message; }
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_EndOfStreamException.Data); }
		}

		[DispId(2)]
		public Exception InnerException 
		{
			get { return _EndOfStreamException.InnerException; }
		}

		[DispId(3)]
		public MethodBase TargetSite 
		{
			// Converts the platform's TargetSite to the MethodBase type this member exposes.
			get { return (MethodBase)(_EndOfStreamException.TargetSite); }
		}

		[DispId(4)]
		public string StackTrace 
		{
			get { return _EndOfStreamException.StackTrace; }
		}

		[DispId(5)]
		public string HelpLink
		{
			get { return _EndOfStreamException.HelpLink; }
			// Assignments reach the platform exception itself, so code holding the unwrapped
			// object sees the change.
			set { _EndOfStreamException.HelpLink = value; }
		}

		[DispId(6)]
		public string Source
		{
			get { return _EndOfStreamException.Source; }
			set { _EndOfStreamException.Source = value; }
		}

		[DispId(7)]
		public int HResult
		{
			get { return _EndOfStreamException.HResult; } 
		}

		[DispId(8)]
		public Exception GetBaseException()
		{
			return _EndOfStreamException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _EndOfStreamException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The platform throws ArgumentNullException when info is null; otherwise it fills info
			// with the exception's serialized fields.
			_EndOfStreamException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Equality falls back to reference identity on the platform object, because Exception
			// keeps object.Equals; wrappers of the same instance are equal.
			return _EndOfStreamException.Equals(obj.UnwrapObject());
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _EndOfStreamException.Equals(obj.UnwrapObject());
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _EndOfStreamException.GetHashCode();
		}

		[DispId(14)]
		public IOException AsIOException()
		{
			// Each of the As methods below hands the same platform instance to ClrUtils.Wrap under
			// a different interface.
			return ClrUtils.Wrap<IOException>(_EndOfStreamException);
		}

		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_EndOfStreamException);
		}

		[DispId(16)]
		public Exception_ AsIException()
		{
			return ClrUtils.Wrap<Exception_>(_EndOfStreamException);
		}

		[DispId(17)]
		public new Type GetType()
		{
			// Shadows GetType to report the platform exception's type, so callers see
			// System.IO.EndOfStreamException rather than this class.
			return _EndOfStreamException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			// base.GetType here resolves to the wrapper's own runtime type.
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _EndOfStreamException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EndOfStreamException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EndOfStreamException);
		}

	}
}
