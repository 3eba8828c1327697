/*
 * Makes the framework's redirection scope, a value and namespace pair, callable from COM clients
 * under a fixed ProgId and dispatch ids. One wrapper holds one framework instance and forwards
 * each property and method to it. Implicit operators convert between the wrapper, the framework
 * type and ClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using Guid = System.Guid;
using IClrObject = VallaRel.IClrObject;

namespace VallaRel.ServiceModel.Channels {
	#region Classes

	[ComVisible(true), System.Runtime.InteropServices.ProgId("VallaRel.CNCLRRedirectionScope")]
	public class RedirectionScope : IClrObject {
		private System.ServiceModel.Channels.RedirectionScope _RedirectionScope;

		#region Constructor
		public RedirectionScope(System.ServiceModel.Channels.RedirectionScope redirectionScope) {
			this._RedirectionScope = redirectionScope;
		}
		#endregion Constructor

		#region Operators
		/// <summary>
		/// The type test is false for null, so a null framework scope becomes a null wrapper; the
		/// properties and Create of RedirectionScopeHelper go through this conversion.
		/// </summary>
		public static implicit operator RedirectionScope(System.ServiceModel.Channels.RedirectionScope redirectionScope) {
			return redirectionScope is System.ServiceModel.Channels.RedirectionScope ? new RedirectionScope(redirectionScope) : null;
		}
		public static implicit operator System.ServiceModel.Channels.RedirectionScope(RedirectionScope redirectionScope) {
			return redirectionScope?._RedirectionScope;
		}
		/// <summary>
		/// Casting the unwrapped object throws InvalidCastException when the ClrObject holds a type
		/// other than the framework scope.
		/// </summary>
		public static implicit operator RedirectionScope(ClrObject rObject) {
			return rObject == null ? null : new RedirectionScope((System.ServiceModel.Channels.RedirectionScope)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(RedirectionScope redirectionScope) {
			return redirectionScope?._RedirectionScope.AsClrObject();
		}
		#endregion Operators

		#region Attributes
		[DispId(0)]
		public string Namespace {
			get {
				return _RedirectionScope.Namespace;
			}
		}
		[DispId(1)]
		public string Value {
			get {
				return _RedirectionScope.Value;
			}
		}
		#endregion Attributes

		#region Methods
		/// <summary>
		/// Equality is the framework scope's own, applied to the unwrapped argument, and
		/// GetHashCode below forwards the same way, so the two stay consistent.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj) {
			return _RedirectionScope.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(3)]
		public bool Equals(ClrObject obj) {
			return _RedirectionScope.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public override int GetHashCode() {
			return _RedirectionScope.GetHashCode();
		}

		[DispId(5)]
		public override string ToString() {
			return _RedirectionScope.ToString();
		}

		[DispId(6)]
		public new Type GetType() {
			return _RedirectionScope.GetType();
		}
		/// <summary>
		/// Returns the wrapper class, while GetType above returns the framework type.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap() {
			return _RedirectionScope;
		}
		[DispId(9)]
		public VallaRel.IntPtr AsPointer() {
			return _RedirectionScope.AsPointer();
		}
		[DispId(10)]
		public ClrObject AsClrObject() {
			return _RedirectionScope.AsClrObject();
		}
		#endregion Methods
	}
    #endregion Classes
}
