/*
 * Gives COM callers access to a System.IdentityModel.Tokens.AudienceUriValidationFailedException
 * by holding one instance and passing the exception's properties and methods on to it. This class
 * does not derive from System.Exception, so it cannot be thrown itself. Code that needs the real
 * exception gets it through Unwrap or through the implicit conversion to the System type. The As
 * methods present the same exception as its base class SecurityTokenValidationException, as
 * ISerializable, or as the COM _Exception interface. The SecurityTokenValidationException
 * constructor narrows a base wrapper back to this class.
 */
namespace VallaRel.IdentityModel.Tokens
{
	using System;
	using System.Collections.Generic;
	using VallaRel.Collections;
	using VallaRel.Common;
	using VallaRel.Collections.Generic;
	using System.Runtime.InteropServices;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Runtime;

	public class AudienceUriValidationFailedException : IClrObject
	{
		/// <summary>
		/// This is the only state. A constructor sets it, and every property and forwarding method
		/// reads it.
		/// </summary>
		System.IdentityModel.Tokens.AudienceUriValidationFailedException _AudienceUriValidationFailedException;

		public AudienceUriValidationFailedException(System.IdentityModel.Tokens.AudienceUriValidationFailedException audienceUriValidationFailedException) 
		{ _AudienceUriValidationFailedException = audienceUriValidationFailedException; }

		/// <summary>
		/// DispId values run from 0 to 21 in declaration order, so a new dispatch member needs a
		/// number that is still unused here. Message has no setter and can only be given through a
		/// constructor.
		/// </summary>
		[DispId(0)]
		public string Message
		{
			get { return _AudienceUriValidationFailedException.Message; }
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			// The exception's Data dictionary is handed out through ClrUtils.Wrap typed as the
			// VallaRel IDictionary.
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_AudienceUriValidationFailedException.Data); }
		}

		[DispId(2)]
		public VallaRel.Exception InnerException
		{
			// The inner exception is converted to a VallaRel.Exception wrapper on the way out.
			get { return _AudienceUriValidationFailedException.InnerException; }
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			// The System MethodBase becomes the VallaRel reflection type through the implicit
			// conversion that the return type requires.
			get { return _AudienceUriValidationFailedException.TargetSite; }
		}

		[DispId(4)]
		public string StackTrace
		{
			get { return _AudienceUriValidationFailedException.StackTrace; }
		}

		[DispId(5)]
		public string HelpLink
		{
			get { return _AudienceUriValidationFailedException.HelpLink; }
			// HelpLink and Source are the only writable properties. Writes land on the wrapped
			// exception, so any code holding the System exception sees them.
			set { _AudienceUriValidationFailedException.HelpLink = value; }
		}

		[DispId(6)]
		public string Source
		{
			get { return _AudienceUriValidationFailedException.Source; }
			set { _AudienceUriValidationFailedException.Source = value; }
		}

		[DispId(7)]
		public int HResult
		{
			// HResult is exposed read-only.
			get { return _AudienceUriValidationFailedException.HResult; }
		}

		public AudienceUriValidationFailedException()
		{
			// The three creating constructors match the System exception's constructors: no
			// arguments, a message, or a message with an inner exception.
			_AudienceUriValidationFailedException = new System.IdentityModel.Tokens.AudienceUriValidationFailedException();
		}

		public AudienceUriValidationFailedException(string message)
		{
			_AudienceUriValidationFailedException = new System.IdentityModel.Tokens.AudienceUriValidationFailedException(message);
		}

		public AudienceUriValidationFailedException(string message, VallaRel.Exception inner)
		{
			// inner is a VallaRel.Exception. It reaches the System constructor through an implicit
			// conversion that the System parameter type requires.
			_AudienceUriValidationFailedException = new System.IdentityModel.Tokens.AudienceUriValidationFailedException(message, inner);
		}

		[DispId(8)]
		public VallaRel.Exception GetBaseException()
		{
			// The System base exception comes back as a VallaRel.Exception through an implicit
			// conversion.
			return _AudienceUriValidationFailedException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _AudienceUriValidationFailedException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The VallaRel serialization types are converted to their System counterparts.
			// Whatever the wrapped exception writes into info is what serialization receives.
			_AudienceUriValidationFailedException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped exception's Equals after ClrUtils.UnwrapObject
			// runs on the argument. GetHashCode also defers to the wrapped exception.
			return _AudienceUriValidationFailedException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _AudienceUriValidationFailedException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _AudienceUriValidationFailedException.GetHashCode();
		}

		[DispId(14)]
		public VallaRel.IdentityModel.Tokens.SecurityTokenValidationException AsSecurityTokenValidationException()
		{
			// Each As method passes the same held exception to ClrUtils.Wrap and only changes the
			// wrapper type requested.
			return ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.SecurityTokenValidationException>(_AudienceUriValidationFailedException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_AudienceUriValidationFailedException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_AudienceUriValidationFailedException);
		}

		/// <summary>
		/// ClrUtils.UnWrap yields the System exception for the base wrapper. The single-argument
		/// constructor then stores it.
		/// </summary>
		public AudienceUriValidationFailedException(VallaRel.IdentityModel.Tokens.SecurityTokenValidationException securitytokenvalidationexception)
			: this(ClrUtils.UnWrap<System.IdentityModel.Tokens.AudienceUriValidationFailedException>(securitytokenvalidationexception)) { }

		public static implicit operator AudienceUriValidationFailedException(System.IdentityModel.Tokens.AudienceUriValidationFailedException audienceUriValidationFailedException)
		{
			if (audienceUriValidationFailedException != null) return new AudienceUriValidationFailedException(audienceUriValidationFailedException);
			else return null;
		}

		public static implicit operator System.IdentityModel.Tokens.AudienceUriValidationFailedException(AudienceUriValidationFailedException audienceUriValidationFailedException)
		{
			if (audienceUriValidationFailedException != null) return audienceUriValidationFailedException._AudienceUriValidationFailedException;
			else return null;
		}

		public static implicit operator AudienceUriValidationFailedException(VallaRel.ClrObject rObject)
		{
			// The direct cast throws InvalidCastException when the unwrapped object is not an
			// AudienceUriValidationFailedException.
			if (!(rObject == null)) return new AudienceUriValidationFailedException((System.IdentityModel.Tokens.AudienceUriValidationFailedException)(ClrUtils.UnwrapObject(rObject)));
			else return null;
		}

		public static implicit operator VallaRel.ClrObject (AudienceUriValidationFailedException audienceUriValidationFailedException)
		{
			if (audienceUriValidationFailedException != null) return ClrUtils.AsClrObject(audienceUriValidationFailedException._AudienceUriValidationFailedException);
			else return null;
		}

		[DispId(17)]
		public VallaRel.Type GetType()
		{
			// Returns the wrapped exception's runtime type. GetWrappedType returns this wrapper's
			// type through base.GetType().
			return _AudienceUriValidationFailedException.GetType();
		}

		[DispId(18)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _AudienceUriValidationFailedException;
		}

		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AudienceUriValidationFailedException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			// Calls ClrUtils.AsClrObject on the held exception, as the implicit ClrObject
			// conversion does. Unlike that conversion, it has no null branch because it runs on an
			// existing wrapper.
			return ClrUtils.AsClrObject(_AudienceUriValidationFailedException);
		}
	}
}
