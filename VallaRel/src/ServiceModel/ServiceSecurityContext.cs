/*
 * Exposes a framework service security context to COM callers. One constructor adopts an existing
 * context. The others build a new one from an authorization context, a read-only collection of
 * authorization policies, or both, converting each wrapper argument to its framework type first.
 * Getters read identity and policy data from the held context and return it wrapped or converted.
 * Only AuthorizationPolicies has a setter. Equality, hashing, Unwrap, AsPointer and AsClrObject
 * all act on the held framework object rather than on the wrapper.
 */
namespace VallaRel.ServiceModel {
	using System.Collections.ObjectModel;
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

	using VallaRel.Security.Principal;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.IdentityModel.Policy;


	/// <summary>
	/// Wraps one framework ServiceSecurityContext, which holds the caller's identities and
	/// authorization policies.
	/// </summary>
	public class ServiceSecurityContext : IClrObject {
		/// <summary>
		/// Every member forwards to this context, which is never reassigned here. If the first
		/// constructor receives null, member calls throw NullReferenceException.
		/// </summary>
		private System.ServiceModel.ServiceSecurityContext _ServiceSecurityContext;
		/// <summary>
		/// Adopts the given framework context without copying it. The implicit conversion from the
		/// framework type goes through this constructor.
		/// </summary>
		public ServiceSecurityContext(System.ServiceModel.ServiceSecurityContext serviceSecurityContext) {
			this._ServiceSecurityContext = serviceSecurityContext;
			return;

		}
		/// <summary>
		/// The collection must unwrap to a read-only collection of framework IAuthorizationPolicy
		/// objects. Anything else throws InvalidCastException.
		/// </summary>
		public ServiceSecurityContext(GenericReadOnlyCollection authorizationPolicies) {
			this._ServiceSecurityContext = new System.ServiceModel.ServiceSecurityContext((System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)ClrUtils.UnwrapObject(authorizationPolicies));
			return;

		}
		public ServiceSecurityContext(AuthorizationContext authorizationContext) {
			// The wrapper is converted to the framework AuthorizationContext by the explicit cast.
			this._ServiceSecurityContext = new System.ServiceModel.ServiceSecurityContext((System.IdentityModel.Policy.AuthorizationContext) authorizationContext);
			return;

		}
		/// <summary>
		/// Both arguments are converted to framework types before the framework constructor runs.
		/// </summary>
		public ServiceSecurityContext(AuthorizationContext authorizationContext, GenericReadOnlyCollection authorizationPolicies) {
			// C# evaluates arguments left to right, so the authorization context is converted
			// before the policy collection is unwrapped. A failure in the first conversion throws
			// before the collection is touched.
			this._ServiceSecurityContext = new System.ServiceModel.ServiceSecurityContext((System.IdentityModel.Policy.AuthorizationContext) authorizationContext, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)ClrUtils.UnwrapObject(authorizationPolicies));
			return;

		}

		/// <summary>
		/// Each conversion allocates a new wrapper. Two conversions of the same context give
		/// distinct wrappers that still compare equal through Equals.
		/// </summary>
		public static implicit operator ServiceSecurityContext(System.ServiceModel.ServiceSecurityContext serviceSecurityContext) {
			return ((serviceSecurityContext == null) ? null : new ServiceSecurityContext(serviceSecurityContext));
		}
		/// <summary>
		/// Returns the held context itself, so the caller shares state with this wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.ServiceSecurityContext(ServiceSecurityContext serviceSecurityContext) {
			return ((serviceSecurityContext == null) ? null : serviceSecurityContext._ServiceSecurityContext);
		}
		/// <summary>
		/// A null ClrObject gives a null wrapper, without calling UnwrapObject.
		/// </summary>
		public static implicit operator ServiceSecurityContext(ClrObject rObject) {
			// The unwrapped object must be a framework ServiceSecurityContext, or the cast throws.
			return ((rObject == null) ? null : new ServiceSecurityContext((System.ServiceModel.ServiceSecurityContext)ClrUtils.UnwrapObject(rObject)));
		}
		/// <summary>
		/// The ClrObject is built from the framework context, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ServiceSecurityContext serviceSecurityContext) {
			return ((serviceSecurityContext == null) ? null : ClrUtils.AsClrObject(serviceSecurityContext._ServiceSecurityContext));
		}
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsAnonymous {
			get {
				// Read from the framework context on each call, with no caching in the wrapper.
				bool V_0 = _ServiceSecurityContext.IsAnonymous;
				return V_0;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public IIdentity PrimaryIdentity {
			get {
				// The identity is rewrapped on every read, so two reads return separate wrapper
				// objects.
				System.Security.Principal.IIdentity V_0 = this._ServiceSecurityContext.PrimaryIdentity;
				System.Security.Principal.IIdentity V_1 = V_0;
				return ClrUtils.Wrap<IIdentity>(
					V_1);
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public WindowsIdentity WindowsIdentity {
			get {
				// Read from the framework context on each access, so each read returns a newly
				// converted wrapper.
				System.Security.Principal.WindowsIdentity V_0 = this._ServiceSecurityContext.WindowsIdentity;
				System.Security.Principal.WindowsIdentity V_1 = V_0;
				// The cast to the wrapper type converts the framework identity.
				return (WindowsIdentity)V_1;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public GenericReadOnlyCollection AuthorizationPolicies {
			get {
				// The framework collection is wrapped as it stands, without copying its policies.
				System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy> V_0 = this._ServiceSecurityContext.AuthorizationPolicies;
				System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy> V_1 = V_0;
				return ClrUtils.Wrap<GenericReadOnlyCollection>(
					V_1);
			}
			// The assigned value is unwrapped back to the framework collection type before it is
			// stored.
			set {
				System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy> V_0 = ClrUtils.UnWrap<System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>>(
					value);
				// The framework context keeps the assigned collection and the wrapper stores no
				// copy, so the next get returns whatever the framework holds.
				this._ServiceSecurityContext.AuthorizationPolicies = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public AuthorizationContext AuthorizationContext {
			get {
				// Read from the framework context on each access and converted to a new wrapper
				// each time.
				System.IdentityModel.Policy.AuthorizationContext V_0 = this._ServiceSecurityContext.AuthorizationContext;
				System.IdentityModel.Policy.AuthorizationContext V_1 = V_0;
				// The framework authorization context is converted to its wrapper by the cast.
				return (AuthorizationContext)V_1;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override string ToString() {
			string V_0 = _ServiceSecurityContext.ToString();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper and the framework context it holds
			// both compare as equal to this instance.
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _ServiceSecurityContext.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public bool Equals(ClrObject obj) {
			// Works like Equals(object), but is exposed under its own dispatch id for ClrObject
			// arguments.
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _ServiceSecurityContext.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public override int GetHashCode() {
			// Takes the hash from the framework context to match Equals, so wrappers of the same
			// context hash alike.
			int V_0 = _ServiceSecurityContext.GetHashCode();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public new Type GetType() {
			// Returns the runtime type of the held framework context and hides object.GetType.
			Type V_0 = _ServiceSecurityContext.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public Type GetWrappedType() {
			// object.GetType on this instance, which returns the wrapper's own runtime type.
			Type V_0 = base.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public object Unwrap() {
			// Returns the same instance that the implicit conversion to the framework type gives.
			return _ServiceSecurityContext;
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public VallaRel.IntPtr AsPointer() {
			// The pointer is taken for the framework context, not for this wrapper.
			return ClrUtils.AsPointer(
				this._ServiceSecurityContext);
		}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public ClrObject AsClrObject() {
			// Gives the same result as the implicit conversion to ClrObject, apart from the null
			// check there.
			return ClrUtils.AsClrObject(
				this._ServiceSecurityContext);
		}
	}
}
