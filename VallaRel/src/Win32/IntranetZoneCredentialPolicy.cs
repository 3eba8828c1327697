/*
 * Wraps one Microsoft.Win32.IntranetZoneCredentialPolicy behind the IClrObject surface, and every
 * member forwards to that held instance. The policy decides whether a credential may be sent in
 * answer to an authentication challenge. ShouldSendCredential converts each wrapper argument to
 * its System counterpart before asking the inner policy. Implicit operators convert between the
 * wrapper, the inner policy and ClrObject, mapping null to null.
 */
using System;

namespace VallaRel.Win32 {
	public class IntranetZoneCredentialPolicy : IClrObject {
		/// <summary>
		/// This is the only state; the public parameterless constructor creates a new inner policy,
		/// while the other constructor adopts the given one without checking it for null.
		/// </summary>
		private Microsoft.Win32.IntranetZoneCredentialPolicy _IntranetZoneCredentialPolicy;
		
		public IntranetZoneCredentialPolicy(
			Microsoft.Win32.IntranetZoneCredentialPolicy intranetZoneCredentialPolicy) {
				this._IntranetZoneCredentialPolicy = intranetZoneCredentialPolicy;
		}
		
		public IntranetZoneCredentialPolicy() {
			this._IntranetZoneCredentialPolicy = new Microsoft.Win32.IntranetZoneCredentialPolicy();
		}
		
		public static implicit operator IntranetZoneCredentialPolicy(
			Microsoft.Win32.IntranetZoneCredentialPolicy intranetZoneCredentialPolicy) {
				if (intranetZoneCredentialPolicy == null) {
					return null;
				} else {
					return new IntranetZoneCredentialPolicy(intranetZoneCredentialPolicy);
				}
		}
		
		public static implicit operator Microsoft.Win32.IntranetZoneCredentialPolicy(
			IntranetZoneCredentialPolicy intranetZoneCredentialPolicy) {
				if (intranetZoneCredentialPolicy == null) {
					return null;
				} else {
					return intranetZoneCredentialPolicy._IntranetZoneCredentialPolicy;
				}
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException when UnwrapObject yields another type; a
		/// null result produces a wrapper whose members throw NullReferenceException.
		/// </summary>
		public static implicit operator IntranetZoneCredentialPolicy(ClrObject rObject) {
			if (rObject == null) {
				return null;
			} else {
				return new IntranetZoneCredentialPolicy((Microsoft.Win32.IntranetZoneCredentialPolicy)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
		}
		
		public static implicit operator ClrObject(IntranetZoneCredentialPolicy intranetZoneCredentialPolicy) {
			if (intranetZoneCredentialPolicy == null) {
				return null;
			} else {
				return VallaRel.Common.ClrUtils.AsClrObject(intranetZoneCredentialPolicy._IntranetZoneCredentialPolicy);
			}
		}
		
		/// <summary>
		/// The inner policy makes the decision and the wrapper only adapts types: each value is
		/// cast to its System type, and the authentication module goes through ClrUtils.UnWrap to
		/// the System.Net interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool ShouldSendCredential(Uri challengeUri, VallaRel.Net.WebRequest request, VallaRel.Net.NetworkCredential credential, VallaRel.Net.IAuthenticationModule authModule) {
			return this._IntranetZoneCredentialPolicy.ShouldSendCredential((System.Uri)challengeUri, (System.Net.WebRequest)request, (System.Net.NetworkCredential)credential, VallaRel.Common.ClrUtils.UnWrap<System.Net.IAuthenticationModule>(authModule));
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString() {
			return this._IntranetZoneCredentialPolicy.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj) {
			return this._IntranetZoneCredentialPolicy.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj) {
			return this._IntranetZoneCredentialPolicy.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode() {
			return this._IntranetZoneCredentialPolicy.GetHashCode();
		}
		
		/// <summary>
		/// Returns the same inner policy wrapped as the ICredentialPolicy interface type, for code
		/// that expects that interface instead of this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Net.ICredentialPolicy AsICredentialPolicy() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Net.ICredentialPolicy>(this._IntranetZoneCredentialPolicy);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType() {
			return (Type)this._IntranetZoneCredentialPolicy.GetType();
		}
		
		/// <summary>
		/// object.GetType on this wrapper reports the wrapper class, whereas GetType above reports
		/// the inner policy's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap() {
			return this._IntranetZoneCredentialPolicy;
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._IntranetZoneCredentialPolicy);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._IntranetZoneCredentialPolicy);
		}
	}
}
