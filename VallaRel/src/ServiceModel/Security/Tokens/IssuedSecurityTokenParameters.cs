/*
 * Lets a host read, set and call a WCF IssuedSecurityTokenParameters through one wrapper class.
 * The constructors either build a new framework object or take an existing one. Arguments of
 * wrapper types are cast to their framework forms before each forwarded call. Results come back
 * cast or passed through ClrUtils.Wrap, and enum and primitive values pass unchanged. Implicit
 * operators convert among the wrapper, the framework object and ClrObject, and each of them turns
 * null into null.
 */
using System;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Security.Tokens {
	/// <summary>
	/// Wraps a WCF IssuedSecurityTokenParameters so hosts that cannot use the framework types can
	/// reach it. Every member forwards to the one wrapped instance.
	/// </summary>
	public class IssuedSecurityTokenParameters : IClrObject {
    /// <summary>
    /// Every member dereferences this field. A wrapper built from a null framework reference with
    /// the first constructor therefore throws NullReferenceException on its first member call. The
    /// implicit conversions never create such a wrapper.
    /// </summary>
    private System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters _IssuedSecurityTokenParameters;
    /// <summary>
    /// Keeps the reference it is given, so changes made through this wrapper are seen by every
    /// other holder of the same framework object.
    /// </summary>
    public IssuedSecurityTokenParameters (System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedSecurityTokenParameters) {
			_IssuedSecurityTokenParameters = issuedSecurityTokenParameters;
		}
    public IssuedSecurityTokenParameters () {
			// Creates a new framework object with the framework's own default settings, so this
			// wrapper shares state with no other holder.
			_IssuedSecurityTokenParameters = new System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters();
		}
    public IssuedSecurityTokenParameters (string tokenType) {
			// The token type string goes to the framework constructor unchanged.
			_IssuedSecurityTokenParameters = new System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters(tokenType);
		}
    public IssuedSecurityTokenParameters (string tokenType, VallaRel.ServiceModel.EndpointAddress issuerAddress) {
			// The wrapper address is cast to the framework EndpointAddress before the framework
			// constructor sees it.
			_IssuedSecurityTokenParameters = new System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters(tokenType, (System.ServiceModel.EndpointAddress)issuerAddress);
		}
    public IssuedSecurityTokenParameters (string tokenType, VallaRel.ServiceModel.EndpointAddress issuerAddress, VallaRel.ServiceModel.Channels.Binding issuerBinding) {
			// Both the address and the binding are cast to their framework types, in the same way
			// as the two-argument constructor.
			_IssuedSecurityTokenParameters = new System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters(tokenType, (System.ServiceModel.EndpointAddress)issuerAddress, (System.ServiceModel.Channels.Binding)issuerBinding);
		}
    /// <summary>
    /// Reuses the framework object behind another wrapper, so both wrappers then act on the same
    /// settings.
    /// </summary>
    public IssuedSecurityTokenParameters (VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters securitytokenparameters)
     : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters>(securitytokenparameters))
    {
		}

    /// <summary>
    /// Null stays null. A non-null value gets a new wrapper on each conversion, so two wrappers can
    /// share one framework object; compare them with Equals, not by reference.
    /// </summary>
    public static implicit operator VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters (System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedSecurityTokenParameters) {
			// This check keeps a null framework reference from becoming a wrapper around null.
			if (issuedSecurityTokenParameters != null) {
				return new IssuedSecurityTokenParameters(issuedSecurityTokenParameters);
			} else {
				return null;
			}
		}
		/// <summary>
		/// Returns the stored instance itself, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters (IssuedSecurityTokenParameters issuedSecurityTokenParameters) {
			// A null wrapper gives a null framework reference instead of throwing on the field
			// access.
			if (issuedSecurityTokenParameters != null) {
				return issuedSecurityTokenParameters._IssuedSecurityTokenParameters;
			} else {
				return null;
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException if rObject holds anything other than
		/// IssuedSecurityTokenParameters.
		/// </summary>
		public static implicit operator VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters (ClrObject rObject) {
			// A null ClrObject becomes a null wrapper.
			if (!(rObject == null)) {
				// The object is unwrapped first, then cast to the framework type, then given a new
				// wrapper.
				return new IssuedSecurityTokenParameters((System.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}
		public static implicit operator ClrObject (VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedSecurityTokenParameters) {
			if (issuedSecurityTokenParameters != null) {
				// This goes through the same ClrUtils.AsClrObject call as the AsClrObject method,
				// so both routes give the same kind of result.
				return VallaRel.Common.ClrUtils.AsClrObject(issuedSecurityTokenParameters._IssuedSecurityTokenParameters);
			} else {
				return null;
			}
		}

    /// <summary>
    /// Late-bound hosts call members by these DispId numbers, so an existing number must not be
    /// changed or reused for another member.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Collections.ObjectModel.GenericCollection AdditionalRequestParameters {
			get {
        // There is no setter because the framework property is get-only. Callers change the
        // collection's contents, not the property.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_IssuedSecurityTokenParameters.AdditionalRequestParameters);
      }
		}

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.ServiceModel.MessageSecurityVersion DefaultMessageSecurityVersion {
			get {
        // The framework value is cast to the wrapper MessageSecurityVersion type on each read.
        return (VallaRel.ServiceModel.MessageSecurityVersion)_IssuedSecurityTokenParameters.DefaultMessageSecurityVersion;
      }
      set {
        // The wrapper value is cast back to the framework type before it is stored.
        _IssuedSecurityTokenParameters.DefaultMessageSecurityVersion = (System.ServiceModel.MessageSecurityVersion)value;
      }
		}

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.ServiceModel.EndpointAddress IssuerAddress {
			get {
        // Each read casts the framework address to the wrapper type.
        return (VallaRel.ServiceModel.EndpointAddress)_IssuedSecurityTokenParameters.IssuerAddress;
      }
      set {
        // The setter casts the wrapper address to the framework EndpointAddress before storing it.
        _IssuedSecurityTokenParameters.IssuerAddress = (System.ServiceModel.EndpointAddress)value;
      }
		}

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.ServiceModel.EndpointAddress IssuerMetadataAddress {
			get {
        return (VallaRel.ServiceModel.EndpointAddress)_IssuedSecurityTokenParameters.IssuerMetadataAddress;
      }
      set {
        // This uses the same conversion as IssuerAddress, but it stores the separate metadata
        // address.
        _IssuedSecurityTokenParameters.IssuerMetadataAddress = (System.ServiceModel.EndpointAddress)value;
      }
		}

    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.ServiceModel.Channels.Binding IssuerBinding {
			get {
        return (VallaRel.ServiceModel.Channels.Binding)_IssuedSecurityTokenParameters.IssuerBinding;
      }
      set {
        // The wrapper binding is cast to the framework Binding before it is stored.
        _IssuedSecurityTokenParameters.IssuerBinding = (System.ServiceModel.Channels.Binding)value;
      }
		}

    [System.Runtime.InteropServices.DispId(5)]
    public System.IdentityModel.Tokens.SecurityKeyType KeyType {
			get {
        // The framework enum is exposed directly, so no conversion is needed.
        return _IssuedSecurityTokenParameters.KeyType;
      }
      set {
        _IssuedSecurityTokenParameters.KeyType = value;
      }
		}

    [System.Runtime.InteropServices.DispId(6)]
    public int KeySize {
			get {
        return _IssuedSecurityTokenParameters.KeySize;
      }
      set {
        // The value is passed unchanged, so any range check is left to the framework setter.
        _IssuedSecurityTokenParameters.KeySize = value;
      }
		}

    [System.Runtime.InteropServices.DispId(7)]
    public bool UseStrTransform {
			get {
        // This is a plain forward of the framework flag.
        return _IssuedSecurityTokenParameters.UseStrTransform;
      }
      set {
        _IssuedSecurityTokenParameters.UseStrTransform = value;
      }
		}

    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Collections.ObjectModel.GenericCollection ClaimTypeRequirements {
			get {
        // There is no setter, as with AdditionalRequestParameters, because the framework property
        // is get-only.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_IssuedSecurityTokenParameters.ClaimTypeRequirements);
      }
		}

    [System.Runtime.InteropServices.DispId(9)]
    public string TokenType {
			get {
        return _IssuedSecurityTokenParameters.TokenType;
      }
      set {
        // The string is stored as given, with no conversion or check in the wrapper.
        _IssuedSecurityTokenParameters.TokenType = value;
      }
		}

    [System.Runtime.InteropServices.DispId(10)]
    public System.ServiceModel.Security.Tokens.SecurityTokenInclusionMode InclusionMode {
			get {
        return _IssuedSecurityTokenParameters.InclusionMode;
      }
      set {
        // The framework enum is used directly in both directions.
        _IssuedSecurityTokenParameters.InclusionMode = value;
      }
		}

    [System.Runtime.InteropServices.DispId(11)]
    public System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle ReferenceStyle {
			get {
        return _IssuedSecurityTokenParameters.ReferenceStyle;
      }
      set {
        // The value is forwarded without conversion.
        _IssuedSecurityTokenParameters.ReferenceStyle = value;
      }
		}

    [System.Runtime.InteropServices.DispId(12)]
    public bool RequireDerivedKeys {
			get {
        return _IssuedSecurityTokenParameters.RequireDerivedKeys;
      }
      set {
        // This is a direct pass-through of the framework flag.
        _IssuedSecurityTokenParameters.RequireDerivedKeys = value;
      }
		}

    /// <summary>
    /// Both arguments are converted to their framework forms before the call, and the result comes
    /// back wrapped as a GenericCollection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Collections.ObjectModel.GenericCollection CreateRequestParameters (VallaRel.ServiceModel.MessageSecurityVersion messageSecurityVersion, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer securityTokenSerializer) {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_IssuedSecurityTokenParameters.CreateRequestParameters((System.ServiceModel.MessageSecurityVersion)messageSecurityVersion, (System.IdentityModel.Selectors.SecurityTokenSerializer)securityTokenSerializer));
		}

    [System.Runtime.InteropServices.DispId(14)]
		public override string ToString () {
      // The text returned is the framework object's own description, not anything about the
      // wrapper.
      return _IssuedSecurityTokenParameters.ToString();
		}

    /// <summary>
    /// Forwards to the framework Clone, so the result is converted from a new framework object and
    /// does not share settings with this one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters Clone () {
      // The framework Clone result is cast to the wrapper SecurityTokenParameters type.
      return (VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters)_IssuedSecurityTokenParameters.Clone();
		}

    [System.Runtime.InteropServices.DispId(16)]
		public override bool Equals (object obj) {
      // obj is unwrapped first. A wrapper compared with another wrapper, or with the bare
      // framework object, is therefore judged on the framework objects.
      return _IssuedSecurityTokenParameters.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

    [System.Runtime.InteropServices.DispId(17)]
    public bool Equals (VallaRel.ClrObject obj) {
      // This overload does the same as the object overload but for hosts that pass a ClrObject.
      return _IssuedSecurityTokenParameters.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

    [System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode () {
      // The hash comes from the framework object, which keeps it consistent with Equals, since
      // Equals also compares framework objects.
      return _IssuedSecurityTokenParameters.GetHashCode();
		}

    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters AsSecurityTokenParameters () {
			// This passes this wrapper's own framework instance, unlike Clone, so changes made
			// through the result reach this wrapper too.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Security.Tokens.SecurityTokenParameters>(_IssuedSecurityTokenParameters);
		}
		// Common methods
    [System.Runtime.InteropServices.DispId(20)]
		new public VallaRel.Type GetType () {
			// The framework object's type is returned, not the wrapper's. The new keyword hides
			// object.GetType only for callers typed as this wrapper.
			return _IssuedSecurityTokenParameters.GetType();
		}
    [System.Runtime.InteropServices.DispId(21)]
		public System.Type GetWrappedType () {
			// base.GetType is not hidden by the new GetType, so this gives the wrapper class
			// itself.
			return base.GetType();
		}
    [System.Runtime.InteropServices.DispId(22)]
		public object Unwrap () {
			// Returns the stored framework instance itself, so changes made to it are seen through
			// this wrapper.
			return _IssuedSecurityTokenParameters;
		}
    [System.Runtime.InteropServices.DispId(23)]
		public VallaRel.IntPtr AsPointer () {
			// The pointer is taken from the framework instance, not from the wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_IssuedSecurityTokenParameters);
		}
    [System.Runtime.InteropServices.DispId(24)]
		public VallaRel.ClrObject AsClrObject () {
			// This gives the same result as the implicit conversion to ClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_IssuedSecurityTokenParameters);
		}
	}
}
