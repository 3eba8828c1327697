/*
 * Makes the framework's redirection location, and its predefined redirection scopes and
 * redirection types, callable from COM clients under fixed ProgIds and dispatch ids.
 * RedirectionLocation holds one framework instance and forwards each property and method to it.
 * Its implicit operators convert in both directions between the wrapper, the framework type and
 * ClrObject, so callers can pass any of the three. The two helper classes hold no state, and each
 * of their members returns a framework value converted to the declared return type.
 */
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Guid = System.Guid;
using IClrObject = VallaRel.IClrObject;

namespace VallaRel.ServiceModel.Channels {
	#region Classes
	[ComVisible(true), System.Runtime.InteropServices.ProgId("VallaRel.CNCLRRedirectionLocation")]
	public class RedirectionLocation : IClrObject {
		/// <summary>
		/// The wrapped framework instance; a constructor sets it once, nothing reassigns it, and
		/// the instance members forward to it without a null check.
		/// </summary>
		private System.ServiceModel.Channels.RedirectionLocation _RedirectionLocation;

		#region Constructors
		public RedirectionLocation(System.ServiceModel.Channels.RedirectionLocation redirectionLocation) {
			this._RedirectionLocation = redirectionLocation;
		}
		public RedirectionLocation(Uri address) {
			this._RedirectionLocation = new System.ServiceModel.Channels.RedirectionLocation(address);
		}
		#endregion Constructors

		#region Operators
		/// <summary>
		/// The type test is false for null, so a null framework reference becomes a null wrapper
		/// rather than a wrapper around null.
		/// </summary>
		public static implicit operator RedirectionLocation(System.ServiceModel.Channels.RedirectionLocation redirectionLocation) {
			return redirectionLocation is System.ServiceModel.Channels.RedirectionLocation ? new RedirectionLocation(redirectionLocation) : null;
		}
		public static implicit operator System.ServiceModel.Channels.RedirectionLocation(RedirectionLocation redirectionLocation) {
			return redirectionLocation?._RedirectionLocation;
		}
		public static implicit operator RedirectionLocation(ClrObject rObject) {
			// The unwrapped object is cast to the framework type, so a ClrObject holding any other
			// type throws InvalidCastException here.
			return rObject == null ? null : new RedirectionLocation((System.ServiceModel.Channels.RedirectionLocation)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(RedirectionLocation redirectionLocation) {
			return redirectionLocation?._RedirectionLocation.AsClrObject();
		}
		#endregion Operators

		#region Attributes
		[DispId(0)]
		public Uri Address {
			get {
				return _RedirectionLocation.Address;
			}
		}
		#endregion Attributes

		#region Methods
		[DispId(1)]
		public override string ToString() {
			return _RedirectionLocation.ToString();
		}
		[DispId(2)]
		public override bool Equals(object obj) {
			// The argument goes through ClrUtils.UnwrapObject before the comparison, so the
			// framework object's own Equals decides the result, not reference equality of
			// wrappers.
			return _RedirectionLocation.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public bool Equals(ClrObject obj) {
			return _RedirectionLocation.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public override int GetHashCode() {
			return _RedirectionLocation.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped framework type; code that holds this object
		/// through an object-typed reference still gets the wrapper class.
		/// </summary>
		[DispId(5)]
		public new Type GetType() {
			return _RedirectionLocation.GetType();
		}
		/// <summary>
		/// base.GetType resolves to object.GetType, so this returns the wrapper class itself, the
		/// reverse of GetType above.
		/// </summary>
		[DispId(6)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(7)]
		public object Unwrap() {
			return _RedirectionLocation;
		}
		[DispId(8)]
		public VallaRel.IntPtr AsPointer() {
			return _RedirectionLocation.AsPointer();
		}
		[DispId(9)]
		public ClrObject AsClrObject() {
			return _RedirectionLocation.AsClrObject();
		}
		#endregion Methods
	}
	#endregion Classes

	#region Module Support
	[ComVisible(true), System.Runtime.InteropServices.ProgId("VallaRel.CNCLRRedirectionScopeHelper")]
	public class RedirectionScopeHelper {
		/// <summary>
		/// Each property returns a predefined framework scope, converted by the implicit operator
		/// in RedirectionScope.
		/// </summary>
		[DispId(0)]
		public RedirectionScope Endpoint => System.ServiceModel.Channels.RedirectionScope.Endpoint;
		[DispId(1)]
		public RedirectionScope Message => System.ServiceModel.Channels.RedirectionScope.Message;
		[DispId(2)]
		public RedirectionScope Session => System.ServiceModel.Channels.RedirectionScope.Session;

		[DispId(3)]
		public RedirectionScope Create(string scope, string ns) {
			return System.ServiceModel.Channels.RedirectionScope.Create(scope, ns);
		}
	}
	[ComVisible(true), System.Runtime.InteropServices.ProgId("VallaRel.CNCLRRedirectionTypeHelper")]
	public class RedirectionTypeHelper {
		[DispId(0)]
		public RedirectionType Cache => System.ServiceModel.Channels.RedirectionType.Cache;
		[DispId(1)]
		public RedirectionType Resource => System.ServiceModel.Channels.RedirectionType.Resource;
		[DispId(2)]
		public RedirectionType UseIntermediary => System.ServiceModel.Channels.RedirectionType.UseIntermediary;

		[DispId(3)]
		public RedirectionType Create(string type, string ns) {
			return System.ServiceModel.Channels.RedirectionType.Create(type, ns);
		}
	}
	#endregion Module Support
}
