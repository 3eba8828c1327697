/*
 * Wraps a framework directory connection for late-bound callers, forwarding the properties and
 * SendRequest to one stored instance. The framework connection type is abstract, so there is no
 * parameterless constructor; a wrapper can only be built around an existing derived connection,
 * directly or through an implicit conversion that maps null to null. Requests and responses cross
 * the boundary as casts between wrapper and framework types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	// System.DirectoryServices.Protocols.DirectoryConnection
	public class DirectoryConnection : IClrObject
	{
		/// <summary>
		/// Holds the concrete connection; its runtime type decides what SendRequest and the
		/// properties actually do.
		/// </summary>
		private System.DirectoryServices.Protocols.DirectoryConnection _DirectoryConnection;
		
		public DirectoryConnection(System.DirectoryServices.Protocols.DirectoryConnection directoryConnection) 
		{
			_DirectoryConnection = directoryConnection;
		}
		
		// Conversion
		public static implicit operator DirectoryConnection(System.DirectoryServices.Protocols.DirectoryConnection directoryConnection)
		{
			if (directoryConnection != null) return new DirectoryConnection(directoryConnection);
			return null;
		}

		public static implicit operator System.DirectoryServices.Protocols.DirectoryConnection(DirectoryConnection directoryConnection)
		{
			if (directoryConnection != null) return directoryConnection._DirectoryConnection;
			return null;
		}
		
		public static implicit operator DirectoryConnection(ClrObject rObject)
		{
			if (rObject != null) return new DirectoryConnection((System.DirectoryServices.Protocols.DirectoryConnection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DirectoryConnection directoryConnection)
		{
			if (directoryConnection != null) return VallaRel.Common.ClrUtils.AsClrObject(directoryConnection._DirectoryConnection);
			return null;
		}
		
		// Properties
		[DispId(0)]
		public DirectoryIdentifier Directory
		{
			get { return (DirectoryIdentifier)_DirectoryConnection.Directory; } 
		}

		[DispId(1)]
		public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates
		{
			get { return (VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection)_DirectoryConnection.ClientCertificates; } 
		}

		[DispId(2)]
		public TimeSpan Timeout
		{
			get { return (TimeSpan)_DirectoryConnection.Timeout; } 
			// Cast in both directions; the framework setter refuses a negative TimeSpan with
			// ArgumentException.
			set { _DirectoryConnection.Timeout = (System.TimeSpan)value; } 
		}

		[DispId(3)]
		public VallaRel.Net.NetworkCredential Credential
		{
			// Set-only: the credential is passed to the connection and cannot be read back through
			// this wrapper.
			set { _DirectoryConnection.Credential = (System.Net.NetworkCredential)value; } 
		}

		// Methods
		[DispId(4)]
		public DirectoryResponse SendRequest(DirectoryRequest request)
		{
			// SendRequest is abstract in the framework base class, so this runs the derived
			// connection's version; its response is cast to the wrapper, and any exception it
			// throws passes through unchanged.
			return (DirectoryResponse)_DirectoryConnection.SendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request);
		}
		
		[DispId(5)]
		public override string ToString() 
		{
			return _DirectoryConnection.ToString();
		}

		[DispId(6)]
		public override bool Equals(object obj) 
		{
			return _DirectoryConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public bool Equals(ClrObject obj) 
		{
			return _DirectoryConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode() 
		{
			return _DirectoryConnection.GetHashCode();
		}
		
		[DispId(9)]
		public new Type GetType()
		{
		    // Hides object.GetType, so only callers using this class see the framework
		    // connection's type.
		    return _DirectoryConnection.GetType();
		}
		
		[DispId(10)]
		public Type GetWrappedType()
		{
		    return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{			
			return _DirectoryConnection;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{					
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryConnection);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{					
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryConnection);
		}		
	}
}
