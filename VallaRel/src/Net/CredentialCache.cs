using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;


namespace VallaRel.Net {
	/// <summary>
	/// CredentialCache:
	///		Wraps System.Net.CredentialCache <see cref="System.Net.CredentialCache"/> to make it COM visible to
	/// interop proccesses.
	/// </summary>
	public class CredentialCache: IClrObject
	{
		/// <summary>
		/// The wrapped cache. Every member forwards to this instance.
		/// </summary>
		private System.Net.CredentialCache _CredentialCache;

		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CredentialCache(System.Net.CredentialCache credentialCache)
		{
			// A null argument is stored as given, so later members throw NullReferenceException.
			_CredentialCache = credentialCache;
		}

		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CredentialCache()
		{
			// The new cache starts with no entries.
			_CredentialCache = new System.Net.CredentialCache();
		}


		/// <summary>
		/// Implicit Conversion From System.Net.CredentialCache to 	
		/// CredentialCache.
		/// </summary>
		public static implicit operator CredentialCache(System.Net.CredentialCache credentialCache)
		{
			// A null cache maps to a null wrapper.
			return credentialCache == null? null : new CredentialCache(credentialCache);
		}

		/// <summary>
		/// Implicit Conversion From CredentialCache to 	
		/// System.Net.CredentialCache.
		/// </summary>
		public static implicit operator System.Net.CredentialCache(CredentialCache credentialCache)
		{
			// This returns the same cache instance, so entries added through the wrapper are
			// visible through it.
			return credentialCache == null? null : credentialCache._CredentialCache;
		}

		/// <summary>
		/// Implicit Conversion From ClrObject to 
		///	CredentialCache.
		/// </summary>
		public static implicit operator CredentialCache(ClrObject rObject)
		{
			// The unwrapped object must be a System.Net.CredentialCache, otherwise the cast
			// throws.
			return rObject == null? null : new CredentialCache((System.Net.CredentialCache) ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Implicit Conversion From CredentialCache to 
		///	ClrObject.
		/// </summary>
		public static implicit operator ClrObject(CredentialCache credentialCache)
		{
			// The ClrObject wraps the raw cache.
			return credentialCache == null? null : ClrUtils.AsClrObject(credentialCache._CredentialCache);
		}

		
		/// <summary>
		///		Maps the specified Uniform Resource Identifier (URI) and authentication type to
		/// a set of network credentials. Return
		/// System.Net.CredentialCache.Add(System.Uri, System.String, System.Net.NetworkCredential).
		/// </summary>
		/// <param name="uriPrefix">
		///	The URI prefix that the credentials apply to. </param>
		/// <param name="authType">
		///	The authentication scheme used by the host. </param>
		/// <param name="cred">
		///	Credentials to use from an underlying network protocol such as HTTP. </param>
		[DispId(0)]
		public void Add(Uri uriPrefix,  String authType, NetworkCredential cred)
		{
			// This throws ArgumentException if an entry for the same prefix and authType already
			// exists.
			_CredentialCache.Add((System.Uri) uriPrefix, authType,(System.Net.NetworkCredential) cred);
		}

		/// <summary>
		///		Maps the host and port to a set of network credentials. Return
		/// System.Net.CredentialCache.Add(System.String, System.Int32, System.String,
		/// System.Net.NetworkCredential).
		/// </summary>
		/// <param name="host">
		///	The host computer. </param>
		/// <param name="port">
		///	The port on host that the credential is valid for. </param>
		/// <param name="authenticationType">
		///	The authentication scheme used by the host. </param>
		/// <param name="credential">
		///	Network credentials used to authenticate the user. </param>
		[DispId(1)]
		public void Add(String host,  Int32 port, String authenticationType, NetworkCredential credential)
		{
			// A port below zero throws ArgumentOutOfRangeException, and adding a duplicate host,
			// port and scheme throws ArgumentException.
			_CredentialCache.Add(host, port, authenticationType,(System.Net.NetworkCredential) credential);
		}

		/// <summary>
		///		Deletes a System.Net.NetworkCredential instance associated with the specified
		/// System.Uri and authentication protocol from the System.Net.CredentialCache
		/// instance. Return
		/// System.Net.CredentialCache.Remove(System.Uri, System.String).
		/// </summary>
		/// <param name="uriPrefix">
		///	The URI prefix associated with the credential to remove from the
		/// System.Net.CredentialCache instance. </param>
		/// <param name="authType">
		///	The authentication protocol associated with the credential to remove. </param>
		[DispId(2)]
		public void Remove(Uri uriPrefix, String authType)
		{
			// Removing an entry that is not present does nothing.
			_CredentialCache.Remove((System.Uri) uriPrefix, authType);
		}

		/// <summary>
		///		Deletes the instance of System.Net.NetworkCredential that is associated with
		/// the specified host, port, and authentication type. Return
		/// System.Net.CredentialCache.Remove(System.String, System.Int32,
		/// System.String).
		/// </summary>
		/// <param name="host">
		///	The name of the host computer associated with the credential to remove from
		/// the cache. </param>
		/// <param name="port">
		///	The port on host the credential is valid for. </param>
		/// <param name="authenticationType">
		///	The authentication protocol associated with the credential to remove. </param>
		[DispId(3)]
		public void Remove(String host,  Int32 port, String authenticationType)
		{
			// Removing an entry that is not present does nothing.
			_CredentialCache.Remove(host, port, authenticationType);
		}

		/// <summary>
		///		Returns the System.Net.NetworkCredential instance associated with the specified
		/// Uniform Resource Identifier (URI) and authentication type. Return
		/// System.Net.CredentialCache.GetCredential(System.Uri, System.String).
		/// </summary>
		/// <param name="uriPrefix">
		///	A System.Uri that specifies a Uniform Resource Identifier (URI) prefix to
		/// associate with the returned System.Net.NetworkCredential. </param>
		/// <param name="authType">
		///	The authentication scheme used by the host. </param>
		[DispId(4)]
		public NetworkCredential GetCredential(Uri uriPrefix, String authType)
		{
			// The longest matching URI prefix wins. For example, a request under a deeper path
			// prefers that path's entry over the site root's. Null is converted when nothing
			// matches.
			return (NetworkCredential) _CredentialCache.GetCredential((System.Uri) uriPrefix, authType);
		}

		/// <summary>
		///		Returns the System.Net.NetworkCredential instance associated with the specified
		/// authentication protocol, host and port. Return System.Net.CredentialCache.GetCredential(System.String, System.Int32, System.String).
		/// </summary>
		/// <param name="host">
		///	The host computer that is remote to the user's local computer. </param>
		/// <param name="port">
		///	The port on host corresponding to the instance of System.Net.NetworkCredential
		/// to find. </param>
		/// <param name="authenticationType">
		///	The authentication protocol corresponding to the instance of
		/// System.Net.NetworkCredential to find. </param>
		[DispId(5)]
		public NetworkCredential GetCredential(String host,  Int32 port, String authenticationType)
		{
			// Host, port and scheme must all match exactly.
			return (NetworkCredential) _CredentialCache.GetCredential(host, port, authenticationType);
		}

		/// <summary>
		///		Returns an enumerator that can iterate through the System.Net.CredentialCache
		/// instance. = Return System.Net.CredentialCache.GetEnumerator().
		/// </summary>
		/// <returns> IEnumerator </returns>
		[DispId(6)]
		public IEnumerator GetEnumerator()
		{
			// The enumerator yields the stored credentials, and it throws if the cache is changed
			// while enumeration is in progress.
			return ClrUtils.Wrap<IEnumerator>(_CredentialCache.GetEnumerator());
		}


		/// <summary>
		///		Returns the concatenated HTTP authentication information needed to create the
		/// current object. Return
		/// System.Net.CredentialCache.ToString().
		/// </summary>
		[DispId(7)]
		public override String ToString()
		{
			return _CredentialCache.ToString();
		}

		/// <summary>
		///		Determines whether the specified System.Object is equivalent to the current
		/// System.Net.CredentialCache instance. Return
		/// System.Net.CredentialCache.Equals(System.Object).
		/// </summary>
		/// <param name="obj">
		///	The System.Object to compare with the current System.Net.CredentialCache
		/// instance. </param>
		[DispId(8)]
		public override Boolean Equals(Object obj)
		{
			// The argument is unwrapped first, so a wrapper around the same cache compares equal
			// to it.
			return _CredentialCache.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///		Determines whether the specified System.Object is equivalent to the current
		/// System.Net.CredentialCache instance. Return
		/// System.Net.CredentialCache.Equals(System.Object).
		/// </summary>
		/// <param name="obj">
		///	The System.Object to compare with the current System.Net.CredentialCache
		/// instance. </param>
		[DispId(9)]
		public Boolean Equals(ClrObject obj)
		{
			// This is the same comparison for callers holding a ClrObject.
			return _CredentialCache.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///		Serves as a hash function for a particular type. = Return
		/// System.Net.CredentialCache.GetHashCode().
		/// </summary>
		/// <returns> System.Int32 </returns>
		[DispId(10)]
		public override Int32 GetHashCode()
		{
			// The hash comes from the wrapped cache, which keeps it consistent with Equals.
			return _CredentialCache.GetHashCode();
		}


		/// <summary>
		///		= Return System.Net.CredentialCache.AsICredentials().
		/// </summary>
		/// <returns> ICredentials </returns>
		[DispId(11)]
		public ICredentials AsICredentials()
		{
			// This wraps the same instance, so it can be handed to code that expects ICredentials.
			return ClrUtils.Wrap<ICredentials>(_CredentialCache);
		}

		/// <summary>
		///		= Return System.Net.CredentialCache.AsICredentialsByHost().
		/// </summary>
		/// <returns> ICredentialsByHost </returns>
		[DispId(12)]
		public ICredentialsByHost AsICredentialsByHost()
		{
			return ClrUtils.Wrap<ICredentialsByHost>(_CredentialCache);
		}

		/// <summary>
		///		= Return System.Net.CredentialCache.AsIEnumerable().
		/// </summary>
		/// <returns> IEnumerable </returns>
		[DispId(13)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_CredentialCache);
		}

		/// <summary>
		///		Gets the System.Type of the current instance. Return
		/// System.Net.CredentialCache.GetType().
		/// </summary>
		[DispId(14)]
		public new Type GetType()
		{
			// This reports System.Net.CredentialCache, not the wrapper type.
			return (Type)_CredentialCache.GetType();
		}

		/// <summary>
		///		Gets the type of this Wrapper Class. = Return
		/// System.Net.CredentialCache.GetWrappedType().
		/// </summary>
		/// <returns> System.Type </returns>
		[DispId(15)]
		public new Type GetWrappedType()
		{
			// base.GetType() bypasses the new GetType above and returns the wrapper class.
			return (Type)base.GetType();
		}

		/// <summary>
		///		Returns the Unwrapped instance of the Interop-Wrapped Object. = Return
		/// System.Net.CredentialCache.Unwrap().
		/// </summary>
		/// <returns> Object </returns>
		[DispId(16)]
		public new object Unwrap()
		{
			return _CredentialCache;
		}

		/// <summary>
		///		= Return System.Net.CredentialCache.AsPointer().
		/// </summary>
		/// <returns> System.IntPtr </returns>
		[DispId(17)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CredentialCache);
		}

		/// <summary>
		///		= Return System.Net.CredentialCache.AsClrObject().
		/// </summary>
		/// <returns> ClrObject </returns>
		[DispId(18)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CredentialCache);
		}
	}
}
