/*
 * Mirrors a framework SecurityTokenExpiredException behind dispatch IDs. The wrapper does not
 * derive from Exception, so it cannot itself be thrown; the inner exception carries the message,
 * data and stack. Constructors either create a new inner exception from a message and an inner
 * exception, or adopt an existing one, including one taken out of a
 * SecurityTokenValidationException wrapper. Read-only exception properties forward directly, and
 * HelpLink and Source write through to the inner exception. The As methods hand the same inner
 * instance to Wrap, which presents it as its base class or as an interface it implements.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using System.IdentityModel.Configuration;
using System.IdentityModel.Tokens;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
	public class SecurityTokenExpiredException : IClrObject
	{
		/// <summary>
		/// Every property and method reads or changes this one inner exception, so wrappers built
		/// over the same framework exception share its HelpLink and Source.
		/// </summary>
		System.IdentityModel.Tokens.SecurityTokenExpiredException _SecurityTokenExpiredException;

		public SecurityTokenExpiredException(System.IdentityModel.Tokens.SecurityTokenExpiredException securityTokenExpiredException)
		{
			_SecurityTokenExpiredException = securityTokenExpiredException;
		}

		public SecurityTokenExpiredException()
		{
			_SecurityTokenExpiredException = new System.IdentityModel.Tokens.SecurityTokenExpiredException();
		}

		public SecurityTokenExpiredException(string message)
		{
			_SecurityTokenExpiredException = new System.IdentityModel.Tokens.SecurityTokenExpiredException(message);
		}

		public SecurityTokenExpiredException(string message, Exception inner)
		{
			_SecurityTokenExpiredException = new System.IdentityModel.Tokens.SecurityTokenExpiredException(message, inner);
		}

		/// <summary>
		/// Precondition: the validation-exception wrapper must hold an expired-token exception. It
		/// is unwrapped as that type and then adopted by the first constructor.
		/// </summary>
		public SecurityTokenExpiredException(SecurityTokenValidationException securitytokenvalidationexception)
			: this(securitytokenvalidationexception.UnWrap<System.IdentityModel.Tokens.SecurityTokenExpiredException>())
		{
		}

		public static implicit operator SecurityTokenExpiredException(System.IdentityModel.Tokens.SecurityTokenExpiredException securityTokenExpiredException)
		{
			return securityTokenExpiredException == null ? null : new SecurityTokenExpiredException(securityTokenExpiredException);
		}

		public static implicit operator System.IdentityModel.Tokens.SecurityTokenExpiredException(SecurityTokenExpiredException securityTokenExpiredException)
		{
			return securityTokenExpiredException == null ? null : securityTokenExpiredException._SecurityTokenExpiredException;
		}

		public static implicit operator SecurityTokenExpiredException(ClrObject rObject)
		{
			// The explicit cast means a ClrObject holding any other exception type throws
			// InvalidCastException, while a null unwrap result gives a wrapper around null.
			return rObject == null ? null : new SecurityTokenExpiredException((System.IdentityModel.Tokens.SecurityTokenExpiredException)rObject.UnwrapObject());
		}

		public static implicit operator ClrObject(SecurityTokenExpiredException securityTokenExpiredException)
		{
			return securityTokenExpiredException == null ? null : securityTokenExpiredException._SecurityTokenExpiredException.AsClrObject();
		}

		#region Properties
		[DispId(0)]
		public string Message
		{
			get { return _SecurityTokenExpiredException.Message; }
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return _SecurityTokenExpiredException.Data.Wrap<VallaRel.Collections.IDictionary>(); }
		}

		[DispId(2)]
		public Exception InnerException
		{
			get { return _SecurityTokenExpiredException.InnerException; }
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			// Returned as the VallaRel MethodBase type, which relies on an implicit conversion
			// from the framework MethodBase defined on that VallaRel type.
			get { return _SecurityTokenExpiredException.TargetSite; }
		}

		/// <summary>
		/// StackTrace and TargetSite stay null until the inner exception has actually been thrown.
		/// Creating or wrapping it does not throw it.
		/// </summary>
		[DispId(4)]
		public string StackTrace
		{
			get { return _SecurityTokenExpiredException.StackTrace; }
		}

		[DispId(5)]
		public string HelpLink
		{
			get { return _SecurityTokenExpiredException.HelpLink; }
			set { _SecurityTokenExpiredException.HelpLink = value; }
		}

		[DispId(6)]
		public string Source
		{
			get { return _SecurityTokenExpiredException.Source; }
			set { _SecurityTokenExpiredException.Source = value; }
		}

		[DispId(7)]
		public Int32 HResult
		{
			get { return _SecurityTokenExpiredException.HResult; }
		}
		#endregion
		#region Methods
		[DispId(8)]
		public Exception GetBaseException()
		{
			// Follows the InnerException chain to the innermost exception, or returns the inner
			// exception itself when it has no inner exception.
			return _SecurityTokenExpiredException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _SecurityTokenExpiredException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Fills the serialization info with the inner exception's state. The VallaRel info and
			// context arguments are converted implicitly to their framework types on the call.
			_SecurityTokenExpiredException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _SecurityTokenExpiredException.Equals(obj.UnwrapObject());
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityTokenExpiredException.Equals(obj.UnwrapObject());
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _SecurityTokenExpiredException.GetHashCode();
		}

		[DispId(14)]
		public VallaRel.IdentityModel.Tokens.SecurityTokenValidationException AsSecurityTokenValidationException()
		{
			// Asks Wrap for the SecurityTokenValidationException wrapper over the same inner
			// exception. The ISerializable and _Exception methods below do the same for those
			// interface views.
			return _SecurityTokenExpiredException.Wrap<VallaRel.IdentityModel.Tokens.SecurityTokenValidationException>();
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return _SecurityTokenExpiredException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return _SecurityTokenExpiredException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
		}

		[DispId(17)]
		public new Type GetType()
		{
			// Reports the inner framework exception type, while GetWrappedType reports this
			// wrapper's own class.
			return _SecurityTokenExpiredException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			// Returns the held exception itself. Callers need this object for throw and for catch
			// matching, because the wrapper is not an Exception.
			return _SecurityTokenExpiredException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			// AsPointer and AsClrObject are computed from the inner exception, not from this
			// wrapper.
			return _SecurityTokenExpiredException.AsPointer();
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return _SecurityTokenExpiredException.AsClrObject();
		}
		#endregion
	}
}
