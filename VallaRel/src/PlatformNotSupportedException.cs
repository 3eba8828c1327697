/*
 * Wraps one System.PlatformNotSupportedException so it can be reached through COM dispatch IDs and
 * converted between the VallaRel, System and ClrObject forms. Every constructor ends by storing a
 * System instance in the private field. Each property and method then forwards to that instance,
 * converting wrapper types such as Exception, MethodBase and SerializationInfo to or from their
 * System counterparts on the way. The implicit operators pass null through in either direction
 * instead of building a wrapper around it.
 */
using System;

namespace VallaRel
{
	public class PlatformNotSupportedException : IClrObject
	{
		/// <summary>
		/// The only state; members that read properties or call methods on it need it to be
		/// non-null.
		/// </summary>
		private System.PlatformNotSupportedException _PlatformNotSupportedException;

		public PlatformNotSupportedException(System.PlatformNotSupportedException platformNotSupportedException)
		{
			_PlatformNotSupportedException = platformNotSupportedException;
		}

		public PlatformNotSupportedException()
		{
			_PlatformNotSupportedException = new System.PlatformNotSupportedException();
		}

		public PlatformNotSupportedException(string message)
		{
			_PlatformNotSupportedException = new System.PlatformNotSupportedException(message);
		}

		public PlatformNotSupportedException(string message, Exception inner)
		{
			// The cast turns the wrapper Exception into a System.Exception, so the new exception's
			// inner exception is a System object rather than the wrapper.
			_PlatformNotSupportedException = new System.PlatformNotSupportedException(message, (System.Exception)(Exception)inner);
		}

		/// <summary>
		/// Gets the System.PlatformNotSupportedException behind a NotSupportedException wrapper via
		/// ClrUtils.UnWrap and chains to the first constructor, so this wrapper forwards to
		/// whatever instance UnWrap returns.
		/// </summary>
		public PlatformNotSupportedException(NotSupportedException notsupportedexception)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.PlatformNotSupportedException>(notsupportedexception))
		{
		}

		/// <summary>
		/// Null maps to null; otherwise each conversion allocates a fresh wrapper around the same
		/// System instance.
		/// </summary>
		public static implicit operator PlatformNotSupportedException(System.PlatformNotSupportedException platformNotSupportedException)
		{
			if (platformNotSupportedException != null)
			{
				return new PlatformNotSupportedException(platformNotSupportedException);
			}
			return null;
		}

		public static implicit operator System.PlatformNotSupportedException(PlatformNotSupportedException platformNotSupportedException)
		{
			if (platformNotSupportedException != null)
			{
				return platformNotSupportedException._PlatformNotSupportedException;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to System.PlatformNotSupportedException, so a ClrObject
		/// holding any other type fails this conversion with a cast exception.
		/// </summary>
		public static implicit operator PlatformNotSupportedException(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new PlatformNotSupportedException((System.PlatformNotSupportedException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(PlatformNotSupportedException platformNotSupportedException)
		{
			if (platformNotSupportedException != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(platformNotSupportedException._PlatformNotSupportedException);
			}
			return null;
		}

		/// <summary>
		/// Each DispId is a fixed literal, numbered 0 to 21 in declaration order; a new member
		/// needs an unused number, and changing an existing one breaks late-bound callers bound to
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Message => _PlatformNotSupportedException.Message;

		/// <summary>
		/// Each read passes the wrapped exception's live Data dictionary to ClrUtils.Wrap again
		/// rather than caching a wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PlatformNotSupportedException.Data);

		/// <summary>
		/// Converts the System inner exception to the wrapper type; for an exception built without
		/// an inner one, the System property is null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException => (Exception)_PlatformNotSupportedException.InnerException;

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite => (VallaRel.Reflection.MethodBase)_PlatformNotSupportedException.TargetSite;

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace => _PlatformNotSupportedException.StackTrace;

		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink
		{
			get
			{
				return _PlatformNotSupportedException.HelpLink;
			}
			set
			{
				_PlatformNotSupportedException.HelpLink = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source
		{
			get
			{
				return _PlatformNotSupportedException.Source;
			}
			set
			{
				_PlatformNotSupportedException.Source = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult => _PlatformNotSupportedException.HResult;

		/// <summary>
		/// System.Exception.GetBaseException walks the InnerException chain to its innermost
		/// exception, or returns this exception when there is none; the result is converted to the
		/// wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)_PlatformNotSupportedException.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _PlatformNotSupportedException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_PlatformNotSupportedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		/// <summary>
		/// Compares the underlying System objects after passing the argument through
		/// ClrUtils.UnwrapObject; System.Exception does not override Equals, so this is reference
		/// equality, which the forwarded GetHashCode matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return _PlatformNotSupportedException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _PlatformNotSupportedException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _PlatformNotSupportedException.GetHashCode();
		}

		/// <summary>
		/// Views the same System instance through the NotSupportedException wrapper, which is valid
		/// because PlatformNotSupportedException derives from NotSupportedException; the
		/// constructor taking a NotSupportedException goes the other way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public NotSupportedException AsNotSupportedException()
		{
			return VallaRel.Common.ClrUtils.Wrap<NotSupportedException>(_PlatformNotSupportedException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PlatformNotSupportedException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_PlatformNotSupportedException);
		}

		/// <summary>
		/// Hides object.GetType without overriding it and reports the wrapped System type converted
		/// to Type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			return (Type)_PlatformNotSupportedException.GetType();
		}

		/// <summary>
		/// Casting this to object calls object.GetType rather than the hiding method above, so the
		/// result is the wrapper class itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)((object)this).GetType();
		}

		/// <summary>
		/// Returns the stored reference itself, so a HelpLink or Source set on it shows through
		/// this wrapper too.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _PlatformNotSupportedException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_PlatformNotSupportedException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_PlatformNotSupportedException);
		}
	}
}
