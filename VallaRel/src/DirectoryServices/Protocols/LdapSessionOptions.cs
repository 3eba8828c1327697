/*
 * Wraps the System.DirectoryServices.Protocols.LdapSessionOptions that belong to an LDAP
 * connection and passes every property read and write straight to that live options object. Most
 * properties only cast their value, but the two certificate callbacks are adapted in both
 * directions. A VallaRel delegate assigned here is stored as a System lambda that converts its
 * arguments, and reading it back builds a new VallaRel delegate around the stored System one. The
 * TLS methods and FastConcurrentBind forward to the same options object, so their effect lands on
 * the connection it came from.
 */
using System;
using System.Diagnostics.Contracts;
using System.DirectoryServices.Protocols;
using System.Web.Services.Protocols;
using VallaRel.Common;

using System.Runtime.InteropServices;


namespace VallaRel.DirectoryServices.Protocols
{
public class LdapSessionOptions : IClrObject
{

	/// <summary>
	/// All settings are held by this wrapped object; the wrapper keeps no copy, so a change made
	/// directly on the System options shows through here at once.
	/// </summary>
	private global::System.DirectoryServices.Protocols.LdapSessionOptions _LdapSessionOptions;

	/// <summary>
	/// The only constructor wraps an options object that already exists, and no constructor here
	/// creates new options.
	/// </summary>
	public LdapSessionOptions(global::System.DirectoryServices.Protocols.LdapSessionOptions ldapSessionOptions) { _LdapSessionOptions = ldapSessionOptions; }

	public static implicit operator LdapSessionOptions(global::System.DirectoryServices.Protocols.LdapSessionOptions ldapSessionOptions)
	{
		return ldapSessionOptions != null ? new LdapSessionOptions(ldapSessionOptions) : null;
	}

	public static implicit operator global::System.DirectoryServices.Protocols.LdapSessionOptions(LdapSessionOptions ldapSessionOptions)
	{
		return ldapSessionOptions != null ? ldapSessionOptions._LdapSessionOptions : null;
	}

	public static implicit operator LdapSessionOptions(ClrObject rObject)
	{
		return rObject != (ClrObject)null ? new LdapSessionOptions((global::System.DirectoryServices.Protocols.LdapSessionOptions)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
	}

	public static implicit operator ClrObject(LdapSessionOptions ldapSessionOptions)
	{
		return ldapSessionOptions != null ? VallaRel.Common.ClrUtils.AsClrObject((global::System.DirectoryServices.Protocols.LdapSessionOptions)ldapSessionOptions._LdapSessionOptions) : null;
	}

		[DispId(0)]
	public global::System.DirectoryServices.Protocols.ReferralChasingOptions ReferralChasing
	{
		// The enum value is passed through unchanged in both directions, as are the other plain
		// properties below.
		get { return (global::System.DirectoryServices.Protocols.ReferralChasingOptions)_LdapSessionOptions.ReferralChasing; }
		set { _LdapSessionOptions.ReferralChasing = (global::System.DirectoryServices.Protocols.ReferralChasingOptions)value; }
	}

		[DispId(1)]
	public bool SecureSocketLayer
	{
		get { return (bool)_LdapSessionOptions.SecureSocketLayer; }
		set { _LdapSessionOptions.SecureSocketLayer = (bool)value; }
	}

		[DispId(2)]
	public int ReferralHopLimit
	{
		get { return (int)_LdapSessionOptions.ReferralHopLimit; }
		set { _LdapSessionOptions.ReferralHopLimit = (int)value; }
	}

		[DispId(3)]
	public int ProtocolVersion
	{
		get { return (int)_LdapSessionOptions.ProtocolVersion; }
		set { _LdapSessionOptions.ProtocolVersion = (int)value; }
	}

		[DispId(4)]
	public string HostName
	{
		get { return (string)_LdapSessionOptions.HostName; }
		set { _LdapSessionOptions.HostName = (string)value; }
	}

		[DispId(5)]
	public string DomainName
	{
		get { return (string)_LdapSessionOptions.DomainName; }
		set { _LdapSessionOptions.DomainName = (string)value; }
	}

		[DispId(6)]
	public global::System.DirectoryServices.Protocols.LocatorFlags LocatorFlag
	{
		get { return (global::System.DirectoryServices.Protocols.LocatorFlags)_LdapSessionOptions.LocatorFlag; }
		set { _LdapSessionOptions.LocatorFlag = (global::System.DirectoryServices.Protocols.LocatorFlags)value; }
	}

		[DispId(7)]
	public bool HostReachable
	{
		get { return (bool)_LdapSessionOptions.HostReachable;   					}
	}

		[DispId(8)]
	public TimeSpan PingKeepAliveTimeout
	{
		// A TimeSpan such as 30 seconds is read and written as the same value; the casts to
		// System.TimeSpan change nothing.
		get { return (TimeSpan)(global::System.TimeSpan)_LdapSessionOptions.PingKeepAliveTimeout; }
		set { _LdapSessionOptions.PingKeepAliveTimeout = (global::System.TimeSpan)value; }
	}

		[DispId(9)]
	public int PingLimit
	{
		get { return (int)_LdapSessionOptions.PingLimit; }
		set { _LdapSessionOptions.PingLimit = (int)value; }
	}

		[DispId(10)]
	public TimeSpan PingWaitTimeout
	{
		get { return (TimeSpan)(global::System.TimeSpan)_LdapSessionOptions.PingWaitTimeout; }
		set { _LdapSessionOptions.PingWaitTimeout = (global::System.TimeSpan)value; }
	}

		[DispId(11)]
	public bool AutoReconnect
	{
		get { return (bool)_LdapSessionOptions.AutoReconnect; }
		set { _LdapSessionOptions.AutoReconnect = (bool)value; }
	}

		[DispId(12)]
	public int SspiFlag
	{
		get { return (int)_LdapSessionOptions.SspiFlag; }
		set { _LdapSessionOptions.SspiFlag = (int)value; }
	}

		[DispId(13)]
	public SecurityPackageContextConnectionInformation SslInformation
	{
		// The cast uses the implicit operator in SecurityPackageContextConnectionInformation, so a
		// null SslInformation becomes a null wrapper rather than throwing.
		get { return (SecurityPackageContextConnectionInformation)(global::System.DirectoryServices.Protocols.SecurityPackageContextConnectionInformation)_LdapSessionOptions.SslInformation; }
	}

		[DispId(14)]
	public object SecurityContext
	{
		get { return (object)_LdapSessionOptions.SecurityContext; }
	}

		/// <summary>
		/// Returns the same SecurityContext as DispId 14, but run through ClrUtils.AsClrObject for
		/// callers that need a ClrObject.
		/// </summary>
		[DispId(15)]
	public ClrObject SecurityContext_
	{
		get { return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(
				  					        _LdapSessionOptions.SecurityContext);   					}
	}

		[DispId(16)]
	public bool Signing
	{
		get { return (bool)_LdapSessionOptions.Signing; }
		set { _LdapSessionOptions.Signing = (bool)value; }
	}

		[DispId(17)]
	public bool Sealing
	{
		get { return (bool)_LdapSessionOptions.Sealing; }
		set { _LdapSessionOptions.Sealing = (bool)value; }
	}

		[DispId(18)]
	public string SaslMethod
	{
		get { return (string)_LdapSessionOptions.SaslMethod; }
		set { _LdapSessionOptions.SaslMethod = (string)value; }
	}

		[DispId(19)]
	public bool RootDseCache
	{
		get { return (bool)_LdapSessionOptions.RootDseCache; }
		set { _LdapSessionOptions.RootDseCache = (bool)value; }
	}

		[DispId(20)]
	public bool TcpKeepAlive
	{
		get { return (bool)_LdapSessionOptions.TcpKeepAlive; }
		set { _LdapSessionOptions.TcpKeepAlive = (bool)value; }
	}

		[DispId(21)]
	public TimeSpan SendTimeout
	{
		get { return (TimeSpan)(global::System.TimeSpan)_LdapSessionOptions.SendTimeout; }
		set { _LdapSessionOptions.SendTimeout = (global::System.TimeSpan)value; }
	}

		[DispId(22)]
	public global::VallaRel.DirectoryServices.Protocols.ReferralCallback ReferralCallback
	{
		// Both directions rely on conversions between the VallaRel and System ReferralCallback
		// delegate types.
		get { return (global::VallaRel.DirectoryServices.Protocols.ReferralCallback)(global::System.DirectoryServices.Protocols.ReferralCallback)_LdapSessionOptions.ReferralCallback; }
		set { _LdapSessionOptions.ReferralCallback = (global::System.DirectoryServices.Protocols.ReferralCallback)value; }
	}

		[DispId(23)]
	public QueryClientCertificateCallback QueryClientCertificate
	{
		// A stored System callback is wrapped in a new VallaRel delegate on each read, and that
		// delegate converts the connection and the trusted CA arrays before calling it; null stays
		// null.
		get { global::System.DirectoryServices.Protocols.QueryClientCertificateCallback callback = _LdapSessionOptions.QueryClientCertificate;
              return (callback != null ? new QueryClientCertificateCallback(
                (global::VallaRel.DirectoryServices.Protocols.LdapConnection connection, Byte2DimArray trustedCAs) =>
                 { return (global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate)
                      callback((global::System.DirectoryServices.Protocols.LdapConnection)connection, (global::System.Byte[][])trustedCAs); } ) : null); }
		// Assigning null clears the System callback; otherwise a lambda capturing value is stored,
		// so a later read returns a different delegate instance, not the one assigned.
		set { if (value == null) _LdapSessionOptions.QueryClientCertificate = null;
              else _LdapSessionOptions.QueryClientCertificate = (connection, trustedCAs) => { 	
                  // Inside this namespace, LdapConnection is the VallaRel wrapper, so the System
                  // connection is converted into it and trustedCAs into Byte2DimArray before value
                  // runs.
                  return (global::System.Security.Cryptography.X509Certificates.X509Certificate)value((LdapConnection)connection, (Byte2DimArray)trustedCAs); }; }
	}

		[DispId(24)]
	public VerifyServerCertificateCallback VerifyServerCertificate
	{
		// Works like QueryClientCertificate: each read builds a new VallaRel delegate that
		// converts its arguments into System types and returns the stored callback's bool.
		get { global::System.DirectoryServices.Protocols.VerifyServerCertificateCallback callback = _LdapSessionOptions.VerifyServerCertificate;
              return (callback != null ? new VerifyServerCertificateCallback(
                (global::VallaRel.DirectoryServices.Protocols.LdapConnection connection, global::VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate) =>
                 { return (bool)
                      callback((global::System.DirectoryServices.Protocols.LdapConnection)connection, (global::System.Security.Cryptography.X509Certificates.X509Certificate)certificate); } ) : null); }
		// Null clears the System callback; any other value is wrapped so that the library's call
		// reaches value with VallaRel connection and certificate types.
		set { if (value == null) _LdapSessionOptions.VerifyServerCertificate = null;
              else _LdapSessionOptions.VerifyServerCertificate = (connection, certificate) => { 	
                  return (bool)value((LdapConnection)connection, (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)certificate); }; }
	}

		[DispId(25)]
	public void FastConcurrentBind()
	{
		// Forwards directly to the live options, so it acts on the connection these options belong
		// to.
		_LdapSessionOptions.FastConcurrentBind()
		;
	}

		[DispId(26)]
	public void StartTransportLayerSecurity(DirectoryControlCollection controls)
	{
		// The VallaRel control collection is converted into the System DirectoryControlCollection
		// before the library starts TLS on the connection.
		_LdapSessionOptions.StartTransportLayerSecurity(
   					 (global::System.DirectoryServices.Protocols.DirectoryControlCollection)controls)
		;
	}

		[DispId(27)]
	public void StopTransportLayerSecurity()
	{
		// Ends TLS on the same connection, through the same options object that
		// StartTransportLayerSecurity used.
		_LdapSessionOptions.StopTransportLayerSecurity()
		;
	}

		[DispId(28)]
	public override string ToString()
	{
		return _LdapSessionOptions.ToString()
		;
	}

		[DispId(29)]
	public override bool Equals(object obj)
	{
		return (bool)_LdapSessionOptions.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(30)]
	public bool Equals(ClrObject obj)
	{
		return (bool)_LdapSessionOptions.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(31)]
	public override int GetHashCode()
	{
		return (int)_LdapSessionOptions.GetHashCode()
		;
	}

		[DispId(32)]
	public Type GetType()
	{
		// Returns the wrapped options' runtime type, while GetWrappedType returns this wrapper
		// class's type.
		return (Type)_LdapSessionOptions.GetType()
		;
	}

		[DispId(33)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType()
		;
	}

		[DispId(34)]
	public object Unwrap()
	{
		return _LdapSessionOptions;
	}

		[DispId(35)]
	public IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(_LdapSessionOptions);
	}

		[DispId(36)]
	public ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(_LdapSessionOptions);
	}

}
}
