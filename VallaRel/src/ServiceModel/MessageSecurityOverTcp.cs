/*
 * Wraps a framework System.ServiceModel.MessageSecurityOverTcp so it can be passed around as a
 * VallaRel object and reached by dispatch ID. The private field holds the single framework
 * instance that every property, comparison and conversion reads or writes. Wrapping through the
 * constructor or an implicit conversion stores that same instance rather than a copy, so a change
 * made through a setter is seen by anyone else holding it. The implicit conversions run both ways,
 * to the framework type and to VallaRel.ClrObject, and map null to null.
 */
using VallaRel.ServiceModel.Security;
using VallaRel.Common;
using System;
namespace VallaRel.ServiceModel {
	public class MessageSecurityOverTcp : VallaRel.IClrObject {
		private System.ServiceModel.MessageSecurityOverTcp _MessageSecurityOverTcp;
		public MessageSecurityOverTcp(System.ServiceModel.MessageSecurityOverTcp messageSecurityOverTcp) {
			_MessageSecurityOverTcp = messageSecurityOverTcp;
		}

		/// <summary>
		/// Creates a new framework instance with the framework's own defaults, so this wrapper
		/// starts with an object no other code references yet.
		/// </summary>
		public MessageSecurityOverTcp() {
			_MessageSecurityOverTcp = new System.ServiceModel.MessageSecurityOverTcp();
		}
	
		public static implicit operator MessageSecurityOverTcp(System.ServiceModel.MessageSecurityOverTcp messageSecurityOverTcp) {
			return (messageSecurityOverTcp == null ? null : new MessageSecurityOverTcp(messageSecurityOverTcp));
		}
	
		public static implicit operator System.ServiceModel.MessageSecurityOverTcp(MessageSecurityOverTcp messageSecurityOverTcp) {
			return (messageSecurityOverTcp == null ? null : messageSecurityOverTcp._MessageSecurityOverTcp);
		}
	
		/// <summary>
		/// The unwrapped value is cast to the framework type, so a ClrObject that holds some other
		/// type fails here with InvalidCastException instead of producing null.
		/// </summary>
		public static implicit operator MessageSecurityOverTcp(VallaRel.ClrObject rObject) {
			return (rObject == null ? null : new MessageSecurityOverTcp((System.ServiceModel.MessageSecurityOverTcp)ClrUtils.UnwrapObject(rObject)));
		}

		public static implicit operator VallaRel.ClrObject(MessageSecurityOverTcp messageSecurityOverTcp) {
			return (messageSecurityOverTcp == null ? null : ClrUtils.AsClrObject(messageSecurityOverTcp._MessageSecurityOverTcp));
		}
	
		[System.Runtime.InteropServices.DispId(0)]
		public System.ServiceModel.MessageCredentialType ClientCredentialType {
			get {
				return (System.ServiceModel.MessageCredentialType)_MessageSecurityOverTcp.ClientCredentialType;
			}
			set {
				_MessageSecurityOverTcp.ClientCredentialType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public SecurityAlgorithmSuite AlgorithmSuite {
			get {
				return (SecurityAlgorithmSuite)_MessageSecurityOverTcp.AlgorithmSuite;
			}
			// Writes straight into the shared framework instance, after casting the VallaRel suite
			// back to the framework type that the instance stores.
			set {
				_MessageSecurityOverTcp.AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override System.String ToString() {
			return _MessageSecurityOverTcp.ToString();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(System.Object obj) {
			return _MessageSecurityOverTcp.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) {
			return _MessageSecurityOverTcp.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() {
			return _MessageSecurityOverTcp.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the wrapped framework instance. Because
		/// this hides rather than overrides, a call through an object-typed reference still returns
		/// the wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType() {
			return _MessageSecurityOverTcp.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public System.Object Unwrap() {
			return _MessageSecurityOverTcp;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_MessageSecurityOverTcp);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_MessageSecurityOverTcp);
		}
	}
}
