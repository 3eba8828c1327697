/*
 * Gives late-bound clients an LDAP connection by forwarding to a
 * System.DirectoryServices.Protocols.LdapConnection. Each wrapper argument is converted to its
 * library type before the call, and each library result is converted back to a wrapper. The usual
 * path is to build the connection from a server string or an LdapDirectoryIdentifier, optionally
 * with a credential and AuthType, then call Bind or rely on AutoBind, then send requests.
 * Asynchronous use follows the begin/end pattern. BeginSendRequest returns a wrapped IAsyncResult,
 * which is handed back to GetPartialResults, Abort or EndSendRequest; each of these unwraps it to
 * the library's IAsyncResult.
 */
namespace VallaRel.DirectoryServices.Protocols {
	public class LdapConnection : IClrObject
	{
		/// <summary>
		/// The wrapped connection. Settings such as Timeout, AuthType, AutoBind and the credential
		/// live on this object, not in the wrapper.
		/// </summary>
		private System.DirectoryServices.Protocols.LdapConnection _LdapConnection;
		public LdapConnection(System.DirectoryServices.Protocols.LdapConnection ldapConnection)
		{
			_LdapConnection = ldapConnection;
		}
		public LdapConnection(string server) {
			_LdapConnection = new System.DirectoryServices.Protocols.LdapConnection(server);
		}
		public LdapConnection(LdapDirectoryIdentifier identifier) {
			_LdapConnection = new System.DirectoryServices.Protocols.LdapConnection((System.DirectoryServices.Protocols.LdapDirectoryIdentifier)identifier);
		}
		public LdapConnection(LdapDirectoryIdentifier identifier, VallaRel.Net.NetworkCredential credential) {
			_LdapConnection = new System.DirectoryServices.Protocols.LdapConnection((System.DirectoryServices.Protocols.LdapDirectoryIdentifier)identifier, (System.Net.NetworkCredential)credential);
		}
		public LdapConnection(LdapDirectoryIdentifier identifier, VallaRel.Net.NetworkCredential credential, System.DirectoryServices.Protocols.AuthType authType) {
			_LdapConnection = new System.DirectoryServices.Protocols.LdapConnection((System.DirectoryServices.Protocols.LdapDirectoryIdentifier)identifier, (System.Net.NetworkCredential)credential, authType);
		}
		/// <summary>
		/// Takes a DirectoryConnection wrapper, extracts the raw LdapConnection with UnWrap and
		/// chains to the wrapping constructor.
		/// </summary>
		public LdapConnection(DirectoryConnection directoryconnection) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.LdapConnection>(directoryconnection)) {
		}
		public static implicit operator LdapConnection(System.DirectoryServices.Protocols.LdapConnection ldapConnection)
		{
    	    if (ldapConnection != null)
    	    {
    	        return new LdapConnection(ldapConnection);
    	    }
    	    return null;
		}
		public static implicit operator System.DirectoryServices.Protocols.LdapConnection(LdapConnection ldapConnection)
		{
    	    if (ldapConnection != null)
    	    {
    	        return ldapConnection._LdapConnection;
    	    }
    	    return null;
		}
		public static implicit operator LdapConnection(ClrObject rObject) {
    	    if (rObject != null)
			{ 
				// UnwrapObject's result is cast directly, so a ClrObject holding anything other
				// than an LdapConnection throws InvalidCastException instead of yielding null.
				return new LdapConnection((System.DirectoryServices.Protocols.LdapConnection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(LdapConnection ldapConnection) {
    	    if (ldapConnection != null)
    	    {
    	        return VallaRel.Common.ClrUtils.AsClrObject(ldapConnection._LdapConnection);
    	    }
    	    return null;
		}
		[System.Runtime.InteropServices.DispId(0)]public TimeSpan Timeout
		{
    	    get
	    	{
    	        return _LdapConnection.Timeout;
			}
			set
			{
				// The value is converted to System.TimeSpan before assignment. The library rejects
				// a negative timeout.
				_LdapConnection.Timeout = (System.TimeSpan)value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]public System.DirectoryServices.Protocols.AuthType AuthType
		{
    	    get
	    	{
    	        return _LdapConnection.AuthType;
			}
			set
			{
				_LdapConnection.AuthType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]public LdapSessionOptions SessionOptions
		{
    	    get
	    	{
    	        // Read-only. On each read, the library's options object is converted to the
    	        // LdapSessionOptions wrapper type.
    	        return _LdapConnection.SessionOptions;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]public VallaRel.Net.NetworkCredential Credential
		{
    	    // Write-only. The credential is handed to the library for later binds and cannot be
    	    // read back through this wrapper.
    	    set
	    	{
				_LdapConnection.Credential = (System.Net.NetworkCredential)value;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]public bool AutoBind
		{
    	    get
	    	{
    	        // Governs whether the library binds by itself before sending a request on a
    	        // connection that has not bound yet.
    	        return _LdapConnection.AutoBind;
			}
			set
			{
				_LdapConnection.AutoBind = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]public DirectoryIdentifier Directory
		{
    	    get
	    	{
    	        return _LdapConnection.Directory;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates
		{
    	    get
	    	{
    	        return _LdapConnection.ClientCertificates;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]public DirectoryResponse SendRequest(DirectoryRequest request)
		{
			// The request wrapper is converted to a library DirectoryRequest, and the library's
			// response is converted back to a DirectoryResponse wrapper. Library exceptions, such
			// as a failed operation, reach the caller unchanged because nothing here catches them.
			return (DirectoryResponse)_LdapConnection.SendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request);
		}
		[System.Runtime.InteropServices.DispId(8)]public DirectoryResponse SendRequest(DirectoryRequest request, TimeSpan requestTimeout)
		{
			// requestTimeout applies to this request only; the Timeout property keeps its value.
			return (DirectoryResponse)_LdapConnection.SendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request, (System.TimeSpan)requestTimeout);
		}
		[System.Runtime.InteropServices.DispId(9)]public IAsyncResult BeginSendRequest(DirectoryRequest request, System.DirectoryServices.Protocols.PartialResultProcessing partialMode, AsyncCallback callback, object state)
		{
			// The caller's callback is adapted. The library invokes the lambda with its own
			// IAsyncResult, which is wrapped before being passed on, and a null callback is
			// skipped. state is unwrapped so the library holds the raw object, and the returned
			// IAsyncResult is wrapped for the caller.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_LdapConnection.BeginSendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request, partialMode, new System.AsyncCallback((ar)=> {
			if (callback != null) callback(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); return;} ), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(10)]public IAsyncResult BeginSendRequest(DirectoryRequest request, System.DirectoryServices.Protocols.PartialResultProcessing partialMode, AsyncCallback callback, ClrObject state)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_LdapConnection.BeginSendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request, partialMode, new System.AsyncCallback((ar)=> {
			// Same as the object-state overload. A ClrObject state goes through the same
			// UnwrapObject call.
			callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); return;} ), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(11)]public IAsyncResult BeginSendRequest(DirectoryRequest request, TimeSpan requestTimeout, System.DirectoryServices.Protocols.PartialResultProcessing partialMode, AsyncCallback callback, object state)
		{
			// Adds a per-request timeout to the asynchronous path. Callback and state are handled
			// as in the overloads above.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_LdapConnection.BeginSendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request, (System.TimeSpan)requestTimeout, partialMode, new System.AsyncCallback((ar)=> {
			callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); return;} ), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(12)]public IAsyncResult BeginSendRequest(DirectoryRequest request, TimeSpan requestTimeout, System.DirectoryServices.Protocols.PartialResultProcessing partialMode, AsyncCallback callback, ClrObject state)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_LdapConnection.BeginSendRequest((System.DirectoryServices.Protocols.DirectoryRequest)request, (System.TimeSpan)requestTimeout, partialMode, new System.AsyncCallback((ar)=> {
			callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); return;} ), VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(13)]public void Abort(IAsyncResult asyncResult)
		{
			// asyncResult must be the one BeginSendRequest returned on this connection. It is
			// unwrapped back to the library's IAsyncResult before the library cancels the pending
			// request.
			_LdapConnection.Abort(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		[System.Runtime.InteropServices.DispId(14)]public PartialResultsCollection GetPartialResults(IAsyncResult asyncResult)
		{
			// Returns whatever results have arrived so far for the pending request, wrapped as a
			// PartialResultsCollection.
			return (PartialResultsCollection)_LdapConnection.GetPartialResults(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		[System.Runtime.InteropServices.DispId(15)]public DirectoryResponse EndSendRequest(IAsyncResult asyncResult)
		{
			// Completes the request started by BeginSendRequest and returns its response as a
			// wrapper. Errors from the operation surface here as exceptions.
			return (DirectoryResponse)_LdapConnection.EndSendRequest(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		[System.Runtime.InteropServices.DispId(16)]public void Bind()
		{
			// Binds with the connection's current credential and AuthType.
			_LdapConnection.Bind();
		}
		[System.Runtime.InteropServices.DispId(17)]public void Bind(VallaRel.Net.NetworkCredential newCredential)
		{
			// Binds with newCredential instead of the credential set through the Credential
			// property.
			_LdapConnection.Bind((System.Net.NetworkCredential)newCredential);
		}
		[System.Runtime.InteropServices.DispId(18)]public void Dispose()
		{
			// Disposes the inner connection. Any other wrapper over the same connection is then
			// left holding a disposed object.
			_LdapConnection.Dispose();
		}

		[System.Runtime.InteropServices.DispId(19)]public override string ToString() {
			return _LdapConnection.ToString();
		}

		[System.Runtime.InteropServices.DispId(20)]public override bool Equals(object obj) {
			return _LdapConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(21)]public bool Equals(ClrObject obj) {
			return _LdapConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(22)]public override int GetHashCode() {
			return _LdapConnection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(23)]public DirectoryConnection AsDirectoryConnection() {
			// Wraps the same inner connection as a DirectoryConnection, for code that expects the
			// base connection type. AsIDisposable does the same for IDisposable.
			return VallaRel.Common.ClrUtils.Wrap<DirectoryConnection>(_LdapConnection);
		}

		[System.Runtime.InteropServices.DispId(24)]public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_LdapConnection);
		}

		[System.Runtime.InteropServices.DispId(25)]public new Type GetType() {
			// Hides object.GetType and returns the inner connection's type. GetWrappedType returns
			// this wrapper's own class.
			return (Type)_LdapConnection.GetType();
		}

		[System.Runtime.InteropServices.DispId(26)]public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(27)]public object Unwrap() {
			return _LdapConnection;
		}

		[System.Runtime.InteropServices.DispId(28)]public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_LdapConnection);
		}

		[System.Runtime.InteropServices.DispId(29)]public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_LdapConnection);
		}
	}
}
