/*
 * Wraps a System.ServiceModel.Security.SspiSecurityTokenProvider in a VallaRel class that
 * implements IClrObject, and most members forward to the single inner provider stored in a private
 * field. Constructors either adopt an existing provider or build a new one from a VallaRel
 * NetworkCredential cast to System.Net.NetworkCredential. Token arguments and results cross
 * between VallaRel and System types through explicit casts, and IAsyncResult values and state
 * objects cross through ClrUtils wrapping. Each asynchronous operation pairs a Begin call with its
 * End call, and the End call needs the wrapped result that Begin returned. Implicit operators
 * convert between the wrapper, the System provider and ClrObject, and each turns null into null.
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
	public class SspiSecurityTokenProvider : IClrObject {
		/// <summary>
		/// Every member except GetWrappedType depends on this field. Only the constructors assign
		/// it, and they do not check for null. A wrapper around null fails with
		/// NullReferenceException on first use.
		/// </summary>
		private

		System.ServiceModel.Security.SspiSecurityTokenProvider _SspiSecurityTokenProvider;

		public SspiSecurityTokenProvider(System.ServiceModel.Security.SspiSecurityTokenProvider sspiSecurityTokenProvider) {
			this._SspiSecurityTokenProvider = sspiSecurityTokenProvider;
		}

		/// <summary>
		/// Creates the inner provider from a credential, an NTLM flag and an impersonation level.
		/// The choice between this constructor and the next one depends on the type of the third
		/// argument: a TokenImpersonationLevel selects this one and a bool selects the other.
		/// </summary>
		public SspiSecurityTokenProvider(VallaRel.Net.NetworkCredential credential, bool allowNtlm, System.Security.Principal.TokenImpersonationLevel impersonationLevel) {
			this._SspiSecurityTokenProvider = new System.ServiceModel.Security.SspiSecurityTokenProvider((System.Net.NetworkCredential)credential, allowNtlm, impersonationLevel);
		}

		/// <summary>
		/// The two bools go through in order as extractGroupsForWindowsAccounts and then
		/// allowUnauthenticatedCallers. Swapping them at a call site still compiles but swaps their
		/// meaning.
		/// </summary>
		public SspiSecurityTokenProvider(VallaRel.Net.NetworkCredential credential, bool extractGroupsForWindowsAccounts, bool allowUnauthenticatedCallers) {
			this._SspiSecurityTokenProvider = new System.ServiceModel.Security.SspiSecurityTokenProvider((System.Net.NetworkCredential)credential, extractGroupsForWindowsAccounts, allowUnauthenticatedCallers);
		}

		/// <summary>
		/// Accepts the general SecurityTokenProvider wrapper. ClrUtils.UnWrap pulls out the inner
		/// object as an SspiSecurityTokenProvider before the chained constructor stores it.
		/// </summary>
		public SspiSecurityTokenProvider(VallaRel.IdentityModel.Selectors.SecurityTokenProvider securitytokenprovider)
			: this(ClrUtils.UnWrap<System.ServiceModel.Security.SspiSecurityTokenProvider>(securitytokenprovider)) {
		}

		/// <summary>
		/// Null maps to null. Every non-null conversion allocates a new wrapper around the given
		/// provider.
		/// </summary>
		public static implicit operator SspiSecurityTokenProvider(System.ServiceModel.Security.SspiSecurityTokenProvider sspiSecurityTokenProvider) {
			return sspiSecurityTokenProvider == null ? null : new SspiSecurityTokenProvider(sspiSecurityTokenProvider);
		}

		public static implicit operator System.ServiceModel.Security.SspiSecurityTokenProvider(SspiSecurityTokenProvider sspiSecurityTokenProvider) {
			return sspiSecurityTokenProvider?._SspiSecurityTokenProvider;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the unwrapped
		/// object is non-null and not an SspiSecurityTokenProvider.
		/// </summary>
		public static implicit operator SspiSecurityTokenProvider(ClrObject rObject) {
			return rObject == null ? null : new SspiSecurityTokenProvider((System.ServiceModel.Security.SspiSecurityTokenProvider)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Goes through the inner provider, not the wrapper, so the ClrObject refers to the System
		/// instance.
		/// </summary>
		public static implicit operator ClrObject(SspiSecurityTokenProvider sspiSecurityTokenProvider) {
			return sspiSecurityTokenProvider == null ? null : ClrUtils.AsClrObject(sspiSecurityTokenProvider._SspiSecurityTokenProvider);
		}

		/// <summary>
		/// Members are numbered for COM dispatch from 0x00 in declaration order. Renumbering them,
		/// or adding a member in the middle, shifts what late-bound callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00)]
		public bool SupportsTokenRenewal {
			get {
				return this._SspiSecurityTokenProvider.SupportsTokenRenewal;
			}
		}

		[System.Runtime.InteropServices.DispId(0x01)]
		public bool SupportsTokenCancellation {
			get {
				return this._SspiSecurityTokenProvider.SupportsTokenCancellation;
			}
		}

		[System.Runtime.InteropServices.DispId(0x02)]
		public VallaRel.IdentityModel.Tokens.SecurityToken GetToken(TimeSpan timeout) {
			// The System token returned by the inner provider is cast to the VallaRel token type
			// before it is returned.
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SspiSecurityTokenProvider.GetToken((System.TimeSpan)timeout);
		}

		/// <summary>
		/// The caller's callback receives a wrapped IAsyncResult; a null callback is skipped when
		/// the operation completes, inside the lambda.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x03)]
		public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, object state) {
			// The state is unwrapped by ClrUtils.UnwrapObject before the inner provider sees it.
			return ClrUtils.Wrap<IAsyncResult>(this._SspiSecurityTokenProvider.BeginGetToken((System.TimeSpan)timeout, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x04)]
		public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, ClrObject state) {
			// Same behaviour as the object overload. The only difference is the declared type of
			// state, and both forward it through ClrUtils.UnwrapObject.
			return ClrUtils.Wrap<IAsyncResult>(this._SspiSecurityTokenProvider.BeginGetToken((System.TimeSpan)timeout, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x05)]
		public VallaRel.IdentityModel.Tokens.SecurityToken EndGetToken(IAsyncResult result) {
			// The result must be the one returned by BeginGetToken or passed to its callback.
			// ClrUtils.UnWrap recovers the inner IAsyncResult for the inner EndGetToken.
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SspiSecurityTokenProvider.EndGetToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[System.Runtime.InteropServices.DispId(0x06)]
		public VallaRel.IdentityModel.Tokens.SecurityToken RenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed) {
			// Converts the token to renew to the System type and casts the renewed token back to
			// the VallaRel type.
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SspiSecurityTokenProvider.RenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed);
		}

		[System.Runtime.InteropServices.DispId(0x07)]
		public IAsyncResult BeginRenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed, AsyncCallback callback, object state) {
			// Adds the conversion of the token to renew to the usual callback and state handling.
			// Finish with EndRenewToken using the returned result.
			return ClrUtils.Wrap<IAsyncResult>(this._SspiSecurityTokenProvider.BeginRenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x08)]
		public IAsyncResult BeginRenewToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken tokenToBeRenewed, AsyncCallback callback, ClrObject state) {
			return ClrUtils.Wrap<IAsyncResult>(this._SspiSecurityTokenProvider.BeginRenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x09)]
		public VallaRel.IdentityModel.Tokens.SecurityToken EndRenewToken(IAsyncResult result) {
			// Unwraps the result and converts the renewed token back to the VallaRel type.
			return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SspiSecurityTokenProvider.EndRenewToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[System.Runtime.InteropServices.DispId(0x0A)]
		public void CancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token) {
			// Casts the token to the System type and lets the inner provider cancel it
			// synchronously within the timeout.
			this._SspiSecurityTokenProvider.CancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token);
		}

		[System.Runtime.InteropServices.DispId(0x0B)]
		public IAsyncResult BeginCancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token, AsyncCallback callback, object state) {
			// The returned wrapped result is what EndCancelToken needs to complete the
			// cancellation.
			return ClrUtils.Wrap<IAsyncResult>(this._SspiSecurityTokenProvider.BeginCancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x0C)]
		public IAsyncResult BeginCancelToken(TimeSpan timeout, VallaRel.IdentityModel.Tokens.SecurityToken token, AsyncCallback callback, ClrObject state) {
			return ClrUtils.Wrap<IAsyncResult>(this._SspiSecurityTokenProvider.BeginCancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token, (System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(0x0D)]
		public void EndCancelToken(IAsyncResult result) {
			// Has no return value. It completes the inner cancellation with the unwrapped result.
			this._SspiSecurityTokenProvider.EndCancelToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}

		[System.Runtime.InteropServices.DispId(0x0E)]
		public override string ToString() {
			return this._SspiSecurityTokenProvider.ToString();
		}

		[System.Runtime.InteropServices.DispId(0x0F)]
		public override bool Equals(object obj) {
			// Compares the inner provider with the argument after ClrUtils.UnwrapObject, so the
			// inner provider's Equals decides the result.
			return this._SspiSecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x10)]
		public bool Equals(ClrObject obj) {
			return this._SspiSecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x11)]
		public override int GetHashCode() {
			// Uses the inner provider's hash, which matches Equals delegating to the same
			// instance.
			return this._SspiSecurityTokenProvider.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(0x12)]
		public VallaRel.IdentityModel.Selectors.SecurityTokenProvider AsSecurityTokenProvider() {
			// Presents the same inner object through the general SecurityTokenProvider wrapper.
			// The constructor taking a SecurityTokenProvider reverses this.
			return ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenProvider>(this._SspiSecurityTokenProvider);
		}

		[System.Runtime.InteropServices.DispId(0x13)]
		public Type GetType() {
			// Hides object.GetType and returns the inner provider's runtime type.
			return (Type)this._SspiSecurityTokenProvider.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x14)]
		public Type GetWrappedType() {
			// base.GetType is object.GetType on this wrapper, so the type returned is the wrapper
			// class.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x15)]
		public object Unwrap() {
			// Hands back the stored inner provider as it is.
			return this._SspiSecurityTokenProvider;
		}

		[System.Runtime.InteropServices.DispId(0x16)]
		public IntPtr AsPointer() {
			// Delegates to ClrUtils.AsPointer with the inner provider, not with this wrapper.
			return ClrUtils.AsPointer(this._SspiSecurityTokenProvider);
		}

		[System.Runtime.InteropServices.DispId(0x17)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._SspiSecurityTokenProvider);
		}
	}
}
