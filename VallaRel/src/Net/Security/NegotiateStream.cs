/*
 * Wraps a framework System.Net.Security.NegotiateStream so that callers working through the
 * library's own types (ClrObject, ByteArray, the library's task, async-result, credential and
 * cancellation types) can run a Negotiate handshake over an inner stream and then read and write
 * through it. Every member forwards to the single wrapped instance held in _NegotiateStream.
 * Library types are converted to framework types on the way in, and framework results are wrapped
 * on the way out. Callers must authenticate first, synchronously, through a Begin/End pair or
 * through a task-returning method, and only then move data. Each public member carries a fixed
 * DispId so late-bound COM clients can dispatch by number, so renumbering or reordering those ids
 * changes what such clients bind to.
 */
using System;
using System.Collections.Generic;
using System.Security.Authentication.ExtendedProtection;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading;
using VallaRel.Net.Security;

namespace VallaRel.Net.Security
{
    /// <summary>
    /// The class keeps no state of its own beyond the wrapped stream, so all flags, timeouts and
    /// authentication results read through it reflect the framework object directly.
    /// </summary>
    public class NegotiateStream : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never reassigned, so one wrapper stays bound to
        /// one framework stream for its whole life. Every member dereferences it without a null
        /// check.
        /// </summary>
        private System.Net.Security.NegotiateStream _NegotiateStream;

        /// <summary>
        /// Adopts an existing framework stream as it is. Calls made on that stream through other
        /// references act on the same authentication state and inner stream this wrapper sees.
        /// </summary>
        public NegotiateStream(System.Net.Security.NegotiateStream negotiateStream)
        {
            this._NegotiateStream = negotiateStream;
        }

        /// <summary>
        /// Builds a new framework NegotiateStream over innerStream. The argument is a library
        /// IO.Stream and is accepted only because a conversion to System.IO.Stream exists on that
        /// type. With this overload the framework closes the inner stream when this stream is
        /// closed.
        /// </summary>
        public NegotiateStream(IO.Stream innerStream)
        {
            this._NegotiateStream = new System.Net.Security.NegotiateStream(innerStream);
        }

        /// <summary>
        /// Same as the one-argument form, except that leaveInnerStreamOpen decides whether closing
        /// or disposing this stream also closes innerStream. The flag is later readable through
        /// LeaveInnerStreamOpen.
        /// </summary>
        public NegotiateStream(IO.Stream innerStream, Boolean leaveInnerStreamOpen)
        {
            this._NegotiateStream = new System.Net.Security.NegotiateStream(innerStream, leaveInnerStreamOpen);
        }

        /// <summary>
        /// Recovers the framework NegotiateStream behind an AuthenticatedStream wrapper with
        /// ClrUtils.UnWrap, then chains to the adopting constructor. The new wrapper therefore
        /// shares that stream rather than opening another.
        /// </summary>
        public NegotiateStream(AuthenticatedStream authenticatedstream)
            : this(ClrUtils.UnWrap<System.Net.Security.NegotiateStream>(authenticatedstream))
        { }

        /// <summary>
        /// A null framework stream converts to a null wrapper. Any other value gets a fresh wrapper
        /// on each conversion, so reference comparison between wrappers does not tell whether they
        /// share a stream; compare the results of Unwrap instead.
        /// </summary>
        public static implicit operator NegotiateStream(System.Net.Security.NegotiateStream negotiateStream)
        {
            return negotiateStream == null ? null : new NegotiateStream(negotiateStream);
        }

        /// <summary>
        /// Hands back the exact framework instance held by the wrapper, or null for a null wrapper,
        /// so a wrapped stream can be passed straight to framework APIs.
        /// </summary>
        public static implicit operator System.Net.Security.NegotiateStream(NegotiateStream negotiateStream)
        {
            return negotiateStream == null ? null : negotiateStream._NegotiateStream;
        }

        /// <summary>
        /// Accepts a generic ClrObject, unwraps it with ClrUtils.UnwrapObject and casts the result.
        /// If the unwrapped object is not a framework NegotiateStream, the cast throws
        /// InvalidCastException. A null ClrObject yields null.
        /// </summary>
        public static implicit operator NegotiateStream(ClrObject rObject)
        {
            return rObject == null ? null : new NegotiateStream((System.Net.Security.NegotiateStream)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Calls ClrUtils.AsClrObject on the wrapped framework stream rather than on the wrapper,
        /// so the resulting ClrObject refers to the framework object. Null maps to null.
        /// </summary>
        public static implicit operator ClrObject(NegotiateStream negotiateStream)
        {
            return negotiateStream == null ? null : ClrUtils.AsClrObject(negotiateStream._NegotiateStream);
        }

        /// <summary>
        /// The authentication state properties read live from the wrapped stream. IsAuthenticated
        /// stays false until one of the authenticate calls, an End call or an authentication task
        /// completes successfully.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Boolean IsAuthenticated
        {
            get { return this._NegotiateStream.IsAuthenticated; }
        }

        /// <summary>
        /// IsMutuallyAuthenticated, IsEncrypted and IsSigned describe what the completed handshake
        /// actually negotiated. Read them after authentication rather than assuming the
        /// ProtectionLevel that was requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Boolean IsMutuallyAuthenticated
        {
            get { return this._NegotiateStream.IsMutuallyAuthenticated; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Boolean IsEncrypted
        {
            get { return this._NegotiateStream.IsEncrypted; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Boolean IsSigned
        {
            get { return this._NegotiateStream.IsSigned; }
        }

        /// <summary>
        /// IsServer reflects which side of the handshake this stream took. That side is fixed by
        /// whether an AuthenticateAsClient or an AuthenticateAsServer variant was used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Boolean IsServer
        {
            get { return this._NegotiateStream.IsServer; }
        }

        /// <summary>
        /// Reports the impersonation level the handshake agreed on. On the server side it bounds
        /// what the server may do with RemoteIdentity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.Security.Principal.TokenImpersonationLevel ImpersonationLevel
        {
            get { return this._NegotiateStream.ImpersonationLevel; }
        }

        /// <summary>
        /// Passes the framework IIdentity through ClrUtils.Wrap so callers receive the library's
        /// IIdentity type. The framework property throws InvalidOperationException if
        /// authentication has not completed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Security.Principal.IIdentity RemoteIdentity
        {
            get { return ClrUtils.Wrap<VallaRel.Security.Principal.IIdentity>(this._NegotiateStream.RemoteIdentity); }
        }

        /// <summary>
        /// CanSeek, CanRead, CanTimeout and CanWrite forward to the framework stream. CanSeek is
        /// false for NegotiateStream, while CanRead and CanWrite also depend on authentication
        /// having completed and on the inner stream's abilities.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Boolean CanSeek
        {
            get { return this._NegotiateStream.CanSeek; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Boolean CanRead
        {
            get { return this._NegotiateStream.CanRead; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Boolean CanTimeout
        {
            get { return this._NegotiateStream.CanTimeout; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Boolean CanWrite
        {
            get { return this._NegotiateStream.CanWrite; }
        }

        /// <summary>
        /// Timeouts are in milliseconds. The framework forwards them to the inner stream, so
        /// setting them here changes the inner stream's timeouts too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Int32 ReadTimeout
        {
            get { return this._NegotiateStream.ReadTimeout; }
            set { this._NegotiateStream.ReadTimeout = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Int32 WriteTimeout
        {
            get { return this._NegotiateStream.WriteTimeout; }
            set { this._NegotiateStream.WriteTimeout = value; }
        }

        /// <summary>
        /// Length, Position, SetLength and Seek exist because the framework type is a Stream.
        /// NegotiateStream does not support seeking, so these throw NotSupportedException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public Int64 Length
        {
            get { return this._NegotiateStream.Length; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Int64 Position
        {
            get { return this._NegotiateStream.Position; }
            set { this._NegotiateStream.Position = value; }
        }

        /// <summary>
        /// Reports the flag chosen at construction. The one-argument constructor leaves it false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Boolean LeaveInnerStreamOpen
        {
            get { return this._NegotiateStream.LeaveInnerStreamOpen; }
        }

        /// <summary>
        /// The parameterless client handshake uses the process's default network credentials. It
        /// blocks until the exchange with the server over the inner stream finishes or throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void AuthenticateAsClient()
        {
            this._NegotiateStream.AuthenticateAsClient();
        }

        /// <summary>
        /// credential and binding are library types handed straight to framework parameters, which
        /// compiles only through conversions defined on those library types. targetName names the
        /// service the client expects to reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void AuthenticateAsClient(VallaRel.Net.NetworkCredential credential, String targetName)
        {
            this._NegotiateStream.AuthenticateAsClient(credential, targetName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void AuthenticateAsClient(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName)
        {
            this._NegotiateStream.AuthenticateAsClient(credential, binding, targetName);
        }

        /// <summary>
        /// requiredProtectionLevel is the minimum the handshake must reach or it fails.
        /// allowedImpersonationLevel caps how the server may use the client's identity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void AuthenticateAsClient(VallaRel.Net.NetworkCredential credential, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel)
        {
            this._NegotiateStream.AuthenticateAsClient(credential, targetName, requiredProtectionLevel, allowedImpersonationLevel);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void AuthenticateAsClient(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel)
        {
            this._NegotiateStream.AuthenticateAsClient(credential, binding, targetName, requiredProtectionLevel, allowedImpersonationLevel);
        }

        /// <summary>
        /// Every Begin overload adapts the caller's callback with a lambda that passes the
        /// framework result ar through ClrUtils.Wrap before invoking asyncCallback. A null callback
        /// is skipped by the null-conditional call, though the lambda itself is still handed to the
        /// framework.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// Differs from the previous overload only in taking asyncState as a ClrObject. Both forms
        /// go through ClrUtils.UnwrapObject, so the framework stores the unwrapped state either
        /// way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// The Object/ClrObject pairs repeat for each parameter list below. Keep any change to one
        /// member of a pair in step with its twin so both dispatch forms behave the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, String targetName, VallaRel.AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, targetName, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, String targetName, VallaRel.AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, targetName, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName, VallaRel.AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, binding, targetName, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName, VallaRel.AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, binding, targetName, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel, VallaRel.AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, targetName, requiredProtectionLevel, allowedImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel, VallaRel.AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, targetName, requiredProtectionLevel, allowedImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }
        
        /// <summary>
        /// The fullest client form forwards credential, channel binding, target name, required
        /// protection and allowed impersonation in the framework's parameter order, followed by the
        /// adapted callback and unwrapped state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel, VallaRel.AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, binding, targetName, requiredProtectionLevel, allowedImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public IAsyncResult BeginAuthenticateAsClient(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel, VallaRel.AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsClient(credential, binding, targetName, requiredProtectionLevel, allowedImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// Must be given a result returned by a BeginAuthenticateAsClient call on this stream.
        /// ClrUtils.UnWrap recovers the framework IAsyncResult, and the framework call waits for
        /// completion and rethrows any handshake failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void EndAuthenticateAsClient(IAsyncResult asyncResult)
        {
            this._NegotiateStream.EndAuthenticateAsClient(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Server-side counterpart of the client handshake. The parameterless form uses default
        /// credentials and blocks until the client's exchange over the inner stream completes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void AuthenticateAsServer()
        {
            this._NegotiateStream.AuthenticateAsServer();
        }

        /// <summary>
        /// policy is the library ExtendedProtectionPolicy, converted to the framework type when
        /// passed. It governs how the channel binding or service name presented by the client is
        /// checked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void AuthenticateAsServer(VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy)
        {
            this._NegotiateStream.AuthenticateAsServer(policy);
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void AuthenticateAsServer(VallaRel.Net.NetworkCredential credential, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel)
        {
            this._NegotiateStream.AuthenticateAsServer(credential, requiredProtectionLevel, requiredImpersonationLevel);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void AuthenticateAsServer(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel)
        {
            this._NegotiateStream.AuthenticateAsServer(credential, policy, requiredProtectionLevel, requiredImpersonationLevel);
        }

        /// <summary>
        /// The server Begin overloads use the same callback adaptation and state unwrapping as the
        /// client ones, again paired by the type of asyncState.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public IAsyncResult BeginAuthenticateAsServer(AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public IAsyncResult BeginAuthenticateAsServer(AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy, AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(policy, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy, AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(policy, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Net.NetworkCredential credential, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel, AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(credential, requiredProtectionLevel, requiredImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Net.NetworkCredential credential, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel, AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(credential, requiredProtectionLevel, requiredImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel, AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(credential, policy, requiredProtectionLevel, requiredImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IAsyncResult BeginAuthenticateAsServer(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel, AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginAuthenticateAsServer(credential, policy, requiredProtectionLevel, requiredImpersonationLevel, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }        

        /// <summary>
        /// Completes a server handshake started by a BeginAuthenticateAsServer overload on this
        /// stream and rethrows any failure it produced. Afterwards RemoteIdentity and the
        /// protection flags describe the client.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public void EndAuthenticateAsServer(IAsyncResult asyncResult)
        {
            this._NegotiateStream.EndAuthenticateAsServer(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The task-returning forms cast the framework Task to Threading.Tasks.Task, which the
        /// compiler accepts only through a conversion defined on that library type. Any handshake
        /// failure is carried by the framework task.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public Threading.Tasks.Task AuthenticateAsClientAsync()
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsClientAsync();
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public Threading.Tasks.Task AuthenticateAsClientAsync(VallaRel.Net.NetworkCredential credential, String targetName)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsClientAsync(credential, targetName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public Threading.Tasks.Task AuthenticateAsClientAsync(VallaRel.Net.NetworkCredential credential, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsClientAsync(credential, targetName, requiredProtectionLevel, allowedImpersonationLevel);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public Threading.Tasks.Task AuthenticateAsClientAsync(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsClientAsync(credential, binding, targetName);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public Threading.Tasks.Task AuthenticateAsClientAsync(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding binding, String targetName, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel allowedImpersonationLevel)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsClientAsync(credential, binding, targetName, requiredProtectionLevel, allowedImpersonationLevel);
        }

        /// <summary>
        /// The server task forms mirror the synchronous server overloads parameter for parameter,
        /// with the same cast of the returned task.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public Threading.Tasks.Task AuthenticateAsServerAsync()
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsServerAsync();
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public Threading.Tasks.Task AuthenticateAsServerAsync(VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsServerAsync(policy);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public Threading.Tasks.Task AuthenticateAsServerAsync(VallaRel.Net.NetworkCredential credential, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsServerAsync(credential, requiredProtectionLevel, requiredImpersonationLevel);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public Threading.Tasks.Task AuthenticateAsServerAsync(VallaRel.Net.NetworkCredential credential, VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy policy, System.Net.Security.ProtectionLevel requiredProtectionLevel, System.Security.Principal.TokenImpersonationLevel requiredImpersonationLevel)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.AuthenticateAsServerAsync(credential, policy, requiredProtectionLevel, requiredImpersonationLevel);
        }

        /// <summary>
        /// Forwards unchanged. As with Length and Position, the framework stream rejects this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetLength(Int64 value)
        {
            this._NegotiateStream.SetLength(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public Int64 Seek(Int64 offset, System.IO.SeekOrigin origin)
        {
            return this._NegotiateStream.Seek(offset, origin);
        }

        /// <summary>
        /// Forwards to the framework stream, which flushes its inner stream.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Flush()
        {
            this._NegotiateStream.Flush();
        }

        /// <summary>
        /// Needs a completed handshake. Returns the number of bytes read, or 0 at end of stream.
        /// Data lands in the array produced by the (Byte[]) conversion, so whether the caller's
        /// ByteArray sees it depends on that conversion sharing storage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public Int32 Read(ByteArray buffer, Int32 offset, Int32 count)
        {
            return this._NegotiateStream.Read((Byte[])buffer, offset, count);
        }

        /// <summary>
        /// Also requires authentication. offset and count select the slice of the converted array
        /// that is signed or encrypted according to the negotiated protection and then sent over
        /// the inner stream.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Write(ByteArray buffer, Int32 offset, Int32 count)
        {
            this._NegotiateStream.Write((Byte[])buffer, offset, count);
        }

        /// <summary>
        /// Converts the buffer before the read starts, so the asynchronous read fills the converted
        /// array. The same storage caveat as Read applies when the callback fires.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginRead((Byte[])buffer, offset, count, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginRead((Byte[])buffer, offset, count, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        /// <summary>
        /// Returns the byte count for a read begun by BeginRead on this stream, after
        /// ClrUtils.UnWrap recovers the framework IAsyncResult. A read failure is rethrown here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public Int32 EndRead(IAsyncResult asyncResult)
        {
            return this._NegotiateStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// BeginWrite converts the buffer once at the start. Changes made to the caller's ByteArray
        /// afterwards reach the write only if the conversion shares storage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback asyncCallback, Object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginWrite((Byte[])buffer, offset, count, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback asyncCallback, VallaRel.ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._NegotiateStream.BeginWrite((Byte[])buffer, offset, count, ar => { asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(asyncState)));
        }
        
        /// <summary>
        /// Completes a write begun by BeginWrite on this stream and rethrows any failure from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            this._NegotiateStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Reads this stream to its end and writes into destination, a library IO.Stream passed
        /// where the framework expects System.IO.Stream. This form uses the framework's default
        /// buffer size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.CopyToAsync(destination);
        }

        /// <summary>
        /// bufferSize must be positive, or the framework throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public Threading.Tasks.Task CopyToAsync(IO.Stream destination, Int32 bufferSize)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.CopyToAsync(destination, bufferSize);
        }

        /// <summary>
        /// cancellationToken is the library token, converted to the framework token when passed.
        /// Cancelling it ends the copy task before the stream is exhausted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Threading.Tasks.Task CopyToAsync(IO.Stream destination, Int32 bufferSize, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.CopyToAsync(destination, bufferSize, cancellationToken);
        }

        /// <summary>
        /// The synchronous copies block until the end of this stream is reached or a read or write
        /// throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void CopyTo(IO.Stream destination)
        {
            this._NegotiateStream.CopyTo(destination);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public void CopyTo(IO.Stream destination, Int32 bufferSize)
        {
            this._NegotiateStream.CopyTo(destination, bufferSize);
        }

        /// <summary>
        /// Close and Dispose release the framework stream, and also the inner stream unless
        /// leaveInnerStreamOpen was true at construction. The wrapper holds nothing else, so later
        /// calls reach the closed framework object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public void Close()
        {
            this._NegotiateStream.Close();
        }

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public void Dispose()
        {
            this._NegotiateStream.Dispose();
        }

        /// <summary>
        /// FlushAsync returns the framework task through the same cast as the other task members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public Threading.Tasks.Task FlushAsync()
        {
            return (Threading.Tasks.Task)this._NegotiateStream.FlushAsync();
        }

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public Threading.Tasks.Task FlushAsync(Threading.CancellationToken cancellationToken)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.FlushAsync(cancellationToken);
        }

        /// <summary>
        /// ReadAsync wraps the framework Task&lt;int&gt; as a GenericTask through ClrUtils.Wrap
        /// instead of casting, because its result carries the byte count. The other task methods
        /// here return a plain task.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            return ClrUtils.Wrap<Threading.Tasks.GenericTask>(this._NegotiateStream.ReadAsync((Byte[])buffer, offset, count));
        }

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return ClrUtils.Wrap<Threading.Tasks.GenericTask>(this._NegotiateStream.ReadAsync((Byte[])buffer, offset, count, cancellationToken));
        }

        /// <summary>
        /// WriteAsync sends the slice selected by offset and count from the converted array, with
        /// the same task cast as FlushAsync.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public Threading.Tasks.Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.WriteAsync((Byte[])buffer, offset, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public Threading.Tasks.Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (Threading.Tasks.Task)this._NegotiateStream.WriteAsync((Byte[])buffer, offset, count, cancellationToken);
        }

        /// <summary>
        /// Returns the byte as 0 to 255, or -1 at end of stream, so the Int32 result must not be
        /// narrowed to Byte before that check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public Int32 ReadByte()
        {
            return this._NegotiateStream.ReadByte();
        }

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public void WriteByte(Byte value)
        {
            this._NegotiateStream.WriteByte(value);
        }

        /// <summary>
        /// The lifetime-service members forward to the framework stream's remoting support. Each
        /// comes as a pair: the plain form returns the raw object, and the underscore form returns
        /// it through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public object GetLifetimeService()
        {
            return this._NegotiateStream.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._NegotiateStream.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public object InitializeLifetimeService()
        {
            return this._NegotiateStream.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._NegotiateStream.InitializeLifetimeService());
        }

        /// <summary>
        /// requestedType is a System.Type passed straight through without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return this._NegotiateStream.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Reports the framework stream's text rather than the wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public override string ToString()
        {
            return this._NegotiateStream.ToString();
        }

        /// <summary>
        /// Equality defers to the framework stream after ClrUtils.UnwrapObject is applied to obj.
        /// GetHashCode also defers to the framework stream, which keeps hashing consistent across
        /// wrappers of the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public override Boolean Equals(Object obj)
        {
            return this._NegotiateStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Applies the same comparison for callers holding the generic ClrObject form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public Boolean Equals(ClrObject obj)
        {
            return this._NegotiateStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public override Int32 GetHashCode()
        {
            return this._NegotiateStream.GetHashCode();
        }

        /// <summary>
        /// AsAuthenticatedStream and AsIDisposable hand the same framework instance to
        /// ClrUtils.Wrap under another type. Operations through the result act on this stream and
        /// its authentication state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public AuthenticatedStream AsAuthenticatedStream()
        {
            return ClrUtils.Wrap<AuthenticatedStream>(this._NegotiateStream);
        }

        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._NegotiateStream);
        }

        /// <summary>
        /// Hides object.GetType and returns the framework stream's type. A call through an
        /// object-typed reference still binds to object.GetType and returns the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public Type GetType()
        {
            return this._NegotiateStream.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper object itself, while GetType above returns the
        /// framework stream's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// When a value has been Wrapped it can be coerced back to its original object using Unwrap.
        /// NOTE: Unwrap returns Object so the result would need to be cast to its original type
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public Object Unwrap()
        {
            // Returns the very instance stored in the field, so using the cast result affects this
            // wrapper's stream too.
            return this._NegotiateStream;
        }

        /// <summary>
        /// Returns the address of the underlying object
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public IntPtr AsPointer()
        {
            // ClrUtils.AsPointer is applied to the framework stream, not to the wrapper.
            return ClrUtils.AsPointer(this._NegotiateStream);
        }

        /// <summary>
        /// Returns the underlying object as a ClrObject
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public ClrObject AsClrObject()
        {
            // Does the same as the implicit ClrObject conversion above for a non-null wrapper,
            // since both call ClrUtils.AsClrObject on the wrapped stream.
            return ClrUtils.AsClrObject(this._NegotiateStream);
        }
    }
}
