/*
 * Wraps a System.ServiceModel.Security.SimpleSecurityTokenProvider in a VallaRel class that
 * implements IClrObject, and most members forward to the one wrapped instance held in a private
 * field. Arguments of VallaRel types are turned into their System counterparts by explicit casts
 * or by ClrUtils unwrapping before the call. Results are cast or wrapped back into VallaRel types
 * on the way out. Implicit operators let the wrapper, the System provider and ClrObject stand in
 * for one another, and each of them maps null to null. Every Begin method returns a wrapped
 * IAsyncResult, which must go back to the matching End method; that End method unwraps it before
 * delegating.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Claims;
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Net;
using VallaRel.Net.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Principal;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml;
using System;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;

namespace VallaRel.ServiceModel.Security {
	public class SimpleSecurityTokenProvider : IClrObject {
		/// <summary>
		/// All members except GetWrappedType read this field. Only the constructors set it, and
		/// none of them checks for null. A wrapper built around a null provider therefore throws
		/// NullReferenceException the first time one of those members is used.
		/// </summary>
		private

		System.ServiceModel.Security.SimpleSecurityTokenProvider _SimpleSecurityTokenProvider;

		public SimpleSecurityTokenProvider(System.ServiceModel.Security.SimpleSecurityTokenProvider simpleSecurityTokenProvider) {
			this._SimpleSecurityTokenProvider = simpleSecurityTokenProvider;
		}

		/// <summary>
		/// Builds a new inner provider rather than wrapping an existing one. The token and the
		/// requirement are each converted to their System type by an explicit cast before the
		/// System constructor runs.
		/// </summary>
		public SimpleSecurityTokenProvider(VallaRel.IdentityModel.Tokens.SecurityToken token, VallaRel.IdentityModel.Selectors.SecurityTokenRequirement tokenRequirement) {
			this._SimpleSecurityTokenProvider = new System.ServiceModel.Security.SimpleSecurityTokenProvider((System.IdentityModel.Tokens.SecurityToken)token, (System.IdentityModel.Selectors.SecurityTokenRequirement)tokenRequirement);
		}

		/// <summary>
		/// Takes the provider through the general SecurityTokenProvider wrapper. ClrUtils.UnWrap
		/// extracts the inner object as a SimpleSecurityTokenProvider, and the chained constructor
		/// stores it.
		/// </summary>
		public SimpleSecurityTokenProvider(VallaRel.IdentityModel.Selectors.SecurityTokenProvider securitytokenprovider)
			: this(ClrUtils.UnWrap<System.ServiceModel.Security.SimpleSecurityTokenProvider>(securitytokenprovider)) {
		}

		/// <summary>
		/// A null argument returns null, so null can pass through an assignment without an
		/// exception. A non-null argument gets a fresh wrapper on every conversion, so converting
		/// the same provider twice gives two distinct wrappers around one inner object.
		/// </summary>
		public static implicit operator SimpleSecurityTokenProvider(System.ServiceModel.Security.SimpleSecurityTokenProvider simpleSecurityTokenProvider) {
			return simpleSecurityTokenProvider == null ? null : new SimpleSecurityTokenProvider(simpleSecurityTokenProvider);
		}

		public static implicit operator System.ServiceModel.Security.SimpleSecurityTokenProvider(SimpleSecurityTokenProvider simpleSecurityTokenProvider) {
			return simpleSecurityTokenProvider?._SimpleSecurityTokenProvider;
		}

		/// <summary>
		/// The value from ClrUtils.UnwrapObject is cast to the System provider type. A non-null
		/// object of any other type makes that cast throw InvalidCastException.
		/// </summary>
		public static implicit operator SimpleSecurityTokenProvider(ClrObject rObject) {
			return rObject == null ? null : new SimpleSecurityTokenProvider((System.ServiceModel.Security.SimpleSecurityTokenProvider)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SimpleSecurityTokenProvider simpleSecurityTokenProvider) {
			return simpleSecurityTokenProvider == null ? null : ClrUtils.AsClrObject(simpleSecurityTokenProvider._SimpleSecurityTokenProvider);
		}

		/// <summary>
		/// The dispatch IDs run upward from 0x00 in declaration order and select members for
		/// late-bound COM callers. Inserting a member or renumbering one changes which member an
		/// existing caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00)]
		public bool SupportsTokenRenewal {
			get {
				return this._SimpleSecurityTokenProvider.SupportsTokenRenewal;
			}
		}

		[System.Runtime.InteropServices.DispId(0x01)]
		public bool SupportsTokenCancellation {
			get {
				return this._SimpleSecurityTokenProvider.SupportsTokenCancellation;
			}
		}

		[System.Runtime.InteropServices.DispId(0x02)]
		public VallaRel.IdentityModel.Tokens.SecurityToken GetToken(TimeSpan timeout) {
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SimpleSecurityTokenProvider.GetToken((System.TimeSpan)timeout);
		}

		/// <summary>
		/// The callback is adapted so the caller receives a wrapped IAsyncResult; a null callback
		/// is skipped inside the lambda when the operation completes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x03)]
		public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, object state) {
			// The inner provider receives the state after ClrUtils.UnwrapObject, not the object
			// the caller passed.
			return ClrUtils.Wrap<IAsyncResult>(this._SimpleSecurityTokenProvider.BeginGetToken((System.TimeSpan)timeout, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Differs from the object overload only in the declared type of state. Both overloads send
		/// the state through ClrUtils.UnwrapObject and adapt the callback in the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x04)]
		public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, ClrObject state) {
			return ClrUtils.Wrap<IAsyncResult>(this._SimpleSecurityTokenProvider.BeginGetToken((System.TimeSpan)timeout, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x05)]
		public VallaRel.IdentityModel.Tokens.SecurityToken EndGetToken(IAsyncResult result) {
			// Expects the IAsyncResult returned by BeginGetToken or handed to its callback.
			// ClrUtils.UnWrap recovers the inner result, which is what the inner EndGetToken
			// needs.
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SimpleSecurityTokenProvider.EndGetToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[System.Runtime.InteropServices.DispId(0x06)]
		public VallaRel.IdentityModel.Tokens.SecurityToken RenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed) {
			// The token to renew is cast to the System token type, and the renewed System token is
			// cast back to the VallaRel type.
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SimpleSecurityTokenProvider.RenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed);
		}

		[System.Runtime.InteropServices.DispId(0x07)]
		public IAsyncResult BeginRenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed, AsyncCallback callback, object state) {
			// Converts the token to renew before starting, in addition to the callback and state
			// handling done in BeginGetToken. The returned result must be completed with
			// EndRenewToken.
			return ClrUtils.Wrap<IAsyncResult>(this._SimpleSecurityTokenProvider.BeginRenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x08)]
		public IAsyncResult BeginRenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed, AsyncCallback callback, ClrObject state) {
			return ClrUtils.Wrap<IAsyncResult>(this._SimpleSecurityTokenProvider.BeginRenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x09)]
		public VallaRel.IdentityModel.Tokens.SecurityToken EndRenewToken(IAsyncResult result) {
			// Unwraps the result from BeginRenewToken and casts the renewed token back to the
			// VallaRel type.
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SimpleSecurityTokenProvider.EndRenewToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[System.Runtime.InteropServices.DispId(0x0A)]
		public void CancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token) {
			this._SimpleSecurityTokenProvider.CancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token);
		}

		[System.Runtime.InteropServices.DispId(0x0B)]
		public IAsyncResult BeginCancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token, AsyncCallback callback, object state) {
			// Starts cancellation of the cast token. Only EndCancelToken, given the returned
			// result, completes it.
			return ClrUtils.Wrap<IAsyncResult>(this._SimpleSecurityTokenProvider.BeginCancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x0C)]
		public IAsyncResult BeginCancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token, AsyncCallback callback, ClrObject state) {
			return ClrUtils.Wrap<IAsyncResult>(this._SimpleSecurityTokenProvider.BeginCancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x0D)]
		public void EndCancelToken(IAsyncResult result) {
			// Returns nothing. It completes the inner cancellation using the unwrapped result.
			this._SimpleSecurityTokenProvider.EndCancelToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[System.Runtime.InteropServices.DispId(0x0E)]
		public override string ToString() {
			return this._SimpleSecurityTokenProvider.ToString();
		}

		[System.Runtime.InteropServices.DispId(0x0F)]
		public override bool Equals(object obj) {
			// The argument passes through ClrUtils.UnwrapObject before comparison, so equality is
			// decided by the inner provider's Equals against that value.
			return this._SimpleSecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x10)]
		public bool Equals(ClrObject obj) {
			return this._SimpleSecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x11)]
		public override int GetHashCode() {
			// Hashes the inner provider, which keeps hashing consistent with Equals delegating to
			// that same instance.
			return this._SimpleSecurityTokenProvider.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(0x12)]
		public VallaRel.IdentityModel.Selectors.SecurityTokenProvider AsSecurityTokenProvider() {
			// Wraps the same inner object as the general SecurityTokenProvider type. The
			// constructor that takes a SecurityTokenProvider converts back the other way.
			return ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenProvider>(this._SimpleSecurityTokenProvider);
		}

		[System.Runtime.InteropServices.DispId(0x13)]
		public Type GetType() {
			// Hides object.GetType and reports the runtime type of the inner provider, not of this
			// wrapper.
			return (Type)this._SimpleSecurityTokenProvider.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x14)]
		public Type GetWrappedType() {
			// base.GetType runs object.GetType on this wrapper, so the result is this wrapper
			// class itself.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x15)]
		public object Unwrap() {
			// Returns the stored inner provider unchanged, or null if the wrapper was built around
			// null.
			return this._SimpleSecurityTokenProvider;
		}

		[System.Runtime.InteropServices.DispId(0x16)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._SimpleSecurityTokenProvider);
		}

		[System.Runtime.InteropServices.DispId(0x17)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._SimpleSecurityTokenProvider);
		}
	}
}
