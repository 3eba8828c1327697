/*
 * Gives COM callers a handle on a framework operation-context scope, with the same unwrapping
 * constructors and two-way implicit conversions used for other wrapped types. Each wrapper holds
 * one framework scope. The channel and context constructors create that scope, and that is the
 * moment the current context changes. Dispose forwards to the held scope. The remaining members
 * forward to the held scope or pass it to ClrUtils.
 */
namespace VallaRel.ServiceModel {
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Serialization.Formatters.Soap;
	using System.Runtime.Versioning;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using System.ServiceModel.Security;
	using System.Web;
	using System.Web.Services;
	using System.Xml.Serialization;
	using System.Xml.Xsl;
	using VallaRel.Common;
	using VallaRel.ComponentModel;
	using VallaRel.Xml;
	using VallaRel.Xml.Serialization;
	using System.Runtime.CompilerServices;


	/// <summary>
	/// Wraps one framework OperationContextScope. Creating the scope changes
	/// OperationContext.Current on the current thread, and calling Dispose restores it, so both
	/// should happen on the same thread.
	/// </summary>
	public class OperationContextScope : IClrObject {
		/// <summary>
		/// Every member forwards to this scope, which is never reassigned here. If the first
		/// constructor receives null, Dispose and the other members throw NullReferenceException.
		/// </summary>
		private System.ServiceModel.OperationContextScope _OperationContextScope;
		/// <summary>
		/// Adopts an existing framework scope. No new scope is created here, so
		/// OperationContext.Current is left as it is.
		/// </summary>
		public OperationContextScope(System.ServiceModel.OperationContextScope operationContextScope) {
			this._OperationContextScope = operationContextScope;
			return;

		}
		/// <summary>
		/// The channel is unwrapped, and a new framework scope is opened for it.
		/// </summary>
		public OperationContextScope(IContextChannel channel) {
			System.ServiceModel.IContextChannel V_0 = ClrUtils.UnWrap<System.ServiceModel.IContextChannel>(
				channel);
			// Creating the framework scope here installs a context for the channel on the calling
			// thread, so Dispose must follow on that thread.
			System.ServiceModel.OperationContextScope V_1 = new System.ServiceModel.OperationContextScope(V_0);
			this._OperationContextScope = V_1;
			return;

		}
		/// <summary>
		/// The given context becomes current for as long as this scope lives.
		/// </summary>
		public OperationContextScope(OperationContext context) {
			// The wrapper is turned into the framework context by its explicit conversion before
			// the scope makes it current.
			System.ServiceModel.OperationContext V_0 = (System.ServiceModel.OperationContext)context;
			System.ServiceModel.OperationContextScope V_1 = new System.ServiceModel.OperationContextScope(V_0);
			this._OperationContextScope = V_1;
			return;

		}

		/// <summary>
		/// Allocates a new wrapper for each conversion and creates no scope, so the current context
		/// does not change.
		/// </summary>
		public static implicit operator OperationContextScope(System.ServiceModel.OperationContextScope operationContextScope) {
			return ((operationContextScope == null) ? null : new OperationContextScope(operationContextScope));
		}
		public static implicit operator System.ServiceModel.OperationContextScope(OperationContextScope operationContextScope) {
			return ((operationContextScope == null) ? null : operationContextScope._OperationContextScope);
		}
		public static implicit operator OperationContextScope(ClrObject rObject) {
			// The unwrapped object must be a framework OperationContextScope, or the cast throws.
			return ((rObject == null) ? null : new OperationContextScope((System.ServiceModel.OperationContextScope)ClrUtils.UnwrapObject(rObject)));
		}
		public static implicit operator ClrObject(OperationContextScope operationContextScope) {
			return ((operationContextScope == null) ? null : ClrUtils.AsClrObject(operationContextScope._OperationContextScope));
		}
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public void Dispose() {
			// The wrapper keeps no disposed flag and calls the framework scope directly. Disposing
			// the scope through another wrapper of it, or through the unwrapped object, acts on
			// the same scope.
			this._OperationContextScope.Dispose();
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public override string ToString() {
			string V_0 = _OperationContextScope.ToString();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper and the framework object it holds
			// compare as equal to this instance.
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _OperationContextScope.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public bool Equals(ClrObject obj) {
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _OperationContextScope.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public override int GetHashCode() {
			int V_0 = _OperationContextScope.GetHashCode();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public IDisposable AsIDisposable() {
			// Wraps the same scope as an IDisposable, so disposing through the result acts on the
			// same scope as Dispose here.
			IDisposable V_0 = ClrUtils.Wrap<IDisposable>(
				_OperationContextScope);
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public new Type GetType() {
			// Returns the runtime type of the held framework scope and hides object.GetType.
			Type V_0 = _OperationContextScope.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public Type GetWrappedType() {
			// object.GetType on this instance, which returns the wrapper's own runtime type.
			Type V_0 = base.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public object Unwrap() {
			// Returns the held scope itself. Disposing it directly has the same effect as Dispose
			// on this wrapper.
			return _OperationContextScope;
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(
				this._OperationContextScope);
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(
				this._OperationContextScope);
		}
	}
}
