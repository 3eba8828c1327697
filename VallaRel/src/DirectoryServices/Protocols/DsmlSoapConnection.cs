/*
 * Wraps a framework DsmlSoapConnection, which sends directory requests as DSML over SOAP. It
 * forwards session control, request sending and connection settings to the one instance it holds.
 * No constructor opens a new connection: a wrapper comes from an existing framework connection or
 * from a DirectoryConnection wrapper that holds one. Credential, Timeout and SoapRequestHeader are
 * written straight to the framework connection, so they are set before BeginSession or SendRequest
 * to apply to that traffic. Requests go in and responses come out through casts between this
 * library's types and the framework's.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Net;
using System.Runtime.InteropServices;
namespace VallaRel.DirectoryServices.Protocols
{
    public class DsmlSoapConnection : IClrObject
    {
        /// <summary>
        /// The one framework connection behind every member. Sessions and settings live on it, not
        /// on the wrapper.
        /// </summary>
        private System.DirectoryServices.Protocols.DsmlSoapConnection _DsmlSoapConnection;

        /// <summary>
        /// No null check, so a wrapper over null throws NullReferenceException from any member.
        /// </summary>
        public DsmlSoapConnection(System.DirectoryServices.Protocols.DsmlSoapConnection dsmlSoapConnection)
        {
            _DsmlSoapConnection = dsmlSoapConnection;
        }
        /// <summary>
        /// Narrows a DirectoryConnection wrapper by unwrapping it to the framework SOAP connection.
        /// </summary>
        public DsmlSoapConnection(DirectoryConnection directoryconnection):
            this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlSoapConnection>(directoryconnection))
        {
        }

        public static implicit operator DsmlSoapConnection(System.DirectoryServices.Protocols.DsmlSoapConnection dsmlSoapConnection)
        {
            if (dsmlSoapConnection != null)
            {
                return new DsmlSoapConnection(dsmlSoapConnection);
            }

            return null;
        }

        public static implicit operator System.DirectoryServices.Protocols.DsmlSoapConnection(DsmlSoapConnection dsmlSoapConnection)
        {
            if (dsmlSoapConnection != null)
            {
                // Returns the held connection itself, so a session begun through the wrapper is
                // the same session the caller sees.
                return dsmlSoapConnection._DsmlSoapConnection;
            }

            return null;
        }

        public static implicit operator DsmlSoapConnection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // A ClrObject holding another connection type fails this cast with
                // InvalidCastException.
                return new DsmlSoapConnection((System.DirectoryServices.Protocols.DsmlSoapConnection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DsmlSoapConnection dsmlSoapConnection)
        {
            if (dsmlSoapConnection != null)
            {
                return ClrUtils.AsClrObject((System.DirectoryServices.Protocols.DsmlSoapConnection)dsmlSoapConnection._DsmlSoapConnection);
            }

            return null;
        }

        /// <summary>
        /// Null until BeginSession succeeds, and cleared again by EndSession on the framework
        /// connection.
        /// </summary>
        [DispId(0)]
        public string SessionId
        {
            get
            {
                return _DsmlSoapConnection.SessionId;
            }
        }

        /// <summary>
        /// The header is cast to System.Xml.XmlNode on the way in and back to this library's
        /// XmlNode on the way out.
        /// </summary>
        [DispId(1)]
        public XmlNode SoapRequestHeader
        {
            get
            {
                return (XmlNode)_DsmlSoapConnection.SoapRequestHeader;
            }
            set
            {
                _DsmlSoapConnection.SoapRequestHeader = (System.Xml.XmlNode)value;
            }
        }

        [DispId(2)]
        public DirectoryIdentifier Directory
        {
            get
            {
                return (DirectoryIdentifier)_DsmlSoapConnection.Directory;
            }
        }

        [DispId(3)]
        public X509CertificateCollection ClientCertificates
        {
            get
            {
                return (X509CertificateCollection)_DsmlSoapConnection.ClientCertificates;
            }
        }

        /// <summary>
        /// Both directions are cast between this library's TimeSpan and System.TimeSpan.
        /// </summary>
        [DispId(4)]
        public TimeSpan Timeout
        {
            get
            {
                return (TimeSpan)_DsmlSoapConnection.Timeout;
            }
            set
            {
                _DsmlSoapConnection.Timeout = (System.TimeSpan)value;
            }
        }

        #region Write Only Props
        /// <summary>
        /// Write-only: the credential is cast to System.Net.NetworkCredential and stored on the
        /// framework connection, which offers no way to read it back.
        /// </summary>
        [DispId(5)]
        public NetworkCredential Credential { set { _DsmlSoapConnection.Credential = (System.Net.NetworkCredential)value; } }
        #endregion

        [DispId(6)]
        public void BeginSession()
        {
            // The framework connection starts a DSML session and throws if one is already active,
            // so each call is paired with EndSession.
            _DsmlSoapConnection.BeginSession();
        }

        [DispId(7)]
        public void EndSession()
        {
            _DsmlSoapConnection.EndSession();
        }

        [DispId(8)]
        public DirectoryResponse SendRequest(DirectoryRequest request)
        {
            // The request wrapper is cast to the framework DirectoryRequest and sent over the held
            // connection, and the framework response is cast back. Any session, credential and
            // timeout already set apply to this call.
            return (DirectoryResponse)_DsmlSoapConnection.SendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request);
            
        }

        [DispId(9)]
        public override string ToString()
        {
            return _DsmlSoapConnection.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Compares the framework connection against whatever ClrUtils.UnwrapObject returns for
            // the argument.
            return _DsmlSoapConnection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _DsmlSoapConnection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _DsmlSoapConnection.GetHashCode();
        }

        [DispId(13)]
        public DirectoryConnection AsDirectoryConnection()
        {
            // Hands the same framework connection to ClrUtils.Wrap as a DirectoryConnection, the
            // reverse of the DirectoryConnection constructor.
            return ClrUtils.Wrap<DirectoryConnection>(_DsmlSoapConnection);
        }

        [DispId(14)]
        public Type GetType()
        {
            return (Type)_DsmlSoapConnection.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own class, while GetType reports the framework connection's
            // class.
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _DsmlSoapConnection;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DsmlSoapConnection);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DsmlSoapConnection);
        }
    }
}
