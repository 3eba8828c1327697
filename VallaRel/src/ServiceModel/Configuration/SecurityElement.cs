#pragma warning disable 1591
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using SC=System.ServiceModel.Configuration;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.ServiceModel;


namespace VallaRel.ServiceModel.Configuration {
	/// <summary>
	/// COM-visible wrapper around one native SecurityElement, the message-security binding
	/// settings; every member forwards to it. Late-bound clients bind to this Guid, so it must stay
	/// fixed.
	/// </summary>
	[Guid(Guids.Interfaces.SecurityElement), ComVisible(true)]
	public class SecurityElement : IClrObject {
		#region Private Data Memebers

		SC.SecurityElement _SecurityElement;

		#endregion

		#region Contructors

		///<summary>
		///usage: foo=SecurityElement(SecurityElement)
		///</summary>
		public SecurityElement(SC.SecurityElement securityElement) {
			// The element must not be null: it is stored as given and every member dereferences
			// it.
			_SecurityElement = securityElement;
		}


		///<summary>
		///usage: foo=new SecurityElement()
		///</summary>
		public SecurityElement() {
			_SecurityElement = new SC.SecurityElement();
		}


		///<summary>
		///usage: foo=new SecurityElement(SecurityElementBase)
		///</summary>
		public SecurityElement(SecurityElementBase securityelementbase) :
			this(ClrUtils.UnWrap<SC.SecurityElement>(securityelementbase)) {
		}


		///<summary>
		///</summary>
		public static implicit operator SecurityElement(SC.SecurityElement securityElement) {
			// A null element becomes a null wrapper, never a wrapper around null. Each conversion
			// builds a new wrapper, so two conversions of one element give two wrappers over that
			// same element.
			return securityElement == null ? null : new SecurityElement(securityElement);
		}


		///<summary>
		///</summary>
		public static implicit operator SC.SecurityElement(SecurityElement securityElement) {
			// Returns the held element itself, so changes made on either side are seen by the
			// other.
			return securityElement == null ? null : securityElement._SecurityElement;
		}

		///<summary>
		///CLR interface calls this function to convert ClrObject to SecurityElement.
		///</summary>
		public static implicit operator SecurityElement(ClrObject rObject) {
			// The cast throws InvalidCastException when the unwrapped object is of another type.
			return rObject == null ? null : new SecurityElement((System.ServiceModel.Configuration.SecurityElement)ClrUtils.UnwrapObject(rObject));
		}

		///<summary>
		///CLR interface calls this function to convert SecurityElement to ClrObject
		///</summary>
		public static implicit operator ClrObject(SecurityElement securityElement) {
			return securityElement == null ? null : ClrUtils.AsClrObject(securityElement._SecurityElement);
		}
		#endregion

		#region Public Properties

		///<summary>
		///Property Get as VallaRel.SecurityElementBase
		///</summary>
		[DispId(0)]
		public SecurityElementBase SecureConversationBootstrap {
			// Get-only: the bootstrap element cannot be replaced through this wrapper. The native
			// value becomes the wrapper type through an implicit conversion on that type.
			get { return _SecurityElement.SecureConversationBootstrap; }
		}


		///<summary>
		///Property Get as VallaRel.SecurityAlgorithmSuite and Property Let as VallaRel.SecurityAlgorithmSuite
		///</summary>
		[DispId(1)]
		public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite DefaultAlgorithmSuite {
			// Both directions compile only through implicit conversions defined on the
			// algorithm-suite wrapper type.
			get { return _SecurityElement.DefaultAlgorithmSuite; }

			set { _SecurityElement.DefaultAlgorithmSuite = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(2)]
		public bool AllowSerializedSigningTokenOnReply {
			get { return _SecurityElement.AllowSerializedSigningTokenOnReply; }

			set { _SecurityElement.AllowSerializedSigningTokenOnReply = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(3)]
		public bool EnableUnsecuredResponse {
			get { return _SecurityElement.EnableUnsecuredResponse; }

			set { _SecurityElement.EnableUnsecuredResponse = value; }
		}


		///<summary>
		///Property Get as System.ServiceModel.Configuration.AuthenticationMode and Property Let as System.ServiceModel.Configuration.AuthenticationMode
		///</summary>
		[DispId(4)]
		public System.ServiceModel.Configuration.AuthenticationMode AuthenticationMode {
			// The native enum passes through unchanged, so COM callers use that enum's own numeric
			// values.
			get { return _SecurityElement.AuthenticationMode; }

			set { _SecurityElement.AuthenticationMode = value; }
		}


		///<summary>
		///Property Get as Type
		///</summary>
		[DispId(5)]
		public Type BindingElementType {
			get { return _SecurityElement.BindingElementType; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(6)]
		public bool RequireDerivedKeys {
			get { return _SecurityElement.RequireDerivedKeys; }

			set { _SecurityElement.RequireDerivedKeys = value; }
		}


		///<summary>
		///Property Get as System.ServiceModel.Channels.SecurityHeaderLayout and Property Let as System.ServiceModel.Channels.SecurityHeaderLayout
		///</summary>
		[DispId(7)]
		public System.ServiceModel.Channels.SecurityHeaderLayout SecurityHeaderLayout {
			get { return _SecurityElement.SecurityHeaderLayout; }

			set { _SecurityElement.SecurityHeaderLayout = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(8)]
		public bool IncludeTimestamp {
			get { return _SecurityElement.IncludeTimestamp; }

			set { _SecurityElement.IncludeTimestamp = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(9)]
		public bool AllowInsecureTransport {
			get { return _SecurityElement.AllowInsecureTransport; }

			set { _SecurityElement.AllowInsecureTransport = value; }
		}


		///<summary>
		///Property Get as System.ServiceModel.Security.SecurityKeyEntropyMode and Property Let as System.ServiceModel.Security.SecurityKeyEntropyMode
		///</summary>
		[DispId(10)]
		public System.ServiceModel.Security.SecurityKeyEntropyMode KeyEntropyMode {
			get { return _SecurityElement.KeyEntropyMode; }

			set { _SecurityElement.KeyEntropyMode = value; }
		}


		///<summary>
		///Property Get as VallaRel.IssuedTokenParametersElement
		///</summary>
		[DispId(11)]
		public IssuedTokenParametersElement IssuedTokenParameters {
			// Get-only, like the two settings elements below: these child elements cannot be
			// replaced through this wrapper.
			get { return _SecurityElement.IssuedTokenParameters; }
		}


		///<summary>
		///Property Get as VallaRel.LocalClientSecuritySettingsElement
		///</summary>
		[DispId(12)]
		public LocalClientSecuritySettingsElement LocalClientSettings {
			get { return _SecurityElement.LocalClientSettings; }
		}


		///<summary>
		///Property Get as VallaRel.LocalServiceSecuritySettingsElement
		///</summary>
		[DispId(13)]
		public LocalServiceSecuritySettingsElement LocalServiceSettings {
			get { return _SecurityElement.LocalServiceSettings; }
		}


		///<summary>
		///Property Get as System.ServiceModel.Security.MessageProtectionOrder and Property Let as System.ServiceModel.Security.MessageProtectionOrder
		///</summary>
		[DispId(14)]
		public System.ServiceModel.Security.MessageProtectionOrder MessageProtectionOrder {
			get { return _SecurityElement.MessageProtectionOrder; }

			set { _SecurityElement.MessageProtectionOrder = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(15)]
		public bool ProtectTokens {
			get { return _SecurityElement.ProtectTokens; }

			set { _SecurityElement.ProtectTokens = value; }
		}


		///<summary>
		///Property Get as VallaRel.MessageSecurityVersion and Property Let as VallaRel.MessageSecurityVersion
		///</summary>
		[DispId(16)]
		public MessageSecurityVersion MessageSecurityVersion {
			get { return _SecurityElement.MessageSecurityVersion; }

			set { _SecurityElement.MessageSecurityVersion = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(17)]
		public bool RequireSecurityContextCancellation {
			get { return _SecurityElement.RequireSecurityContextCancellation; }

			set { _SecurityElement.RequireSecurityContextCancellation = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(18)]
		public bool RequireSignatureConfirmation {
			get { return _SecurityElement.RequireSignatureConfirmation; }

			set { _SecurityElement.RequireSignatureConfirmation = value; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(19)]
		public bool CanRenewSecurityContextToken {
			get { return _SecurityElement.CanRenewSecurityContextToken; }

			set { _SecurityElement.CanRenewSecurityContextToken = value; }
		}


		///<summary>
		///Property Get as string
		///</summary>
		[DispId(20)]
		public string ConfigurationElementName {
			get { return _SecurityElement.ConfigurationElementName; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(21)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get { return _SecurityElement.LockAttributes; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(22)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get { return _SecurityElement.LockAllAttributesExcept; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(23)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get { return _SecurityElement.LockElements; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(24)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get { return _SecurityElement.LockAllElementsExcept; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(25)]
		public bool LockItem {
			get { return _SecurityElement.LockItem; }

			// Setting a property on a read-only configuration element makes System.Configuration
			// throw, so check IsReadOnly first.
			set { _SecurityElement.LockItem = value; }
		}


		///<summary>
		///Property Get as VallaRel.ElementInformation
		///</summary>
		[DispId(26)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get { return _SecurityElement.ElementInformation; }
		}


		///<summary>
		///Property Get as VallaRel.Configuration
		///</summary>
		[DispId(27)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get { return _SecurityElement.CurrentConfiguration; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Late-bound COM callers bind to these DispIds; keep existing numbers when adding or
		/// moving members.
		/// </summary>
		[DispId(28)]
		public void CopyFrom(ServiceModelExtensionElement from) {
			_SecurityElement.CopyFrom(from);
		}


		[DispId(29)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement) {
			// Writes this element's settings onto the given binding element. The wrapper argument
			// reaches the native call through an implicit conversion on its type.
			_SecurityElement.ApplyConfiguration(bindingElement);
		}


		[DispId(30)]
		public bool IsReadOnly() {
			return _SecurityElement.IsReadOnly();
		}


		[DispId(31)]
		public override bool Equals(object compareTo) {
			// compareTo goes through ClrUtils.UnwrapObject first, so equality is decided by the
			// wrapped elements rather than by wrapper identity.
			return _SecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(32)]
		public bool Equals(ClrObject compareTo) {
			return _SecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(33)]
		public override int GetHashCode() {
			// Matches Equals: wrappers that compare equal through their elements also hash alike.
			return _SecurityElement.GetHashCode();
		}


		[DispId(34)]
		public override string ToString() {
			return _SecurityElement.ToString();
		}


		[DispId(35)]
		public SecurityElementBase AsSecurityElementBase() {
			// An upcast that cannot fail; the result exposes only the base-class members.
			return ClrUtils.Wrap<SecurityElementBase>((System.ServiceModel.Configuration.SecurityElementBase)_SecurityElement);
		}


		[DispId(36)]
		public new Type GetType() {
			// Hides object.GetType: typed as this wrapper it reports the element's type, but
			// through an object reference it still reports the wrapper type.
			return _SecurityElement.GetType();
		}


		[DispId(37)]
		public Type GetWrappedType() {
			return base.GetType();
		}


		[DispId(38)]
		public object Unwrap() {
			// Returns the held element itself, so changes made to it show through this wrapper.
			return _SecurityElement;
		}


		[DispId(39)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SecurityElement);
		}


		[DispId(40)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SecurityElement);
		}

		#endregion

	}

}
#pragma warning restore 1591
