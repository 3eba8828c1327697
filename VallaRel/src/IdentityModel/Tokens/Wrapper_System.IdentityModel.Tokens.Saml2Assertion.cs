/*
 * Wraps a System.IdentityModel Saml2Assertion for COM callers and forwards every property and
 * method to the one wrapped assertion. Properties typed as other wrappers, such as Advice and
 * Issuer, convert through those wrappers' implicit operators on each get and set. A get therefore
 * returns a new wrapper, while a set stores the library object the wrapper carries. Collection
 * properties go through ClrUtils.Wrap on each read. Changes made through any wrapper land in the
 * shared assertion.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Tokens
{
	public class Saml2Assertion : IClrObject
	{
		private System.IdentityModel.Tokens.Saml2Assertion _Saml2Assertion;

		public Saml2Assertion(System.IdentityModel.Tokens.Saml2Assertion saml2Assertion)
		{
			_Saml2Assertion = saml2Assertion;
		}

		/// <summary>
		/// The issuer wrapper converts to the library type through Saml2NameIdentifier's implicit
		/// operator, so a null issuer reaches the library constructor as null.
		/// </summary>
		public Saml2Assertion(Saml2NameIdentifier issuer)
		{
			_Saml2Assertion = new System.IdentityModel.Tokens.Saml2Assertion(issuer);
		}

		public static implicit operator Saml2Assertion(System.IdentityModel.Tokens.Saml2Assertion saml2Assertion)
		{
			if (saml2Assertion != null)
			{
				return new Saml2Assertion(saml2Assertion);
			}
			return null;
		}

		public static implicit operator System.IdentityModel.Tokens.Saml2Assertion(Saml2Assertion saml2Assertion)
		{
			if (saml2Assertion != null)
			{
				return saml2Assertion._Saml2Assertion;
			}
			return null;
		}

		public static implicit operator Saml2Assertion(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Saml2Assertion((System.IdentityModel.Tokens.Saml2Assertion)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Saml2Assertion saml2Assertion)
		{
			if (saml2Assertion != null)
			{
				return ClrUtils.AsClrObject(saml2Assertion._Saml2Assertion);
			}
			return null;
		}

		[DispId(0)]
		public Saml2Advice Advice
		{
			get
			{
				return _Saml2Assertion.Advice;
			}
			set
			{
				_Saml2Assertion.Advice = value;
			}
		}

		/// <summary>
		/// Read from the library assertion on each access, so it reflects the assertion's current
		/// state rather than a value fixed here.
		/// </summary>
		[DispId(1)]
		public bool CanWriteSourceData => _Saml2Assertion.CanWriteSourceData;

		[DispId(2)]
		public Saml2Conditions Conditions
		{
			get
			{
				return _Saml2Assertion.Conditions;
			}
			set
			{
				_Saml2Assertion.Conditions = value;
			}
		}

		[DispId(3)]
		public EncryptingCredentials EncryptingCredentials
		{
			get
			{
				return _Saml2Assertion.EncryptingCredentials;
			}
			set
			{
				_Saml2Assertion.EncryptingCredentials = value;
			}
		}

		[DispId(4)]
		public GenericCollection ExternalEncryptedKeys => ClrUtils.Wrap<GenericCollection>(_Saml2Assertion.ExternalEncryptedKeys);

		[DispId(5)]
		public Saml2Id Id
		{
			get
			{
				return _Saml2Assertion.Id;
			}
			set
			{
				_Saml2Assertion.Id = value;
			}
		}

		/// <summary>
		/// The DateTime passes through unchanged, including its Kind; no conversion to or from UTC
		/// happens here.
		/// </summary>
		[DispId(6)]
		public System.DateTime IssueInstant
		{
			get
			{
				return _Saml2Assertion.IssueInstant;
			}
			set
			{
				_Saml2Assertion.IssueInstant = value;
			}
		}

		[DispId(7)]
		public Saml2NameIdentifier Issuer
		{
			get
			{
				return _Saml2Assertion.Issuer;
			}
			set
			{
				_Saml2Assertion.Issuer = value;
			}
		}

		[DispId(8)]
		public SigningCredentials SigningCredentials
		{
			get
			{
				return _Saml2Assertion.SigningCredentials;
			}
			set
			{
				_Saml2Assertion.SigningCredentials = value;
			}
		}

		[DispId(9)]
		public Saml2Subject Subject
		{
			get
			{
				return _Saml2Assertion.Subject;
			}
			set
			{
				_Saml2Assertion.Subject = value;
			}
		}

		[DispId(10)]
		public GenericCollection Statements => ClrUtils.Wrap<GenericCollection>(_Saml2Assertion.Statements);

		[DispId(11)]
		public string Version => _Saml2Assertion.Version;

		/// <summary>
		/// The caller's XmlWriter wrapper reaches the library method through an implicit conversion
		/// to the library writer.
		/// </summary>
		[DispId(12)]
		public void WriteSourceData(XmlWriter writer)
		{
			_Saml2Assertion.WriteSourceData(writer);
		}

		[DispId(13)]
		public override string ToString()
		{
			return _Saml2Assertion.ToString();
		}

		[DispId(14)]
		public override bool Equals(object obj)
		{
			return _Saml2Assertion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _Saml2Assertion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public override int GetHashCode()
		{
			return _Saml2Assertion.GetHashCode();
		}

		/// <summary>
		/// Reports the wrapped assertion's type. GetWrappedType, below, reports this wrapper's own
		/// type.
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			return _Saml2Assertion.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _Saml2Assertion;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2Assertion);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2Assertion);
		}
	}
}
