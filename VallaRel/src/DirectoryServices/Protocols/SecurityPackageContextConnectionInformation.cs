/*
 * Wraps a System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation, which
 * describes the secure channel an LDAP connection has set up, and exposes its details read-only.
 * Every property getter casts the matching value of the one wrapped instance and has no setter, so
 * nothing here can change the connection. LdapSessionOptions.SslInformation produces these
 * wrappers through the implicit operator below, which returns null when there is no information.
 * The remaining members forward equality, hashing and type queries, or hand back the inner object.
 */
using System;
using System.Diagnostics.Contracts;
using System.DirectoryServices.Protocols;
using System.Web.Services.Protocols;
using VallaRel.Common;

using System.Runtime.InteropServices;


namespace VallaRel.DirectoryServices.Protocols
{
public class SecurityPackageContextConnectionInformation : IClrObject
{

	/// <summary>
	/// The wrapped connection information; members use it without a null check, so it must be
	/// non-null before any member is called.
	/// </summary>
	private global::System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation _SecurityPackageContextConnectionInformation;

	public SecurityPackageContextConnectionInformation(global::System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation securityPackageContextConnectionInformation) { _SecurityPackageContextConnectionInformation = securityPackageContextConnectionInformation; }

	/// <summary>
	/// This is the conversion that LdapSessionOptions.SslInformation's cast invokes, so a null
	/// library value gives null instead of a wrapper around null.
	/// </summary>
	public static implicit operator SecurityPackageContextConnectionInformation(global::System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation securityPackageContextConnectionInformation)
	{
		return securityPackageContextConnectionInformation != null ? new SecurityPackageContextConnectionInformation(securityPackageContextConnectionInformation) : null;
	}

	public static implicit operator global::System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation(SecurityPackageContextConnectionInformation securityPackageContextConnectionInformation)
	{
		return securityPackageContextConnectionInformation != null ? securityPackageContextConnectionInformation._SecurityPackageContextConnectionInformation : null;
	}

	/// <summary>
	/// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds any other
	/// type.
	/// </summary>
	public static implicit operator SecurityPackageContextConnectionInformation(ClrObject rObject)
	{
		return rObject != (ClrObject)null ? new SecurityPackageContextConnectionInformation((global::System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
	}

	public static implicit operator ClrObject(SecurityPackageContextConnectionInformation securityPackageContextConnectionInformation)
	{
		return securityPackageContextConnectionInformation != null ? VallaRel.Common.ClrUtils.AsClrObject((global::System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation)securityPackageContextConnectionInformation._SecurityPackageContextConnectionInformation) : null;
	}

		[DispId(0)]
	public global::System.DirectoryServices.Protocols.SecurityProtocol Protocol
	{
		// Returns the library's SecurityProtocol enum unchanged, with no VallaRel wrapper in
		// between.
		get { return (global::System.DirectoryServices.Protocols.SecurityProtocol)_SecurityPackageContextConnectionInformation.Protocol;   					}
	}

		[DispId(1)]
	public global::System.Security.Authentication.CipherAlgorithmType AlgorithmIdentifier
	{
		get { return (global::System.Security.Authentication.CipherAlgorithmType)_SecurityPackageContextConnectionInformation.AlgorithmIdentifier;   					}
	}

		[DispId(2)]
	public int CipherStrength
	{
		get { return (int)_SecurityPackageContextConnectionInformation.CipherStrength;   					}
	}

		[DispId(3)]
	public global::System.Security.Authentication.HashAlgorithmType Hash
	{
		get { return (global::System.Security.Authentication.HashAlgorithmType)_SecurityPackageContextConnectionInformation.Hash;   					}
	}

		[DispId(4)]
	public int HashStrength
	{
		get { return (int)_SecurityPackageContextConnectionInformation.HashStrength;   					}
	}

		[DispId(5)]
	public int KeyExchangeAlgorithm
	{
		// Kept as an int rather than an enum, exactly as the wrapped property gives it.
		get { return (int)_SecurityPackageContextConnectionInformation.KeyExchangeAlgorithm;   					}
	}

		[DispId(6)]
	public int ExchangeStrength
	{
		get { return (int)_SecurityPackageContextConnectionInformation.ExchangeStrength;   					}
	}

		[DispId(7)]
	public override string ToString()
	{
		return _SecurityPackageContextConnectionInformation.ToString()
		;
	}

		[DispId(8)]
	public override bool Equals(object obj)
	{
		// Unwraps the argument through ClrUtils.UnwrapObject before asking the inner object, so
		// equality follows the inner object's Equals.
		return (bool)_SecurityPackageContextConnectionInformation.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(9)]
	public bool Equals(ClrObject obj)
	{
		return (bool)_SecurityPackageContextConnectionInformation.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(10)]
	public override int GetHashCode()
	{
		return (int)_SecurityPackageContextConnectionInformation.GetHashCode()
		;
	}

		[DispId(11)]
	public Type GetType()
	{
		// Reports the wrapped object's type, not this wrapper's.
		return (Type)_SecurityPackageContextConnectionInformation.GetType()
		;
	}

		[DispId(12)]
	public Type GetWrappedType()
	{
		// base.GetType() is object's GetType on this wrapper, so the result is the VallaRel
		// wrapper class.
		return (Type)base.GetType()
		;
	}

		[DispId(13)]
	public object Unwrap()
	{
		// Returns the stored instance itself, so calls on the result act on the same connection
		// information this wrapper reads.
		return _SecurityPackageContextConnectionInformation;
	}

		[DispId(14)]
	public IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(_SecurityPackageContextConnectionInformation);
	}

		[DispId(15)]
	public ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(_SecurityPackageContextConnectionInformation);
	}

}
}
