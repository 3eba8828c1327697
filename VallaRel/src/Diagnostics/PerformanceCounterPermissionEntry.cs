namespace VallaRel.Diagnostics {
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Security;
	using VallaRel.Common;

	/// <summary>
	/// Wrapper class for PerformanceCounterPermissionEntry.
	/// </summary>
	public class PerformanceCounterPermissionEntry : IClrObject {

		/// <summary>
		/// The wrapped entry; this wrapper exposes no setters, so it can only be replaced by
		/// building a new wrapper.
		/// </summary>
		private System.Diagnostics.PerformanceCounterPermissionEntry _PerformanceCounterPermissionEntry;

		/// <summary>
		/// Constructor of wrapper class PerformanceCounterPermissionEntry.
		/// </summary>
		public PerformanceCounterPermissionEntry(System.Diagnostics.PerformanceCounterPermissionEntry performanceCounterPermissionEntry) {
			this._PerformanceCounterPermissionEntry = performanceCounterPermissionEntry;
		}

		/// <summary>
		/// Wrapper constructor of PerformanceCounterPermissionEntry.
		/// </summary>
		public PerformanceCounterPermissionEntry(System.Diagnostics.PerformanceCounterPermissionAccess permissionAccess, System.String machineName, System.String categoryName) {
			// The arguments go straight to the framework constructor, which validates them and
			// throws on bad input.
			this._PerformanceCounterPermissionEntry = new System.Diagnostics.PerformanceCounterPermissionEntry(permissionAccess, machineName, categoryName);
		}

		/// <summary>
		/// Implicit cast operator from System.Diagnostics.PerformanceCounterPermissionEntry to PerformanceCounterPermissionEntry.
		/// </summary>
		public static implicit operator PerformanceCounterPermissionEntry(System.Diagnostics.PerformanceCounterPermissionEntry performanceCounterPermissionEntry) {
			// A null source gives a null wrapper, so null entries survive the round trip through
			// collections.
			if (performanceCounterPermissionEntry != null) {
				return new PerformanceCounterPermissionEntry(performanceCounterPermissionEntry);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from PerformanceCounterPermissionEntry to System.Diagnostics.PerformanceCounterPermissionEntry.
		/// </summary>
		public static implicit operator System.Diagnostics.PerformanceCounterPermissionEntry(PerformanceCounterPermissionEntry performanceCounterPermissionEntry) {
			if (performanceCounterPermissionEntry != null) {
				return performanceCounterPermissionEntry._PerformanceCounterPermissionEntry;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from VallaRel.Common.ClrObject to PerformanceCounterPermissionEntry.
		/// </summary>
		public static implicit operator PerformanceCounterPermissionEntry(VallaRel.ClrObject rObject) {
			if (rObject != null) {
				// The cast throws InvalidCastException if the handle holds a different type.
				return new PerformanceCounterPermissionEntry((System.Diagnostics.PerformanceCounterPermissionEntry)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from VallaRel.Diagnostics.PerformanceCounterPermissionEntry to VallaRel.Common.ClrObject.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(PerformanceCounterPermissionEntry performanceCounterPermissionEntry) {
			if (performanceCounterPermissionEntry != null) {
				// The handle refers to the inner entry, not to this wrapper.
				return VallaRel.Common.ClrUtils.AsClrObject(performanceCounterPermissionEntry._PerformanceCounterPermissionEntry);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.CategoryName.
		/// </summary>
		[DispId(0)]
		public System.String CategoryName {
			get {
				return this._PerformanceCounterPermissionEntry.CategoryName;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.MachineName.
		/// </summary>
		[DispId(1)]
		public System.String MachineName {
			get {
				return this._PerformanceCounterPermissionEntry.MachineName;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.PermissionAccess.
		/// </summary>
		[DispId(2)]
		public System.Diagnostics.PerformanceCounterPermissionAccess PermissionAccess {
			get {
				return this._PerformanceCounterPermissionEntry.PermissionAccess;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.ToString().
		/// </summary>
		[DispId(3)]
		public override System.String ToString() {
			return this._PerformanceCounterPermissionEntry.ToString();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.Equals().
		/// </summary>
		[DispId(4)]
		public override System.Boolean Equals(object obj) {
			// The argument is unwrapped first, so two wrappers of one entry compare equal.
			return this._PerformanceCounterPermissionEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.Equals().
		/// </summary>
		[DispId(5)]
		public System.Boolean Equals(VallaRel.ClrObject obj) {
			return this._PerformanceCounterPermissionEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.GetHashCode().
		/// </summary>
		[DispId(6)]
		public override System.Int32 GetHashCode() {
			return this._PerformanceCounterPermissionEntry.GetHashCode();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.GetType().
		/// </summary>
		[DispId(7)]
		public new VallaRel.Type GetType() {
			// Hides object.GetType so callers see the framework type.
			return (Type)this._PerformanceCounterPermissionEntry.GetType();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntry.GetWrappedType().
		/// </summary>
		[DispId(8)]
		public Type GetWrappedType() {
			// Reports this wrapper's own type.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the wrapped Object.
		/// </summary>
		[DispId(9)]
		public object Unwrap() {
			return this._PerformanceCounterPermissionEntry;
		}

		/// <summary>
		/// Returns the wrapped Object cast as pointer.
		/// </summary>
		[DispId(10)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._PerformanceCounterPermissionEntry);
		}

		/// <summary>
		/// Returns the wrapped Object cast as ClrObject.
		/// </summary>
		[DispId(11)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._PerformanceCounterPermissionEntry);
		}
	}
}
