/*
 * Lets late-bound COM callers work with a framework claims principal through a wrapper whose
 * members carry fixed dispatch ids. Each wrapper holds one framework principal: one constructor
 * adopts an existing object, and the others build a new one from arguments that ClrUtils first
 * unwraps. The implicit operators convert in both directions and map null to null. Queries forward
 * to the held principal and wrap any sequence or identity they return. AddIdentity and
 * AddIdentities change that shared object in place, so every wrapper of it sees the change.
 */
namespace VallaRel.Security.Claims {
	using System.Collections.Generic;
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
	using System.Security.Claims;

	using Collections.Generic;
	using Security.Principal;


	/// <summary>
	/// Wraps one framework ClaimsPrincipal so COM clients can read claims and identities and check
	/// roles.
	/// </summary>
	public class ClaimsPrincipal : IClrObject {
		/// <summary>
		/// Every member forwards to this object, which is set once in a constructor and never
		/// reassigned here. If the first constructor receives null, later member calls throw
		/// NullReferenceException.
		/// </summary>
		private System.Security.Claims.ClaimsPrincipal _ClaimsPrincipal;
		/// <summary>
		/// Adopts the given framework principal as it is, without copying it. The implicit
		/// conversion from the framework type goes through this constructor.
		/// </summary>
		public ClaimsPrincipal(System.Security.Claims.ClaimsPrincipal claimsPrincipal) {
			this._ClaimsPrincipal = claimsPrincipal;
			return;

		}
		/// <summary>
		/// Creates a wrapper around a new, empty framework principal.
		/// </summary>
		public ClaimsPrincipal() {
			System.Security.Claims.ClaimsPrincipal V_0 = new System.Security.Claims.ClaimsPrincipal();
			this._ClaimsPrincipal = V_0;
			return;

		}
		/// <summary>
		/// The identity is unwrapped, and the framework principal is built from it.
		/// </summary>
		public ClaimsPrincipal(IIdentity identity) {
			System.Security.Principal.IIdentity V_0 = ClrUtils.UnWrap<System.Security.Principal.IIdentity>(
				identity);
			System.Security.Claims.ClaimsPrincipal V_1 = new System.Security.Claims.ClaimsPrincipal(V_0);
			this._ClaimsPrincipal = V_1;
			return;

		}
		/// <summary>
		/// The argument must unwrap to a sequence of framework ClaimsIdentity objects, or the cast
		/// throws.
		/// </summary>
		public ClaimsPrincipal(GenericIEnumerable identities) {
			System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity> V_0 = (System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity>)ClrUtils.UnwrapObject(identities);
			System.Security.Claims.ClaimsPrincipal V_1 = new System.Security.Claims.ClaimsPrincipal(V_0);
			this._ClaimsPrincipal = V_1;
			return;

		}
		/// <summary>
		/// The principal is unwrapped, and a framework ClaimsPrincipal is built from it.
		/// </summary>
		public ClaimsPrincipal(IPrincipal principal) {
			System.Security.Principal.IPrincipal V_0 = ClrUtils.UnWrap<System.Security.Principal.IPrincipal>(
				principal);
			System.Security.Claims.ClaimsPrincipal V_1 = new System.Security.Claims.ClaimsPrincipal(V_0);
			this._ClaimsPrincipal = V_1;
			return;

		}

		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same principal twice gives
		/// two wrappers that are not reference-equal. They still compare equal through Equals,
		/// which unwraps its argument.
		/// </summary>
		public static implicit operator ClaimsPrincipal(System.Security.Claims.ClaimsPrincipal claimsPrincipal) {
			return ((claimsPrincipal == null) ? null : new ClaimsPrincipal(claimsPrincipal));
		}
		/// <summary>
		/// Hands back the held principal itself, so the caller shares its state with this wrapper.
		/// </summary>
		public static implicit operator System.Security.Claims.ClaimsPrincipal(ClaimsPrincipal claimsPrincipal) {
			return ((claimsPrincipal == null) ? null : claimsPrincipal._ClaimsPrincipal);
		}
		public static implicit operator ClaimsPrincipal(ClrObject rObject) {
			// The unwrapped object must be a framework ClaimsPrincipal, or the cast throws.
			return ((rObject == null) ? null : new ClaimsPrincipal((System.Security.Claims.ClaimsPrincipal)ClrUtils.UnwrapObject(rObject)));
		}
		/// <summary>
		/// The ClrObject is built from the framework principal, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ClaimsPrincipal claimsPrincipal) {
			return ((claimsPrincipal == null) ? null : ClrUtils.AsClrObject(claimsPrincipal._ClaimsPrincipal));
		}
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public GenericIEnumerable Claims {
			get {
				// The claims sequence is wrapped as it stands and is not copied into a list.
				System.Collections.Generic.IEnumerable<System.Security.Claims.Claim> V_0 = this._ClaimsPrincipal.Claims;
				System.Collections.Generic.IEnumerable<System.Security.Claims.Claim> V_1 = V_0;
				return ClrUtils.Wrap<GenericIEnumerable>(
					V_1);
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public GenericIEnumerable Identities {
			get {
				// As with Claims, the identities sequence is wrapped as it stands.
				System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity> V_0 = this._ClaimsPrincipal.Identities;
				System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity> V_1 = V_0;
				return ClrUtils.Wrap<GenericIEnumerable>(
					V_1);
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public IIdentity Identity {
			get {
				// The identity is rewrapped on every read.
				System.Security.Principal.IIdentity V_0 = this._ClaimsPrincipal.Identity;
				System.Security.Principal.IIdentity V_1 = V_0;
				return ClrUtils.Wrap<IIdentity>(
					V_1);
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public void AddIdentity(ClaimsIdentity identity) {
			// The wrapper converts implicitly to the framework ClaimsIdentity at this assignment.
			System.Security.Claims.ClaimsIdentity V_0 = identity;
			// The held principal is changed in place. Identities, Claims and IsInRole, read
			// through this or any other wrapper of the same principal, then include the added
			// identity.
			this._ClaimsPrincipal.AddIdentity(V_0);
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public void AddIdentities(GenericIEnumerable identities) {
			// The argument must unwrap to a sequence of framework ClaimsIdentity objects before it
			// is added.
			System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity> V_0 = (System.Collections.Generic.IEnumerable<System.Security.Claims.ClaimsIdentity>)ClrUtils.UnwrapObject(identities);
			this._ClaimsPrincipal.AddIdentities(V_0);
			return;
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public GenericIEnumerable FindAll(GenericPredicate match) {
			// The unwrap and the cast run inside the lambda each time the framework tests a claim.
			// A match argument that is not a Predicate<Claim> therefore throws only when the first
			// claim is tested, and never if there are no claims.
			System.Predicate<System.Security.Claims.Claim> V_0 = new System.Predicate<System.Security.Claims.Claim>(
				(System.Security.Claims.Claim obj) => (((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match))(
					obj)));
			System.Collections.Generic.IEnumerable<System.Security.Claims.Claim> V_1 = this._ClaimsPrincipal.FindAll(
				V_0);
			System.Collections.Generic.IEnumerable<System.Security.Claims.Claim> V_2 = V_1;
			return ClrUtils.Wrap<GenericIEnumerable>(
				V_2);
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public GenericIEnumerable FindAll(string type) {
			string V_0 = type;
			System.Collections.Generic.IEnumerable<System.Security.Claims.Claim> V_1 = _ClaimsPrincipal.FindAll(
				V_0);
			System.Collections.Generic.IEnumerable<System.Security.Claims.Claim> V_2 = V_1;
			return ClrUtils.Wrap<GenericIEnumerable>(
				V_2);
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public Claim FindFirst(GenericPredicate match) {
			// Uses the same lambda adapter as FindAll, so the match argument is unwrapped and cast
			// again for each claim the framework tests.
			System.Predicate<System.Security.Claims.Claim> V_0 = new System.Predicate<System.Security.Claims.Claim>(
				(System.Security.Claims.Claim obj) => (((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match))(
					obj)));
			System.Security.Claims.Claim V_1 = _ClaimsPrincipal.FindFirst(
				V_0);
			System.Security.Claims.Claim V_2 = V_1;
			// The cast goes through the Claim wrapper's conversion operator, so the caller gets a
			// wrapper and not the framework claim.
			return (Claim)V_2;
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public Claim FindFirst(string type) {
			string V_0 = type;
			System.Security.Claims.Claim V_1 = this._ClaimsPrincipal.FindFirst(
				V_0);
			System.Security.Claims.Claim V_2 = V_1;
			return (Claim)V_2;
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public bool HasClaim(GenericPredicate match) {
			// The match argument is unwrapped lazily here too, through the same adapter as FindAll
			// and FindFirst.
			System.Predicate<System.Security.Claims.Claim> V_0 = new System.Predicate<System.Security.Claims.Claim>(
				(System.Security.Claims.Claim obj) => (((System.Predicate<System.Security.Claims.Claim>)ClrUtils.UnwrapObject(match))(
					obj)));
			bool V_1 = this._ClaimsPrincipal.HasClaim(
				V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public bool HasClaim(string type, string value) {
			string V_0 = type;
			string V_1 = value;
			bool V_2 = _ClaimsPrincipal.HasClaim(
				V_0, V_1);
			return V_2;
		}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool IsInRole(string role) {
			string V_0 = role;
			// The framework principal decides membership by checking its identities' role claims.
			bool V_1 = _ClaimsPrincipal.IsInRole(
				V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public override string ToString() {
			string V_0 = _ClaimsPrincipal.ToString();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper and the framework object it holds
			// compare as equal to this instance.
			object V_0 = ClrUtils.UnwrapObject(obj);
			// Equality is decided by the framework object, so two wrappers of the same principal
			// are equal.
			bool V_1 = _ClaimsPrincipal.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public bool Equals(ClrObject obj) {
			object V_0 = ClrUtils.UnwrapObject(obj);
			// Works like Equals(object), but is exposed under its own dispatch id for ClrObject
			// arguments.
			bool V_1 = _ClaimsPrincipal.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public override int GetHashCode() {
			// Takes the hash from the framework object to match Equals, so wrappers of the same
			// principal hash alike.
			int V_0 = _ClaimsPrincipal.GetHashCode();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public IPrincipal AsIPrincipal() {
			// Wraps the same principal as an IPrincipal. Nothing is copied, so the two wrappers
			// share state.
			IPrincipal V_0 = ClrUtils.Wrap<IPrincipal>(
				_ClaimsPrincipal);
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public new Type GetType() {
			// Hides object.GetType with new, and returns the runtime type of the held framework
			// principal.
			Type V_0 = _ClaimsPrincipal.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public Type GetWrappedType() {
			// base.GetType() is object.GetType on this instance, so it returns the runtime type of
			// the wrapper itself.
			Type V_0 = base.GetType();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public object Unwrap() {
			// Returns the same instance that the implicit conversion to the framework type gives.
			return _ClaimsPrincipal;
		}
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public VallaRel.IntPtr AsPointer() {
			// The pointer is taken for the framework principal, not for this wrapper.
			return ClrUtils.AsPointer(
				this._ClaimsPrincipal);
		}
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public ClrObject AsClrObject() {
			// Gives the same result as the implicit conversion to ClrObject, apart from the null
			// check there.
			return ClrUtils.AsClrObject(
				this._ClaimsPrincipal);
		}
	}
}
