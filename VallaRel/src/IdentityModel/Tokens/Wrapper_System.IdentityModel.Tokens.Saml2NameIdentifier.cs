/*
 * Wraps a System.IdentityModel Saml2NameIdentifier, a name with optional format and qualifier
 * values, for COM callers. All state lives in the wrapped identifier, and each property reads or
 * writes it directly. Saml2Assertion's Issuer, and any other holder of the same identifier,
 * therefore see the same values. Implicit conversions map null to null in both directions and
 * create a fresh wrapper on each inbound conversion.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
	public class Saml2NameIdentifier : IClrObject
	{
		private System.IdentityModel.Tokens.Saml2NameIdentifier _Saml2NameIdentifier;

		public Saml2NameIdentifier(System.IdentityModel.Tokens.Saml2NameIdentifier saml2NameIdentifier)
		{
			_Saml2NameIdentifier = saml2NameIdentifier;
		}

		/// <summary>
		/// Passes only the name to the library constructor; the overload below also passes a format
		/// URI.
		/// </summary>
		public Saml2NameIdentifier(string name)
		{
			_Saml2NameIdentifier = new System.IdentityModel.Tokens.Saml2NameIdentifier(name);
		}

		public Saml2NameIdentifier(string name, Uri format)
		{
			_Saml2NameIdentifier = new System.IdentityModel.Tokens.Saml2NameIdentifier(name, format);
		}

		public static implicit operator Saml2NameIdentifier(System.IdentityModel.Tokens.Saml2NameIdentifier saml2NameIdentifier)
		{
			if (saml2NameIdentifier != null)
			{
				return new Saml2NameIdentifier(saml2NameIdentifier);
			}
			return null;
		}

		public static implicit operator System.IdentityModel.Tokens.Saml2NameIdentifier(Saml2NameIdentifier saml2NameIdentifier)
		{
			if (saml2NameIdentifier != null)
			{
				return saml2NameIdentifier._Saml2NameIdentifier;
			}
			return null;
		}

		public static implicit operator Saml2NameIdentifier(ClrObject rObject)
		{
			if (rObject != null)
			{
				// A ClrObject wrapping some other type makes this cast throw InvalidCastException
				// instead of producing null.
				return new Saml2NameIdentifier((System.IdentityModel.Tokens.Saml2NameIdentifier)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Saml2NameIdentifier saml2NameIdentifier)
		{
			if (saml2NameIdentifier != null)
			{
				return ClrUtils.AsClrObject(saml2NameIdentifier._Saml2NameIdentifier);
			}
			return null;
		}

		[DispId(0)]
		public EncryptingCredentials EncryptingCredentials
		{
			get
			{
				return _Saml2NameIdentifier.EncryptingCredentials;
			}
			set
			{
				_Saml2NameIdentifier.EncryptingCredentials = value;
			}
		}

		/// <summary>
		/// ClrUtils.Wrap wraps the library collection anew on each read; nothing is cached here.
		/// </summary>
		[DispId(1)]
		public GenericCollection ExternalEncryptedKeys => ClrUtils.Wrap<GenericCollection>(_Saml2NameIdentifier.ExternalEncryptedKeys);

		[DispId(2)]
		public Uri Format
		{
			get
			{
				return _Saml2NameIdentifier.Format;
			}
			// Stored as given; this wrapper adds no validation of the URI.
			set
			{
				_Saml2NameIdentifier.Format = value;
			}
		}

		[DispId(3)]
		public string NameQualifier
		{
			get
			{
				return _Saml2NameIdentifier.NameQualifier;
			}
			set
			{
				_Saml2NameIdentifier.NameQualifier = value;
			}
		}

		[DispId(4)]
		public string SPNameQualifier
		{
			get
			{
				return _Saml2NameIdentifier.SPNameQualifier;
			}
			set
			{
				_Saml2NameIdentifier.SPNameQualifier = value;
			}
		}

		[DispId(5)]
		public string SPProvidedId
		{
			get
			{
				return _Saml2NameIdentifier.SPProvidedId;
			}
			set
			{
				_Saml2NameIdentifier.SPProvidedId = value;
			}
		}

		/// <summary>
		/// Setting this writes into the shared identifier, so every wrapper around it reads the new
		/// value.
		/// </summary>
		[DispId(6)]
		public string Value
		{
			get
			{
				return _Saml2NameIdentifier.Value;
			}
			set
			{
				_Saml2NameIdentifier.Value = value;
			}
		}

		[DispId(7)]
		public override string ToString()
		{
			return _Saml2NameIdentifier.ToString();
		}

		/// <summary>
		/// Equality is decided by the wrapped identifier's Equals against whatever
		/// ClrUtils.UnwrapObject yields for the argument.
		/// </summary>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			return _Saml2NameIdentifier.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _Saml2NameIdentifier.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public override int GetHashCode()
		{
			return _Saml2NameIdentifier.GetHashCode();
		}

		[DispId(11)]
		public new Type GetType()
		{
			return _Saml2NameIdentifier.GetType();
		}

		[DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the wrapped identifier itself, so changes made through the result also show up
		/// through this wrapper.
		/// </summary>
		[DispId(13)]
		public object Unwrap()
		{
			return _Saml2NameIdentifier;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2NameIdentifier);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2NameIdentifier);
		}
	}
}
