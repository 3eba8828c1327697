namespace VallaRel.Diagnostics {
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Permissions;
	using VallaRel.Common;

	/// <summary>
	/// Wrapper class for PerformanceCounterPermissionAttribute.
	/// </summary>
	public class PerformanceCounterPermissionAttribute : IClrObject {

		/// <summary>
		/// The wrapped attribute; every member forwards to it.
		/// </summary>
		private System.Diagnostics.PerformanceCounterPermissionAttribute _PerformanceCounterPermissionAttribute;

		/// <summary>
		/// Constructor of wrapper class PerformanceCounterPermissionAttribute.
		/// </summary>
		public PerformanceCounterPermissionAttribute(System.Diagnostics.PerformanceCounterPermissionAttribute performanceCounterPermissionAttribute) {
			this._PerformanceCounterPermissionAttribute = performanceCounterPermissionAttribute;
		}

		/// <summary>
		/// Wrapper constructor of PerformanceCounterPermissionAttribute.
		/// </summary>
		public PerformanceCounterPermissionAttribute(System.Security.Permissions.SecurityAction action) {
			// Builds a fresh framework attribute, so this wrapper is the only holder until it is
			// unwrapped.
			this._PerformanceCounterPermissionAttribute = new System.Diagnostics.PerformanceCounterPermissionAttribute(action);
		}

		/// <summary>
		/// Constructor of wrapper class PerformanceCounterPermissionAttribute.
		/// </summary>
		public PerformanceCounterPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : 
				this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.PerformanceCounterPermissionAttribute>(codeaccesssecurityattribute)) {
		}

		/// <summary>
		/// Implicit cast operator from System.Diagnostics.PerformanceCounterPermissionAttribute to PerformanceCounterPermissionAttribute.
		/// </summary>
		public static implicit operator PerformanceCounterPermissionAttribute(System.Diagnostics.PerformanceCounterPermissionAttribute performanceCounterPermissionAttribute) {
			if (performanceCounterPermissionAttribute != null) {
				return new PerformanceCounterPermissionAttribute(performanceCounterPermissionAttribute);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from PerformanceCounterPermissionAttribute to System.Diagnostics.PerformanceCounterPermissionAttribute.
		/// </summary>
		public static implicit operator System.Diagnostics.PerformanceCounterPermissionAttribute(PerformanceCounterPermissionAttribute performanceCounterPermissionAttribute) {
			if (performanceCounterPermissionAttribute != null) {
				return performanceCounterPermissionAttribute._PerformanceCounterPermissionAttribute;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from VallaRel.Common.ClrObject to PerformanceCounterPermissionAttribute.
		/// </summary>
		public static implicit operator PerformanceCounterPermissionAttribute(VallaRel.ClrObject rObject) {
			if (rObject != null) {
				// The direct cast throws InvalidCastException when the handle holds another type.
				return new PerformanceCounterPermissionAttribute((System.Diagnostics.PerformanceCounterPermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from VallaRel.Diagnostics.PerformanceCounterPermissionAttribute to VallaRel.Common.ClrObject.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(PerformanceCounterPermissionAttribute performanceCounterPermissionAttribute) {
			if (performanceCounterPermissionAttribute != null) {
				// The handle points at the inner attribute, not at this wrapper.
				return VallaRel.Common.ClrUtils.AsClrObject(performanceCounterPermissionAttribute._PerformanceCounterPermissionAttribute);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.CategoryName.
		/// </summary>
		[DispId(0)]
		public System.String CategoryName {
			get {
				return this._PerformanceCounterPermissionAttribute.CategoryName;
			}
			set {
				// Stored on the inner attribute; CreatePermission reads it later, so it must be
				// set before that call.
				this._PerformanceCounterPermissionAttribute.CategoryName = value;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.MachineName.
		/// </summary>
		[DispId(1)]
		public System.String MachineName {
			get {
				return this._PerformanceCounterPermissionAttribute.MachineName;
			}
			set {
				this._PerformanceCounterPermissionAttribute.MachineName = value;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.PermissionAccess.
		/// </summary>
		[DispId(2)]
		public System.Diagnostics.PerformanceCounterPermissionAccess PermissionAccess {
			get {
				return this._PerformanceCounterPermissionAttribute.PermissionAccess;
			}
			set {
				this._PerformanceCounterPermissionAttribute.PermissionAccess = value;
			}
		}

		/// <summary>
		/// Wrapper for CodeAccessSecurityAttribute.Action.
		/// </summary>
		[DispId(3)]
		public System.Security.Permissions.SecurityAction Action {
			get {
				return this._PerformanceCounterPermissionAttribute.Action;
			}
			set {
				// Action and Unrestricted are inherited from CodeAccessSecurityAttribute and
				// forwarded unchanged.
				this._PerformanceCounterPermissionAttribute.Action = value;
			}
		}

		/// <summary>
		/// Wrapper for CodeAccessSecurityAttribute.Unrestricted.
		/// </summary>
		[DispId(4)]
		public System.Boolean Unrestricted {
			get {
				return this._PerformanceCounterPermissionAttribute.Unrestricted;
			}
			set {
				this._PerformanceCounterPermissionAttribute.Unrestricted = value;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.TypeId.
		/// </summary>
		[DispId(5)]
		public object TypeId {
			get {
				// Returned raw; TypeId_ gives the same value as a handle for callers that cannot
				// take a plain object.
				return this._PerformanceCounterPermissionAttribute.TypeId;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.TypeId.
		/// </summary>
		[DispId(6)]
		public VallaRel.ClrObject TypeId_ {
			get {
				return VallaRel.Common.ClrUtils.AsClrObject(this._PerformanceCounterPermissionAttribute.TypeId);
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.CreatePermission().
		/// </summary>
		[DispId(7)]
		public VallaRel.Security.IPermission CreatePermission() {
			// The permission is built from the values set at the moment of the call; later
			// property changes do not affect it.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(this._PerformanceCounterPermissionAttribute.CreatePermission());
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.Equals().
		/// </summary>
		[DispId(8)]
		public override System.Boolean Equals(System.Object obj) {
			// The argument is unwrapped first, so wrappers around the same attribute compare
			// equal.
			return this._PerformanceCounterPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.Equals().
		/// </summary>
		[DispId(9)]
		public System.Boolean Equals(VallaRel.ClrObject obj) {
			return this._PerformanceCounterPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.GetHashCode().
		/// </summary>
		[DispId(10)]
		public override System.Int32 GetHashCode() {
			return this._PerformanceCounterPermissionAttribute.GetHashCode();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.Match().
		/// </summary>
		[DispId(11)]
		public System.Boolean Match(System.Object obj) {
			// Match is forwarded with the unwrapped argument, so it sees framework objects, not
			// wrappers.
			return this._PerformanceCounterPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.Match().
		/// </summary>
		[DispId(12)]
		public System.Boolean Match(VallaRel.ClrObject obj) {
			return this._PerformanceCounterPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.IsDefaultAttribute().
		/// </summary>
		[DispId(13)]
		public System.Boolean IsDefaultAttribute() {
			return this._PerformanceCounterPermissionAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.ToString().
		/// </summary>
		[DispId(14)]
		public override System.String ToString() {
			return this._PerformanceCounterPermissionAttribute.ToString();
		}

		/// <summary>
		/// Offers casting for PerformanceCounterPermissionAttribute.
		/// </summary>
		[DispId(15)]
		public new VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() {
			// Returns a new wrapper over the same attribute, typed as its base class.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(this._PerformanceCounterPermissionAttribute);
		}

		/// <summary>
		/// Offers casting for _Attribute.
		/// </summary>
		[DispId(16)]
		public new VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._PerformanceCounterPermissionAttribute);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.GetType().
		/// </summary>
		[DispId(17)]
		public new VallaRel.Type GetType() {
			return (Type)this._PerformanceCounterPermissionAttribute.GetType();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionAttribute.GetWrappedType().
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType() {
			// Reports this wrapper's own type, unlike GetType which reports the framework type.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the wrapped Object.
		/// </summary>
		[DispId(19)]
		public object Unwrap() {
			return this._PerformanceCounterPermissionAttribute;
		}

		/// <summary>
		/// Returns the wrapped Object cast as pointer.
		/// </summary>
		[DispId(20)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._PerformanceCounterPermissionAttribute);
		}

		/// <summary>
		/// Returns the wrapped Object cast as ClrObject.
		/// </summary>
		[DispId(21)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._PerformanceCounterPermissionAttribute);
		}
	}
}
