/*
 * Wraps a platform System.Net.Security.SslStream so it can be used through VallaRel's own types
 * and a dispatch-ID interface. Each constructor builds or adopts one inner stream and stores it in
 * _SslStream. Most other members forward to that stream, converting arguments to platform types on
 * the way in and results back to VallaRel types on the way out. Certificate callbacks and async
 * callbacks are adapted by lambdas that translate their parameters in both directions. Implicit
 * operators convert between the wrapper, the platform stream and ClrObject, mapping null to null.
 * As the platform stream requires, a handshake through an AuthenticateAs*, Begin/End or *Async
 * member must finish before reads and writes.
 */
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Authentication;

namespace VallaRel.Net.Security
{
    /// <summary>
    /// Holds no state besides the inner stream, so its behaviour is entirely that of the platform
    /// stream it wraps.
    /// </summary>
    public class SslStream : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned in this class, so every member works on
        /// the same connection; Unwrap and the platform-type conversion hand out this exact
        /// reference.
        /// </summary>
        private System.Net.Security.SslStream _SslStream;

        /// <summary>
        /// Adopts an existing platform stream without copying or checking it; a null argument is
        /// stored as is, and members then throw NullReferenceException when they dereference it.
        /// </summary>
        public SslStream(System.Net.Security.SslStream sslStream)
        {
            _SslStream = sslStream;
        }

        /// <summary>
        /// Builds the platform stream over innerStream, cast to System.IO.Stream. The validation
        /// lambda casts the certificate and chain to VallaRel types and passes the policy errors
        /// through unchanged. The selection lambda passes the target host as is, casts the local
        /// collection, remote certificate and acceptable issuers to VallaRel types, and casts the
        /// chosen certificate back. Neither user callback is null-checked, so each must be non-null
        /// whenever the platform stream calls it.
        /// </summary>
        public SslStream(VallaRel.IO.Stream innerStream, bool leaveInnerStreamOpen, RemoteCertificateValidationCallback userCertificateValidationCallback, LocalCertificateSelectionCallback userCertificateSelectionCallback)
        {
            _SslStream = new System.Net.Security.SslStream((System.IO.Stream)innerStream, leaveInnerStreamOpen, new System.Net.Security.RemoteCertificateValidationCallback((sender, c, ch, ssle)=>
            {
                return userCertificateValidationCallback((object)sender, (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)c, (VallaRel.Security.Cryptography.X509Certificates.X509Chain)ch, ssle);
            }), new System.Net.Security.LocalCertificateSelectionCallback((sender, s, lc, rc, acc) =>
            {
                return (System.Security.Cryptography.X509Certificates.X509Certificate)userCertificateSelectionCallback((object)sender, s, (VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection)lc, (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)rc, (StringArray)acc);
            } ));
        }

        /// <summary>
        /// Same callback adaptation as the four-argument constructor, with encryptionPolicy handed
        /// straight to the platform stream.
        /// </summary>
        public SslStream(VallaRel.IO.Stream innerStream, bool leaveInnerStreamOpen, RemoteCertificateValidationCallback userCertificateValidationCallback, LocalCertificateSelectionCallback userCertificateSelectionCallback, System.Net.Security.EncryptionPolicy encryptionPolicy)
        {
            _SslStream = new System.Net.Security.SslStream((System.IO.Stream)innerStream, leaveInnerStreamOpen, new System.Net.Security.RemoteCertificateValidationCallback((sender, c, ch, ssle) =>
            {
                return userCertificateValidationCallback((object)sender, (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)c, (VallaRel.Security.Cryptography.X509Certificates.X509Chain)ch, ssle);
            }), new System.Net.Security.LocalCertificateSelectionCallback((sender, s, lc, rc, acc) =>
            {
                return (System.Security.Cryptography.X509Certificates.X509Certificate)userCertificateSelectionCallback((object)sender, s, (VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection)lc, (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)rc, (StringArray)acc);
            }), encryptionPolicy);
        }

        /// <summary>
        /// Platform defaults apply: the inner stream is closed along with this one, and no custom
        /// validation or selection callback is installed.
        /// </summary>
        public SslStream(VallaRel.IO.Stream innerStream)
        {
            _SslStream = new System.Net.Security.SslStream((System.IO.Stream)innerStream);
        }

        /// <summary>
        /// When leaveInnerStreamOpen is false, Close or Dispose on this stream also closes
        /// innerStream; when true, the caller keeps ownership of innerStream and must close it.
        /// </summary>
        public SslStream(VallaRel.IO.Stream innerStream, bool leaveInnerStreamOpen)
        {
            _SslStream = new System.Net.Security.SslStream((System.IO.Stream)innerStream, leaveInnerStreamOpen);
        }

        /// <summary>
        /// Installs only the validation adapter, so certificate selection falls back to the
        /// platform default.
        /// </summary>
        public SslStream(VallaRel.IO.Stream innerStream, bool leaveInnerStreamOpen, RemoteCertificateValidationCallback userCertificateValidationCallback)
        {
            _SslStream = new System.Net.Security.SslStream((System.IO.Stream)innerStream, leaveInnerStreamOpen, new System.Net.Security.RemoteCertificateValidationCallback((sender, c, ch, ssle) =>
            {
                return userCertificateValidationCallback((object)sender, (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)c, (VallaRel.Security.Cryptography.X509Certificates.X509Chain)ch, ssle);
            }));
        }

        /// <summary>
        /// Recovers the platform SslStream behind an AuthenticatedStream wrapper, the reverse of
        /// AsAuthenticatedStream, and adopts it through the first constructor.
        /// </summary>
        public SslStream(AuthenticatedStream authenticatedstream)
            : this(ClrUtils.UnWrap<System.Net.Security.SslStream>(authenticatedstream))
        {

        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same platform stream twice
        /// yields two distinct wrapper objects that share one inner stream.
        /// </summary>
        public static implicit operator SslStream(System.Net.Security.SslStream sslStream)
        {
            if (sslStream == null)
                return null;

            return new SslStream(sslStream);
        }

        /// <summary>
        /// Returns the inner reference itself, so the result and this wrapper drive the same
        /// connection.
        /// </summary>
        public static implicit operator System.Net.Security.SslStream(SslStream sslStream)
        {
            if (sslStream == null)
                return null;

            return sslStream._SslStream;
        }

        /// <summary>
        /// The ClrObject is unwrapped and cast; if it holds anything other than a platform
        /// SslStream, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator SslStream(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            return new SslStream((System.Net.Security.SslStream)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner platform stream, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(SslStream sslStream)
        {
            if (sslStream == null)
                return null;

            return ClrUtils.AsClrObject(sslStream._SslStream);
        }

        /// <summary>
        /// Dispatch identifiers run 0 to 85 in declaration order, and late-bound callers reach each
        /// member by its ID, so renumbering or reusing an ID changes which member such a call
        /// reaches.
        /// </summary>
        [DispId(0)]
        public TransportContext TransportContext
        {
            get
            {
                return (TransportContext)_SslStream.TransportContext;
            }
        }

        /// <summary>
        /// Becomes true only after a handshake started by an AuthenticateAs* call has succeeded.
        /// The casts on this and the other scalar getters are identity conversions.
        /// </summary>
        [DispId(1)]
        public bool IsAuthenticated
        {
            get
            {
                return (bool)_SslStream.IsAuthenticated;
            }
        }

        [DispId(2)]
        public bool IsMutuallyAuthenticated
        {
            get
            {
                return (bool)_SslStream.IsMutuallyAuthenticated;
            }
        }

        [DispId(3)]
        public bool IsEncrypted
        {
            get
            {
                return (bool)_SslStream.IsEncrypted;
            }
        }

        [DispId(4)]
        public bool IsSigned
        {
            get
            {
                return (bool)_SslStream.IsSigned;
            }
        }

        /// <summary>
        /// Set by the handshake itself: true after AuthenticateAsServer, false after
        /// AuthenticateAsClient.
        /// </summary>
        [DispId(5)]
        public bool IsServer
        {
            get
            {
                return (bool)_SslStream.IsServer;
            }
        }

        [DispId(6)]
        public SslProtocols SslProtocol
        {
            get
            {
                return (SslProtocols)_SslStream.SslProtocol;
            }
        }

        [DispId(7)]
        public bool CheckCertRevocationStatus
        {
            get
            {
                return (bool)_SslStream.CheckCertRevocationStatus;
            }
        }

        /// <summary>
        /// The platform certificate is converted to VallaRel's certificate type by explicit cast;
        /// the remote certificate below is the one the peer presented during the handshake.
        /// </summary>
        [DispId(8)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate LocalCertificate
        {
            get
            {
                return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)_SslStream.LocalCertificate;
            }
        }

        [DispId(9)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate RemoteCertificate
        {
            get
            {
                return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate)_SslStream.RemoteCertificate;
            }
        }

        /// <summary>
        /// This and the next five properties report the negotiated cipher, hash and key exchange
        /// algorithms and their strengths in bits, as the platform stream records them during the
        /// handshake.
        /// </summary>
        [DispId(10)]
        public CipherAlgorithmType CipherAlgorithm
        {
            get
            {
                return (CipherAlgorithmType)_SslStream.CipherAlgorithm;
            }
        }

        [DispId(11)]
        public Int32 CipherStrength
        {
            get
            {
                return (Int32)_SslStream.CipherStrength;
            }
        }

        [DispId(12)]
        public HashAlgorithmType HashAlgorithm
        {
            get
            {
                return (HashAlgorithmType)_SslStream.HashAlgorithm;
            }
        }

        [DispId(13)]
        public Int32 HashStrength
        {
            get
            {
                return (Int32)_SslStream.HashStrength;
            }
        }

        [DispId(14)]
        public ExchangeAlgorithmType KeyExchangeAlgorithm
        {
            get
            {
                return (ExchangeAlgorithmType)_SslStream.KeyExchangeAlgorithm;
            }
        }

        [DispId(15)]
        public Int32 KeyExchangeStrength
        {
            get
            {
                return (Int32)_SslStream.KeyExchangeStrength;
            }
        }

        /// <summary>
        /// The platform SslStream reports false here, and Length, Position, Seek and SetLength
        /// still forward to it, where the platform throws NotSupportedException.
        /// </summary>
        [DispId(16)]
        public bool CanSeek
        {
            get
            {
                return (bool)_SslStream.CanSeek;
            }
        }

        [DispId(17)]
        public bool CanRead
        {
            get
            {
                return (bool)_SslStream.CanRead;
            }
        }

        [DispId(18)]
        public bool CanTimeout
        {
            get
            {
                return (bool)_SslStream.CanTimeout;
            }
        }

        [DispId(19)]
        public bool CanWrite
        {
            get
            {
                return (bool)_SslStream.CanWrite;
            }
        }

        /// <summary>
        /// Timeouts are in milliseconds and are held by the inner transport stream, so setting them
        /// here also changes innerStream.
        /// </summary>
        [DispId(20)]
        public Int32 ReadTimeout
        {
            get
            {
                return (Int32)_SslStream.ReadTimeout;
            }
            set
            {
                _SslStream.ReadTimeout = (Int32)value;
            }
        }

        [DispId(21)]
        public Int32 WriteTimeout
        {
            get
            {
                return (Int32)_SslStream.WriteTimeout;
            }
            set
            {
                _SslStream.WriteTimeout = (Int32)value;
            }
        }

        [DispId(22)]
        public Int64 Length
        {
            get
            {
                return (Int64)_SslStream.Length;
            }
        }

        [DispId(23)]
        public Int64 Position
        {
            get
            {
                return (Int64)_SslStream.Position;
            }
            set
            {
                _SslStream.Position = (Int64)value;
            }
        }

        /// <summary>
        /// Reflects the flag given at construction; a stream adopted through the first constructor
        /// reports whatever its creator chose.
        /// </summary>
        [DispId(24)]
        public bool LeaveInnerStreamOpen
        {
            get
            {
                return (bool)_SslStream.LeaveInnerStreamOpen;
            }
        }

        /// <summary>
        /// targetHost is the server name matched against the server's certificate;
        /// clientCertificates are offered if the server asks; enabledSslProtocols limits the
        /// versions that can be negotiated; checkCertificateRevocation becomes
        /// CheckCertRevocationStatus. Blocks until the handshake ends, and throws if it fails.
        /// </summary>
        [DispId(25)]
        public void AuthenticateAsClient(string targetHost, VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection clientCertificates, SslProtocols enabledSslProtocols, bool checkCertificateRevocation)
        {
            _SslStream.AuthenticateAsClient((string)targetHost, (System.Security.Cryptography.X509Certificates.X509CertificateCollection)clientCertificates, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation);
        }

        /// <summary>
        /// Uses the platform defaults for client certificates, protocols and revocation checking.
        /// </summary>
        [DispId(26)]
        public void AuthenticateAsClient(string targetHost)
        {
            _SslStream.AuthenticateAsClient((string)targetHost);
        }

        [DispId(27)]
        public IAsyncResult BeginAuthenticateAsClient(string targetHost, AsyncCallback asyncCallback, object asyncState)
        {
            // The platform result is wrapped for the caller, and the same result is wrapped again
            // for the callback. The callback runs on completion; a null asyncCallback is skipped.
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsClient((string)targetHost, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject((object)asyncState)));
        }

        /// <summary>
        /// Differs from the object-state overload only in asyncState's type; both pass the state
        /// through ClrUtils.UnwrapObject before it reaches the platform call.
        /// </summary>
        [DispId(28)]
        public IAsyncResult BeginAuthenticateAsClient(string targetHost, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsClient((string)targetHost, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// Asynchronous form of the four-argument AuthenticateAsClient. Any handshake failure
        /// surfaces only when EndAuthenticateAsClient is called.
        /// </summary>
        [DispId(29)]
        public IAsyncResult BeginAuthenticateAsClient(string targetHost, VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection clientCertificates, SslProtocols enabledSslProtocols, bool checkCertificateRevocation, AsyncCallback asyncCallback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsClient((string)targetHost, (System.Security.Cryptography.X509Certificates.X509CertificateCollection)clientCertificates, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject((object)asyncState)));
        }

        [DispId(30)]
        public IAsyncResult BeginAuthenticateAsClient(string targetHost, VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection clientCertificates, SslProtocols enabledSslProtocols, bool checkCertificateRevocation, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsClient((string)targetHost, (System.Security.Cryptography.X509Certificates.X509CertificateCollection)clientCertificates, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// Unwraps asyncResult back to the platform IAsyncResult, so it must come from a
        /// BeginAuthenticateAsClient call on this stream. Blocks until the handshake ends and
        /// rethrows any failure.
        /// </summary>
        [DispId(31)]
        public void EndAuthenticateAsClient(IAsyncResult asyncResult)
        {
            _SslStream.EndAuthenticateAsClient(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The server certificate must carry its private key. Client-certificate, protocol and
        /// revocation settings take platform defaults.
        /// </summary>
        [DispId(32)]
        public void AuthenticateAsServer(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate)
        {
            _SslStream.AuthenticateAsServer((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate);
        }

        /// <summary>
        /// clientCertificateRequired asks the client for a certificate; afterwards
        /// IsMutuallyAuthenticated shows whether both sides were authenticated.
        /// </summary>
        [DispId(33)]
        public void AuthenticateAsServer(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate, bool clientCertificateRequired, SslProtocols enabledSslProtocols, bool checkCertificateRevocation)
        {
            _SslStream.AuthenticateAsServer((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate, (bool)clientCertificateRequired, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation);
        }

        /// <summary>
        /// Server-side counterpart of BeginAuthenticateAsClient, with the same callback and state
        /// handling.
        /// </summary>
        [DispId(34)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate, AsyncCallback asyncCallback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsServer((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject((object)asyncState)));
        }

        [DispId(35)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsServer((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject(asyncState)));
        }

        [DispId(36)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate, bool clientCertificateRequired, SslProtocols enabledSslProtocols, bool checkCertificateRevocation, AsyncCallback asyncCallback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsServer((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate, (bool)clientCertificateRequired, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject((object)asyncState)));
        }

        /// <summary>
        /// ClrObject-state variant of the full server overload; the state is unwrapped the same
        /// way.
        /// </summary>
        [DispId(37)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate, bool clientCertificateRequired, SslProtocols enabledSslProtocols, bool checkCertificateRevocation, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginAuthenticateAsServer((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate, (bool)clientCertificateRequired, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// asyncResult must come from a BeginAuthenticateAsServer call on this stream; any
        /// handshake failure is rethrown here.
        /// </summary>
        [DispId(38)]
        public void EndAuthenticateAsServer(IAsyncResult asyncResult)
        {
            _SslStream.EndAuthenticateAsServer(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The platform Task is converted to VallaRel's Task by explicit cast, and a handshake
        /// failure faults that task. The platform allows one authentication per stream, so a second
        /// authenticate call by any route throws.
        /// </summary>
        [DispId(39)]
        public Task AuthenticateAsClientAsync(string targetHost)
        {
            return (Task)_SslStream.AuthenticateAsClientAsync((string)targetHost);
        }

        [DispId(40)]
        public Task AuthenticateAsClientAsync(string targetHost, VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection clientCertificates, SslProtocols enabledSslProtocols, bool checkCertificateRevocation)
        {
            return (Task)_SslStream.AuthenticateAsClientAsync((string)targetHost, (System.Security.Cryptography.X509Certificates.X509CertificateCollection)clientCertificates, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation);
        }

        [DispId(41)]
        public Task AuthenticateAsServerAsync(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate)
        {
            return (Task)_SslStream.AuthenticateAsServerAsync((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate);
        }

        [DispId(42)]
        public Task AuthenticateAsServerAsync(VallaRel.Security.Cryptography.X509Certificates.X509Certificate serverCertificate, bool clientCertificateRequired, SslProtocols enabledSslProtocols, bool checkCertificateRevocation)
        {
            return (Task)_SslStream.AuthenticateAsServerAsync((System.Security.Cryptography.X509Certificates.X509Certificate)serverCertificate, (bool)clientCertificateRequired, (SslProtocols)enabledSslProtocols, (bool)checkCertificateRevocation);
        }

        /// <summary>
        /// Forwards anyway; the platform throws NotSupportedException, as described at CanSeek.
        /// </summary>
        [DispId(43)]
        public void SetLength(Int64 value)
        {
            _SslStream.SetLength((Int64)value);
        }

        [DispId(44)]
        public Int64 Seek(Int64 offset, System.IO.SeekOrigin origin)
        {
            return (Int64)_SslStream.Seek((Int64)offset, (System.IO.SeekOrigin)origin);
        }

        [DispId(45)]
        public void Flush()
        {
            _SslStream.Flush();
        }

        /// <summary>
        /// buffer is cast to byte[] before the call. Returns the number of decrypted bytes placed
        /// at offset, at most count, and 0 once the peer has closed the connection.
        /// </summary>
        [DispId(46)]
        public Int32 Read(ByteArray buffer, Int32 offset, Int32 count)
        {
            return (Int32)_SslStream.Read((byte[])buffer, (Int32)offset, (Int32)count);
        }

        /// <summary>
        /// Writes the whole buffer, the same as offset 0 with count equal to its length.
        /// </summary>
        [DispId(47)]
        public void Write(ByteArray buffer)
        {
            _SslStream.Write((byte[])buffer);
        }

        [DispId(48)]
        public void Write(ByteArray buffer, Int32 offset, Int32 count)
        {
            _SslStream.Write((byte[])buffer, (Int32)offset, (Int32)count);
        }

        /// <summary>
        /// Same callback pattern as the authentication Begin methods; the number of bytes read is
        /// obtained by passing the result to EndRead.
        /// </summary>
        [DispId(49)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback asyncCallback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginRead((byte[])buffer, (Int32)offset, (Int32)count, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject((object)asyncState)));
        }

        [DispId(50)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginRead((byte[])buffer, (Int32)offset, (Int32)count, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// asyncResult must come from BeginRead on this stream. Returns the bytes read, or 0 at end
        /// of stream.
        /// </summary>
        [DispId(51)]
        public Int32 EndRead(IAsyncResult asyncResult)
        {
            return (Int32)_SslStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(52)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback asyncCallback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginWrite((byte[])buffer, (Int32)offset, (Int32)count, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject((object)asyncState)));
        }

        [DispId(53)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SslStream.BeginWrite((byte[])buffer, (Int32)offset, (Int32)count, new System.AsyncCallback((ar) =>
            {
                asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }), ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// Completes a BeginWrite on this stream and rethrows any error raised while the write ran.
        /// </summary>
        [DispId(54)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            _SslStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Reads this stream to its end and writes everything to destination, which is cast to the
        /// platform stream type.
        /// </summary>
        [DispId(55)]
        public Task CopyToAsync(VallaRel.IO.Stream destination)
        {
            return (Task)_SslStream.CopyToAsync((System.IO.Stream)destination);
        }

        /// <summary>
        /// bufferSize must be positive; the platform throws ArgumentOutOfRangeException otherwise.
        /// </summary>
        [DispId(56)]
        public Task CopyToAsync(VallaRel.IO.Stream destination, Int32 bufferSize)
        {
            return (Task)_SslStream.CopyToAsync((System.IO.Stream)destination, (Int32)bufferSize);
        }

        /// <summary>
        /// The VallaRel cancellation token is cast to the platform token, so cancelling it stops
        /// the copy.
        /// </summary>
        [DispId(57)]
        public Task CopyToAsync(VallaRel.IO.Stream destination, Int32 bufferSize, Threading.CancellationToken cancellationToken)
        {
            return (Task)_SslStream.CopyToAsync((System.IO.Stream)destination, (Int32)bufferSize, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(58)]
        public void CopyTo(VallaRel.IO.Stream destination)
        {
            _SslStream.CopyTo((System.IO.Stream)destination);
        }

        [DispId(59)]
        public void CopyTo(VallaRel.IO.Stream destination, Int32 bufferSize)
        {
            _SslStream.CopyTo((System.IO.Stream)destination, (Int32)bufferSize);
        }

        /// <summary>
        /// Close and Dispose both release the platform stream, and with leaveInnerStreamOpen false
        /// the inner stream closes too. Reads and writes on this wrapper then throw
        /// ObjectDisposedException from the platform.
        /// </summary>
        [DispId(60)]
        public void Close()
        {
            _SslStream.Close();
        }

        [DispId(61)]
        public void Dispose()
        {
            _SslStream.Dispose();
        }

        [DispId(62)]
        public Task FlushAsync()
        {
            return (Task)_SslStream.FlushAsync();
        }

        [DispId(63)]
        public Task FlushAsync(Threading.CancellationToken cancellationToken)
        {
            return (Task)_SslStream.FlushAsync((System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// The platform returns Task&lt;int&gt; carrying the byte count, and ClrUtils.Wrap turns it
        /// into a GenericTask rather than the plain Task cast used by WriteAsync below.
        /// </summary>
        [DispId(64)]
        public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            return ClrUtils.Wrap<GenericTask>(_SslStream.ReadAsync((byte[])buffer, (Int32)offset, (Int32)count));
        }

        [DispId(65)]
        public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count, Threading.CancellationToken cancellationToken)
        {
            return ClrUtils.Wrap<GenericTask>(_SslStream.ReadAsync((byte[])buffer, (Int32)offset, (Int32)count, (System.Threading.CancellationToken)cancellationToken));
        }

        /// <summary>
        /// The platform task carries no result, so it is cast to Task like FlushAsync.
        /// </summary>
        [DispId(66)]
        public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            return (Task)_SslStream.WriteAsync((byte[])buffer, (Int32)offset, (Int32)count);
        }

        [DispId(67)]
        public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count, Threading.CancellationToken cancellationToken)
        {
            return (Task)_SslStream.WriteAsync((byte[])buffer, (Int32)offset, (Int32)count, (System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// Returns the next byte as 0 to 255, or -1 at end of stream.
        /// </summary>
        [DispId(68)]
        public Int32 ReadByte()
        {
            return (Int32)_SslStream.ReadByte();
        }

        [DispId(69)]
        public void WriteByte(byte value)
        {
            _SslStream.WriteByte((byte)value);
        }

        /// <summary>
        /// The remoting lifetime members come in pairs: one returns the raw object, and the
        /// underscore twin wraps the same result as ClrObject. C# cannot overload on return type
        /// alone, so each twin gets its own name and DispId.
        /// </summary>
        [DispId(70)]
        public object GetLifetimeService()
        {
            return (object)_SslStream.GetLifetimeService();
        }

        [DispId(71)]
        public ClrObject GetLifetimeService_()
        {
            return (ClrObject)ClrUtils.AsClrObject(_SslStream.GetLifetimeService());
        }

        [DispId(72)]
        public object InitializeLifetimeService()
        {
            return (object)_SslStream.InitializeLifetimeService();
        }

        [DispId(73)]
        public ClrObject InitializeLifetimeService_()
        {
            return (ClrObject)ClrUtils.AsClrObject(_SslStream.InitializeLifetimeService());
        }

        /// <summary>
        /// requestedType is cast to System.Type for the platform call, and the returned ObjRef is
        /// cast to the remoting type used here.
        /// </summary>
        [DispId(74)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (Runtime.Remoting.ObjRef)_SslStream.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// Text, equality and hash code all come from the inner stream, not from the wrapper.
        /// </summary>
        [DispId(75)]
        public override string ToString()
        {
            return _SslStream.ToString();
        }

        /// <summary>
        /// obj passes through ClrUtils.UnwrapObject before it is compared with the inner stream.
        /// </summary>
        [DispId(76)]
        public override bool Equals(object obj)
        {
            return (bool)_SslStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(77)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_SslStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(78)]
        public override Int32 GetHashCode()
        {
            return (Int32)_SslStream.GetHashCode();
        }

        /// <summary>
        /// Views the same inner stream through the AuthenticatedStream wrapper; the
        /// AuthenticatedStream constructor above turns it back into this type.
        /// </summary>
        [DispId(79)]
        public AuthenticatedStream AsAuthenticatedStream()
        {

            return ClrUtils.Wrap<AuthenticatedStream>(_SslStream);
        }

        /// <summary>
        /// Wraps the inner stream, not this wrapper, so both views refer to the same platform
        /// object.
        /// </summary>
        [DispId(80)]
        public IDisposable AsIDisposable()
        {

            return ClrUtils.Wrap<IDisposable>(_SslStream);
        }

        /// <summary>
        /// Reports the inner platform stream's type, while GetWrappedType below reports this
        /// wrapper's own runtime type through base.GetType.
        /// </summary>
        [DispId(81)]
        public Type GetType()
        {
            return (Type)_SslStream.GetType();
        }

        [DispId(82)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner reference itself, so disposing or authenticating through it affects
        /// this wrapper too.
        /// </summary>
        [DispId(83)]
        public object Unwrap()
        {
            return _SslStream;
        }

        /// <summary>
        /// Passes the inner stream, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(84)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SslStream);
        }

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion for a non-null wrapper; only
        /// the operator can map a null wrapper to null.
        /// </summary>
        [DispId(85)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SslStream);
        }
    }
}
