/*
 * Wraps a framework System.ServiceModel.MessageSecurityVersion and exposes each of its component
 * versions (security, trust, secure conversation, token, policy and Basic Security Profile) as a
 * VallaRel wrapper. There is no parameterless constructor. Instances come from wrapping an
 * existing framework value, from the implicit conversions, or from MessageSecurityVersionHelper,
 * which hands out the framework's predefined combinations. Each read of a component property
 * builds a fresh wrapper around the part the framework returns, and no property has a setter, so
 * the bundle is read-only from this side.
 */
using VallaRel.IdentityModel.Selectors;
using VallaRel.ServiceModel.Security;
using VallaRel.Common;
using System;
namespace VallaRel.ServiceModel {
	public class MessageSecurityVersion : VallaRel.IClrObject {
		private System.ServiceModel.MessageSecurityVersion _MessageSecurityVersion;
		public MessageSecurityVersion(System.ServiceModel.MessageSecurityVersion messageSecurityVersion) {
			_MessageSecurityVersion = messageSecurityVersion;
		}

	
		/// <summary>
		/// Each conversion builds a new wrapper. Converting the same framework value twice gives
		/// two wrappers that are not reference-equal, because == is not overloaded, but they
		/// compare equal through Equals, which defers to the framework object.
		/// </summary>
		public static implicit operator MessageSecurityVersion(System.ServiceModel.MessageSecurityVersion messageSecurityVersion) {
			return (messageSecurityVersion == null ? null : new MessageSecurityVersion(messageSecurityVersion));
		}
	
		public static implicit operator System.ServiceModel.MessageSecurityVersion(MessageSecurityVersion messageSecurityVersion) {
			return (messageSecurityVersion == null ? null : messageSecurityVersion._MessageSecurityVersion);
		}
	
		public static implicit operator MessageSecurityVersion(VallaRel.ClrObject rObject) {
			return (rObject == null ? null : new MessageSecurityVersion((System.ServiceModel.MessageSecurityVersion)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator VallaRel.ClrObject(MessageSecurityVersion messageSecurityVersion) {
			return (messageSecurityVersion == null ? null : ClrUtils.AsClrObject(messageSecurityVersion._MessageSecurityVersion));
		}
	
		/// <summary>
		/// Dispatch IDs are numbered per class from zero, and late-bound callers reach members by
		/// these numbers. Changing an ID changes which member an existing caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public SecurityVersion SecurityVersion {
			get {
				// The cast goes through SecurityVersion's implicit operator, which returns null
				// for a null framework value and otherwise a new wrapper.
				return (SecurityVersion)_MessageSecurityVersion.SecurityVersion;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public TrustVersion TrustVersion {
			get {
				return (TrustVersion)_MessageSecurityVersion.TrustVersion;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public SecureConversationVersion SecureConversationVersion {
			get {
				return (SecureConversationVersion)_MessageSecurityVersion.SecureConversationVersion;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public SecurityTokenVersion SecurityTokenVersion {
			get {
				return (SecurityTokenVersion)_MessageSecurityVersion.SecurityTokenVersion;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public SecurityPolicyVersion SecurityPolicyVersion {
			get {
				return (SecurityPolicyVersion)_MessageSecurityVersion.SecurityPolicyVersion;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ServiceModel.Security.BasicSecurityProfileVersion BasicSecurityProfileVersion {
			get {
				// Wrapped the same way as the other parts. If the framework reports null here, the
				// operator returns null rather than a wrapper around null.
				return (VallaRel.ServiceModel.Security.BasicSecurityProfileVersion)_MessageSecurityVersion.BasicSecurityProfileVersion;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public override System.String ToString() {
			return _MessageSecurityVersion.ToString();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(System.Object obj) {
			// The argument goes through ClrUtils.UnwrapObject before the framework's Equals sees
			// it, so equality is decided entirely by the wrapped framework object. GetHashCode
			// defers to the same object, which keeps the two consistent.
			return _MessageSecurityVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj) {
			// This overload is chosen when the argument's static type is ClrObject. Its body
			// matches the object overload exactly.
			return _MessageSecurityVersion.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode() {
			return _MessageSecurityVersion.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Type GetType() {
			return _MessageSecurityVersion.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public System.Object Unwrap() {
			return _MessageSecurityVersion;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_MessageSecurityVersion);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_MessageSecurityVersion);
		}
	}
	
	/// <summary>
	/// Exposes the presets as instance properties, so a caller needs a helper object to read them.
	/// Each getter wraps one of the framework's static preset versions in a new
	/// MessageSecurityVersion on every read.
	/// </summary>
	public class MessageSecurityVersionHelper {
		[System.Runtime.InteropServices.DispId(0)]
		public MessageSecurityVersion WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11 {
			get {
				return (MessageSecurityVersion)System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public MessageSecurityVersion WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10 {
			get {
				return (MessageSecurityVersion)System.ServiceModel.MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public MessageSecurityVersion WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10 {
			get {
				return (MessageSecurityVersion)System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public MessageSecurityVersion WSSecurity11WSTrust13WSSecureConversation13WSSecurityPolicy12 {
			get {
				return (MessageSecurityVersion)System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrust13WSSecureConversation13WSSecurityPolicy12;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public MessageSecurityVersion WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10 {
			get {
				return (MessageSecurityVersion)System.ServiceModel.MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public MessageSecurityVersion WSSecurity11WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10 {
			get {
				return (MessageSecurityVersion)System.ServiceModel.MessageSecurityVersion.WSSecurity11WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public MessageSecurityVersion Default {
			get {
				// Returns whichever preset the framework designates as Default, wrapped like the
				// others. The helper itself does not choose it.
				return (MessageSecurityVersion)System.ServiceModel.MessageSecurityVersion.Default;
			}
		}


}
}
