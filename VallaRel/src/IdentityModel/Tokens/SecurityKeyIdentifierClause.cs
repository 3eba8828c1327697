using VallaRel;
using VallaRel.Common;
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
	/// <exclude/>
	public class SecurityKeyIdentifierClause : IClrObject
	{
		private System.IdentityModel.Tokens.SecurityKeyIdentifierClause _SecurityKeyIdentifierClause;

		/// <summary>
		/// Keeps the reference as given, so the Id setter changes the shared framework clause.
		/// </summary>
		public SecurityKeyIdentifierClause(System.IdentityModel.Tokens.SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			_SecurityKeyIdentifierClause = securityKeyIdentifierClause;
		}

		/// <summary>
		/// Null maps to null rather than to an empty wrapper.
		/// </summary>
		public static implicit operator SecurityKeyIdentifierClause(System.IdentityModel.Tokens.SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			if (securityKeyIdentifierClause != null)
			{
				return new SecurityKeyIdentifierClause(securityKeyIdentifierClause);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the held instance, not a copy; a null wrapper gives null.
		/// </summary>
		public static implicit operator System.IdentityModel.Tokens.SecurityKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			if (securityKeyIdentifierClause != null)
			{
				return securityKeyIdentifierClause._SecurityKeyIdentifierClause;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when the handle holds some other type.
		/// </summary>
		public static implicit operator SecurityKeyIdentifierClause(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SecurityKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)rObject.UnwrapObject());
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Converts the wrapped clause, so the handle refers to the framework object.
		/// </summary>
		public static implicit operator ClrObject(SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			if (securityKeyIdentifierClause != null)
			{
				return securityKeyIdentifierClause._SecurityKeyIdentifierClause.AsClrObject();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:System.IdentityModel.Tokens.SecurityKeyIdentifierClause" /> is capable of creating a <see cref="T:System.IdentityModel.Tokens.SecurityKey" />.
		/// </summary>
		/// <returns>
		/// true if this instance is capable of creating a <see cref="T:System.IdentityModel.Tokens.SecurityKey" />; otherwise, false.
		/// </returns>
		[DispId(0)]
		public bool CanCreateKey { get { return _SecurityKeyIdentifierClause.CanCreateKey; } }

		/// <summary>
		/// Gets the type of this security key identifier clause.
		/// </summary>
		/// <returns>
		/// The type of this key clause.
		/// </returns>
		[DispId(1)]
		public string ClauseType { get { return _SecurityKeyIdentifierClause.ClauseType; } }

		/// <summary>
		/// Gets or sets the identifier used to specify references to this key.
		/// </summary>
		/// <returns>
		/// The identifier used to reference this key.
		/// </returns>
		[DispId(2)]
		public string Id { get { return _SecurityKeyIdentifierClause.Id; } set { _SecurityKeyIdentifierClause.Id = value; } }

		/// <summary>
		/// Gets the length of the derived key data.
		/// </summary>
		/// <returns>
		/// The length of the derived key data.
		/// </returns>
		[DispId(3)]
		public int DerivationLength { get { return _SecurityKeyIdentifierClause.DerivationLength; } }

		/// <summary>
		/// Creates a <see cref="T:System.IdentityModel.Tokens.SecurityKey" /> using the key clause.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.IdentityModel.Tokens.SecurityKey" /> based on this key identifier clause.
		/// </returns>
		[DispId(4)]
		public SecurityKey CreateKey()
		{
			// The framework key is wrapped by the implicit operator; a null result stays null.
			return _SecurityKeyIdentifierClause.CreateKey();
		}

		/// <summary>
		/// Determines whether this key clause matches the specified key clause based on the semantics of this key clause.
		/// </summary>
		/// <param name="keyIdentifierClause">The <see cref="T:System.IdentityModel.Tokens.SecurityKeyIdentifierClause" /> to test match against.</param>
		/// <returns>
		/// true if the specified clause matches this clause; otherwise, false.
		/// </returns>
		[DispId(5)]
		public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
		{
			// The wrapper argument becomes the framework clause through its implicit operator.
			return _SecurityKeyIdentifierClause.Matches(keyIdentifierClause);
		}

		/// <summary>
		/// Gets the nonce used in the derivation operation.
		/// </summary>
		/// <returns>
		/// A byte array containing the nonce used to generate the key.
		/// </returns>
		[DispId(6)]
		public ByteArray GetDerivationNonce()
		{
			return _SecurityKeyIdentifierClause.GetDerivationNonce();
		}

		/// <summary>
		/// Returns the <see cref="T:System.IdentityModel.Tokens.SecurityKeyIdentifierClause" /> as a <see cref="T:System.String" />.
		/// </summary>
		/// <returns>
		/// Returns <see cref="T:System.String" /> containing the value of the object.
		/// </returns>
		[DispId(7)]
		public override string ToString()
		{
			return _SecurityKeyIdentifierClause.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </returns>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so a wrapper equals the framework clause it holds.
			return _SecurityKeyIdentifierClause.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Equalses the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityKeyIdentifierClause.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// An integer that represents a calculated hash code value.
		/// </returns>
		[DispId(10)]
		public override int GetHashCode()
		{
			// Forwards so the hash stays consistent with Equals on the wrapped clause.
			return _SecurityKeyIdentifierClause.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new to show COM callers the wrapped clause's type.
		/// </summary>
		[DispId(11)]
		public new Type GetType()
		{
			return _SecurityKeyIdentifierClause.GetType();
		}

		/// <summary>
		/// The cast to object reaches the inherited GetType, giving this wrapper's type.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (this as object).GetType();
		}

		[DispId(13)]
		public object Unwrap()
		{
			return _SecurityKeyIdentifierClause;
		}

		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityKeyIdentifierClause);
		}

		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityKeyIdentifierClause);
		}
	}
}
