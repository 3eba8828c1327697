/*
 * Wraps a System.ServiceModel.Security.SupportingTokenSpecification in a VallaRel class that
 * implements IClrObject. The class gives read-only access to the attachment mode, the token and
 * the authorization policies of the wrapped specification. Constructors either adopt an existing
 * specification or build a new one, converting the token, the policy collection and optionally the
 * token parameters to System types first. Getters convert results back, casting the token and
 * wrapping the policy collection through ClrUtils. Implicit operators move between the wrapper,
 * the System object and ClrObject, and each of them passes null through as null.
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
	public class SupportingTokenSpecification : IClrObject {
		/// <summary>
		/// Set only by the constructors and never checked for null. Every member except
		/// GetWrappedType reads it and throws NullReferenceException if it holds null.
		/// </summary>
		private

		System.ServiceModel.Security.SupportingTokenSpecification _SupportingTokenSpecification;

		public SupportingTokenSpecification(System.ServiceModel.Security.SupportingTokenSpecification supportingTokenSpecification) {
			this._SupportingTokenSpecification = supportingTokenSpecification;
		}

		public SupportingTokenSpecification(VallaRel.IdentityModel.Tokens.SecurityToken token, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection tokenPolicies, System.ServiceModel.Security.SecurityTokenAttachmentMode attachmentMode) {
			// ClrUtils.UnwrapObject must yield a ReadOnlyCollection of IAuthorizationPolicy. Any
			// other non-null object makes the cast throw InvalidCastException before the System
			// constructor runs.
			this._SupportingTokenSpecification = new System.ServiceModel.Security.SupportingTokenSpecification((System.IdentityModel.Tokens.SecurityToken)token, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)ClrUtils.UnwrapObject(tokenPolicies), attachmentMode);
		}

		public SupportingTokenSpecification(VallaRel.IdentityModel.Tokens.SecurityToken token, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection tokenPolicies, System.ServiceModel.Security.SecurityTokenAttachmentMode attachmentMode, VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters tokenParameters) {
			// Same conversions as the three-argument constructor, with the token parameters also
			// cast to their System type.
			this._SupportingTokenSpecification = new System.ServiceModel.Security.SupportingTokenSpecification((System.IdentityModel.Tokens.SecurityToken)token, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)ClrUtils.UnwrapObject(tokenPolicies), attachmentMode, (System.ServiceModel.Security.Tokens.SecurityTokenParameters)tokenParameters);
		}

		/// <summary>
		/// Takes the specification through the SecurityTokenSpecification wrapper. ClrUtils.UnWrap
		/// extracts it as a SupportingTokenSpecification for the chained constructor.
		/// </summary>
		public SupportingTokenSpecification(SecurityTokenSpecification securitytokenspecification)
			: this(ClrUtils.UnWrap<System.ServiceModel.Security.SupportingTokenSpecification>(securitytokenspecification)) {
		}

		/// <summary>
		/// Null in gives null out. A non-null specification gets a new wrapper on each conversion.
		/// </summary>
		public static implicit operator SupportingTokenSpecification(System.ServiceModel.Security.SupportingTokenSpecification supportingTokenSpecification) {
			return supportingTokenSpecification == null ? null : new SupportingTokenSpecification(supportingTokenSpecification);
		}

		public static implicit operator System.ServiceModel.Security.SupportingTokenSpecification(SupportingTokenSpecification supportingTokenSpecification) {
			return supportingTokenSpecification?._SupportingTokenSpecification;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException for a non-null object
		/// of another type.
		/// </summary>
		public static implicit operator SupportingTokenSpecification(ClrObject rObject) {
			return rObject == null ? null : new SupportingTokenSpecification((System.ServiceModel.Security.SupportingTokenSpecification)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SupportingTokenSpecification supportingTokenSpecification) {
			return supportingTokenSpecification == null ? null : ClrUtils.AsClrObject(supportingTokenSpecification._SupportingTokenSpecification);
		}

		/// <summary>
		/// Dispatch IDs for COM callers run from 0x00 in declaration order, so reordering or
		/// inserting members changes them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0x00)]
		public System.ServiceModel.Security.SecurityTokenAttachmentMode SecurityTokenAttachmentMode {
			get {
				return this._SupportingTokenSpecification.SecurityTokenAttachmentMode;
			}
		}

		[System.Runtime.InteropServices.DispId(0x01)]
		public VallaRel.IdentityModel.Tokens.SecurityToken SecurityToken {
			get {
				return (VallaRel.IdentityModel.Tokens.SecurityToken)this._SupportingTokenSpecification.SecurityToken;
			}
		}

		[System.Runtime.InteropServices.DispId(0x02)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection SecurityTokenPolicies {
			get {
				// Wraps the inner policy collection as a GenericReadOnlyCollection, the same type
				// the constructors accept for tokenPolicies.
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._SupportingTokenSpecification.SecurityTokenPolicies);
			}
		}

		[System.Runtime.InteropServices.DispId(0x03)]
		public override string ToString() {
			return this._SupportingTokenSpecification.ToString();
		}

		[System.Runtime.InteropServices.DispId(0x04)]
		public override bool Equals(object obj) {
			// The argument is unwrapped by ClrUtils.UnwrapObject, and the inner specification's
			// Equals decides the result.
			return this._SupportingTokenSpecification.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x05)]
		public bool Equals(ClrObject obj) {
			return this._SupportingTokenSpecification.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(0x06)]
		public override int GetHashCode() {
			// Hashes the inner specification, in line with Equals delegating to it.
			return this._SupportingTokenSpecification.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(0x07)]
		public SecurityTokenSpecification AsSecurityTokenSpecification() {
			// Exposes the same inner object through the SecurityTokenSpecification wrapper. The
			// constructor that takes a SecurityTokenSpecification goes back the other way.
			return ClrUtils.Wrap<SecurityTokenSpecification>(this._SupportingTokenSpecification);
		}

		[System.Runtime.InteropServices.DispId(0x08)]
		public Type GetType() {
			// Hides object.GetType and returns the inner specification's runtime type.
			return (Type)this._SupportingTokenSpecification.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x09)]
		public Type GetWrappedType() {
			// object.GetType on this wrapper, so the result is the wrapper class.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x0A)]
		public object Unwrap() {
			return this._SupportingTokenSpecification;
		}

		[System.Runtime.InteropServices.DispId(0x0B)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._SupportingTokenSpecification);
		}

		[System.Runtime.InteropServices.DispId(0x0C)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._SupportingTokenSpecification);
		}
	}
}
