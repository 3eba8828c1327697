/*
 * Wraps a System.Data.SyntaxErrorException behind a VallaRel class whose members carry COM
 * dispatch ids. A constructor either adopts an existing System exception or creates a new one from
 * a message and an inner exception, and the properties and methods then forward to that single
 * field. Implicit operators move between the wrapper, the System exception and ClrObject, turning
 * null into null. The As... methods expose the same exception through its base-class and interface
 * wrappers.
 */
using System;
using System.Data;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using DISPID = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
	public class SyntaxErrorException : IClrObject
	{
		/// <summary>
		/// The exception the members read and write, assigned only by the constructors.
		/// </summary>
		private System.Data.SyntaxErrorException _SyntaxErrorException;

		public SyntaxErrorException(System.Data.SyntaxErrorException syntaxErrorException)
		{
			_SyntaxErrorException = syntaxErrorException;
		}

		public SyntaxErrorException()
		{
			_SyntaxErrorException = new System.Data.SyntaxErrorException();
		}

		public SyntaxErrorException(string s)
		{
			_SyntaxErrorException = new System.Data.SyntaxErrorException(s);
		}

		public SyntaxErrorException(string message, Exception innerException)
		{
			_SyntaxErrorException = new System.Data.SyntaxErrorException(message, (Exception)innerException);
		}

		/// <summary>
		/// Accepts the base-class wrapper and narrows it through ClrUtils.UnWrap, while
		/// AsInvalidExpressionException goes the other way.
		/// </summary>
		public SyntaxErrorException(InvalidExpressionException nvalidexpressionexception) : this(ClrUtils.UnWrap<System.Data.SyntaxErrorException>(nvalidexpressionexception))
		{
		}

		public static implicit operator SyntaxErrorException(System.Data.SyntaxErrorException syntaxErrorException)
		{
			if ((object)syntaxErrorException != null)
			{
				return new SyntaxErrorException(syntaxErrorException);
			}
			return null;
		}

		public static implicit operator System.Data.SyntaxErrorException(SyntaxErrorException syntaxErrorException)
		{
			if (syntaxErrorException != null)
			{
				return syntaxErrorException._SyntaxErrorException;
			}
			return null;
		}

		public static implicit operator SyntaxErrorException(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The unwrapped object is cast, so a ClrObject holding anything other than a
				// System.Data.SyntaxErrorException fails here.
				return new SyntaxErrorException((System.Data.SyntaxErrorException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SyntaxErrorException syntaxErrorException)
		{
			if (syntaxErrorException != null)
			{
				return ClrUtils.AsClrObject(syntaxErrorException._SyntaxErrorException);
			}
			return null;
		}

		//--- Properties ---
		#region Properties
		[DISPID(0)]
		public string Message
		{
			get
			{
				return _SyntaxErrorException.Message;
			}
		}

		/// <summary>
		/// The dictionary comes from the wrapped exception on every read, and this class keeps no
		/// dictionary of its own.
		/// </summary>
		[DISPID(1)]
		public IDictionary Data
		{
			get
			{
				return _SyntaxErrorException.Data.Wrap<IDictionary>();
			}
		}

		[DISPID(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception)_SyntaxErrorException.InnerException;
			}
		}

		[DISPID(3)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase)_SyntaxErrorException.TargetSite;
			}
		}

		[DISPID(4)]
		public string StackTrace
		{
			get
			{
				return _SyntaxErrorException.StackTrace;
			}
		}

		[DISPID(5)]
		public string HelpLink
		{
			get
			{
				return _SyntaxErrorException.HelpLink;
			}
			// Writes straight through to the wrapped exception, so the change is also seen by code
			// holding the System exception from the implicit conversion.
			set
			{
				_SyntaxErrorException.HelpLink = value;
			}
		}

		[DISPID(6)]
		public string Source
		{
			get
			{
				return _SyntaxErrorException.Source;
			}
			set
			{
				_SyntaxErrorException.Source = value;
			}
		}

		[DISPID(7)]
		public int HResult
		{
			get
			{
				return _SyntaxErrorException.HResult;
			}
		}
		#endregion

		//--- Methods ---
		#region Methods
		[DISPID(8)]
		public Exception GetBaseException()
		{
			return (Exception)_SyntaxErrorException.GetBaseException();
		}

		[DISPID(9)]
		public override string ToString()
		{
			return _SyntaxErrorException.ToString();
		}

		[DISPID(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialization is delegated, so the data stored is that of the wrapped System
			// exception.
			_SyntaxErrorException.GetObjectData(info, context);
		}

		[DISPID(11)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped exception with what UnwrapObject gives for the argument, and
			// GetHashCode forwards the same way, keeping the two consistent.
			return _SyntaxErrorException.Equals(obj.UnwrapObject());
		}

		[DISPID(12)]
		public bool Equals(ClrObject obj)
		{
			return _SyntaxErrorException.Equals(obj.UnwrapObject());
		}

		[DISPID(13)]
		public override int GetHashCode()
		{
			return _SyntaxErrorException.GetHashCode();
		}

		[DISPID(14)]
		public InvalidExpressionException AsInvalidExpressionException()
		{
			return _SyntaxErrorException.Wrap<InvalidExpressionException>();
		}

		[DISPID(15)]
		public ISerializable AsISerializable()
		{
			return _SyntaxErrorException.Wrap<ISerializable>();
		}

		[DISPID(16)]
		public _Exception AsIException()
		{
			return _SyntaxErrorException.Wrap<_Exception>();
		}

		[DISPID(17)]
		public new Type GetType()
		{
			// Reports the wrapped exception's type, System.Data.SyntaxErrorException or a subtype,
			// not this class, while GetWrappedType returns this wrapper's type.
			return _SyntaxErrorException.GetType();
		}

		[DISPID(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DISPID(19)]
		public object Unwrap()
		{
			return _SyntaxErrorException;
		}

		[DISPID(20)]
		public IntPtr AsPointer()
		{
			return _SyntaxErrorException.AsPointer();
		}

		[DISPID(21)]
		public ClrObject AsClrObject()
		{
			return _SyntaxErrorException.AsClrObject();
		}
		#endregion
	}
}
