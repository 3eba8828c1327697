using VallaRel;
using VallaRel.Common;
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
	/// <exclude/>
	public class BinaryKeyIdentifierClause : IClrObject
	{
		private System.IdentityModel.Tokens.BinaryKeyIdentifierClause _BinaryKeyIdentifierClause;

		/// <summary>
		/// Stores the given reference without copying, so changes made through this wrapper, such
		/// as setting Id, show in every other holder of the same framework object.
		/// </summary>
		public BinaryKeyIdentifierClause(System.IdentityModel.Tokens.BinaryKeyIdentifierClause binaryKeyIdentifierClause)
		{
			_BinaryKeyIdentifierClause = binaryKeyIdentifierClause;
		}

		/// <summary>
		/// Lets a base-clause wrapper be viewed as this derived wrapper by taking its wrapped
		/// object as the binary clause type.
		/// </summary>
		public BinaryKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(securitykeyidentifierclause.UnWrap<System.IdentityModel.Tokens.BinaryKeyIdentifierClause>()) {}

		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so callers can test the
		/// converted value against null as before.
		/// </summary>
		public static implicit operator BinaryKeyIdentifierClause(System.IdentityModel.Tokens.BinaryKeyIdentifierClause binaryKeyIdentifierClause)
		{
			if (binaryKeyIdentifierClause != null)
			{
				return new BinaryKeyIdentifierClause(binaryKeyIdentifierClause);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the very instance held by the wrapper, not a copy; a null wrapper converts to
		/// null.
		/// </summary>
		public static implicit operator System.IdentityModel.Tokens.BinaryKeyIdentifierClause(BinaryKeyIdentifierClause binaryKeyIdentifierClause)
		{
			if (binaryKeyIdentifierClause != null)
			{
				return binaryKeyIdentifierClause._BinaryKeyIdentifierClause;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when the handle holds some other type; a null
		/// handle gives null.
		/// </summary>
		public static implicit operator BinaryKeyIdentifierClause(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new BinaryKeyIdentifierClause((System.IdentityModel.Tokens.BinaryKeyIdentifierClause)rObject.UnwrapObject());
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Converts the wrapped object, not this wrapper, so the handle refers to the framework
		/// clause.
		/// </summary>
		public static implicit operator ClrObject(BinaryKeyIdentifierClause binaryKeyIdentifierClause)
		{
			if (binaryKeyIdentifierClause != null)
			{
				return binaryKeyIdentifierClause._BinaryKeyIdentifierClause.AsClrObject();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this key identifier clause is capable of creating a <see cref="T:System.IdentityModel.Tokens.SecurityKey" /> directly.
		/// </summary>
		/// <returns>
		/// true if this clause is capable of creating a <see cref="T:System.IdentityModel.Tokens.SecurityKey" />; otherwise, false.
		/// </returns>
		[DispId(0)]
		public bool CanCreateKey { get { return _BinaryKeyIdentifierClause.CanCreateKey; } }

		/// <summary>
		/// Gets the type of this key clause.
		/// </summary>
		/// <returns>
		/// The type of this key identifier clause.
		/// </returns>
		[DispId(1)]
		public string ClauseType { get { return _BinaryKeyIdentifierClause.ClauseType; } }

		/// <summary>
		/// Gets or sets the identifier used to specify references to this key.
		/// </summary>
		/// <returns>
		/// The identifier used to specify references to this key.
		/// </returns>
		[DispId(2)]
		public string Id { get { return _BinaryKeyIdentifierClause.Id; } set { _BinaryKeyIdentifierClause.Id = value; } }

		/// <summary>
		/// Gets the length of the derived key data.
		/// </summary>
		/// <returns>
		/// The length of the derived key data.
		/// </returns>
		[DispId(3)]
		public int DerivationLength { get { return _BinaryKeyIdentifierClause.DerivationLength; } }

		/// <summary>
		/// Gets the underlying binary key data.
		/// </summary>
		/// <returns>
		/// The binary key data.
		/// </returns>
		[DispId(4)]
		public ByteArray GetBuffer()
		{
			return _BinaryKeyIdentifierClause.GetBuffer();
		}

		/// <summary>
		/// Determines whether this key clause matches the specified key clause based on the semantics of this key clause.
		/// </summary>
		/// <param name="keyIdentifierClause">A <see cref="T:System.IdentityModel.Tokens.SecurityKeyIdentifierClause" /> to test match against.</param>
		/// <returns>
		/// true if the specified clause matches this clause; otherwise, false.
		/// </returns>
		[DispId(5)]
		public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
		{
			// The argument is converted to the framework type by the wrapper's implicit operator;
			// a null wrapper arrives as null.
			return _BinaryKeyIdentifierClause.Matches(keyIdentifierClause);
		}

		/// <summary>
		/// Determines whether the binary key matches the specified data.
		/// </summary>
		/// <param name="data">The data to match.</param>
		/// <returns>
		/// true if the <paramref name="data" /> parameter matches the binary key; otherwise, false.
		/// </returns>
		[DispId(6)]
		public bool Matches(ByteArray data)
		{
			return _BinaryKeyIdentifierClause.Matches(data);
		}

		/// <summary>
		/// Determines whether the specified data at the specified offset is a match.
		/// </summary>
		/// <param name="data">The data to match.</param>
		/// <param name="offset">The starting position at which to perform the test.</param>
		/// <returns>
		/// true if the <paramref name="data" /> at the <paramref name="offset" /> position matches the binary key; otherwise, false.
		/// </returns>
		[DispId(7)]
		public bool Matches(ByteArray data, int offset)
		{
			return _BinaryKeyIdentifierClause.Matches(data, offset);
		}

		/// <summary>
		/// Creates a <see cref="T:System.IdentityModel.Tokens.SecurityKey" /> using the key identifier clause.
		/// </summary>
		/// <returns>
		/// An instance of an object that derives from <see cref="T:System.IdentityModel.Tokens.SecurityKey" />.
		/// </returns>
		[DispId(8)]
		public SecurityKey CreateKey()
		{
			return _BinaryKeyIdentifierClause.CreateKey();
		}

		/// <summary>
		/// Gets the nonce used for the key.
		/// </summary>
		/// <returns>
		/// The nonce used for the key.
		/// </returns>
		[DispId(9)]
		public ByteArray GetDerivationNonce()
		{
			return _BinaryKeyIdentifierClause.GetDerivationNonce();
		}

		/// <summary>
		/// Returns the current <see cref="T:System.IdentityModel.Tokens.BinaryKeyIdentifierClause" /> as a <see cref="T:System.String" />.
		/// </summary>
		/// <returns>
		/// <see cref="T:System.String" /> containing the value of this <see cref="T:System.IdentityModel.Tokens.BinaryKeyIdentifierClause" />.
		/// </returns>
		[DispId(10)]
		public override string ToString()
		{
			return _BinaryKeyIdentifierClause.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object" /> is equal to this instance.
		/// </returns>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and its framework object compare the
			// same way.
			return _BinaryKeyIdentifierClause.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Equalses the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _BinaryKeyIdentifierClause.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		[DispId(13)]
		public override int GetHashCode()
		{
			// Forwards to the wrapped object so the hash agrees with Equals, which also compares
			// wrapped objects.
			return _BinaryKeyIdentifierClause.GetHashCode();
		}

		/// <summary>
		/// Gives the same framework object under the base-clause wrapper; no new clause is created.
		/// </summary>
		[DispId(14)]
		public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause()
		{
			return _BinaryKeyIdentifierClause.Wrap<SecurityKeyIdentifierClause>();
		}

		/// <summary>
		/// Hides object.GetType with new, so a COM client sees the wrapped framework type rather
		/// than this wrapper's type.
		/// </summary>
		[DispId(15)]
		public new Type GetType()
		{
			return _BinaryKeyIdentifierClause.GetType();
		}

		/// <summary>
		/// The cast to object gets past the hiding GetType above and yields this wrapper's own
		/// runtime type.
		/// </summary>
		[DispId(16)]
		public Type GetWrappedType()
		{
			return (this as object).GetType();
		}

		/// <summary>
		/// Hands out the held reference itself, so changes made by the caller reach this wrapper
		/// too.
		/// </summary>
		[DispId(17)]
		public object Unwrap()
		{
			return _BinaryKeyIdentifierClause;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_BinaryKeyIdentifierClause);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_BinaryKeyIdentifierClause);
		}
	}
}
