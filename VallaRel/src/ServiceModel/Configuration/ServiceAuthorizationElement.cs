/*
 * Wraps a System.ServiceModel ServiceAuthorizationElement so that code working through
 * VallaRel.IClrObject, including late-bound COM callers bound by DispId, can read and change its
 * authorization settings: principal permission mode, role provider, impersonation flags,
 * authorization manager type and policy collection. Each member forwards straight to the single
 * inner element stored in the field, and no value is cached in the wrapper. Implicit conversions
 * link the framework type, the wrapper and VallaRel.ClrObject in both directions and turn null
 * into null. The constructor taking a BehaviorExtensionElement and AsBehaviorExtensionElement move
 * between this concrete wrapper and the more general one.
 */
#pragma warning disable

namespace VallaRel.ServiceModel.Configuration {
	using System;
	using System.Runtime.InteropServices;
	using System.ServiceModel;
	using System.ServiceModel.Configuration;
	using System.ServiceModel.Description;

	public class ServiceAuthorizationElement : VallaRel.IClrObject {
		/// <summary>
		/// The wrapped framework element; only the constructors assign it, so every getter and
		/// setter acts on this one object and a change made through one wrapper shows in any other
		/// wrapper over it.
		/// </summary>
		private global::System.ServiceModel.Configuration.ServiceAuthorizationElement _ServiceAuthorizationElement;

		/// <summary>
		/// Keeps the given reference as is; passing null is accepted here but makes every later
		/// member call throw NullReferenceException.
		/// </summary>
		public ServiceAuthorizationElement(global::System.ServiceModel.Configuration.ServiceAuthorizationElement serviceAuthorizationElement) {
			_ServiceAuthorizationElement = serviceAuthorizationElement;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceAuthorizationElement" /> class.
		/// </summary>
		public ServiceAuthorizationElement() {
			_ServiceAuthorizationElement = new global::System.ServiceModel.Configuration.ServiceAuthorizationElement();
		}

		/// <summary>
		/// Uses ClrUtils.UnWrap to get the concrete ServiceAuthorizationElement from the general
		/// behavior wrapper and hands it to the constructor above.
		/// </summary>
		public ServiceAuthorizationElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Configuration.ServiceAuthorizationElement>(behaviorextensionelement)) { ; }

		/// <summary>
		/// Comparing through object keeps the test a reference check, so null converts to a null
		/// wrapper instead of one that holds null.
		/// </summary>
		public static implicit operator ServiceAuthorizationElement(global::System.ServiceModel.Configuration.ServiceAuthorizationElement serviceAuthorizationElement) { if ((object)serviceAuthorizationElement != null) return new ServiceAuthorizationElement(serviceAuthorizationElement); return null; }

		public static implicit operator global::System.ServiceModel.Configuration.ServiceAuthorizationElement(ServiceAuthorizationElement serviceAuthorizationElement) { if (serviceAuthorizationElement != null) return serviceAuthorizationElement._ServiceAuthorizationElement; return null; }

		/// <summary>
		/// A null ClrObject converts to null; any other value is unwrapped and cast to the
		/// framework type, and the cast throws InvalidCastException when the object is of another
		/// type.
		/// </summary>
		public static implicit operator ServiceAuthorizationElement(VallaRel.ClrObject rObject) { if (!(rObject == (VallaRel.ClrObject)null)) return new ServiceAuthorizationElement((global::System.ServiceModel.Configuration.ServiceAuthorizationElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))); return null; }

		public static implicit operator VallaRel.ClrObject(ServiceAuthorizationElement serviceAuthorizationElement) { if (serviceAuthorizationElement != null) return VallaRel.Common.ClrUtils.AsClrObject(serviceAuthorizationElement._ServiceAuthorizationElement); return null; }

		/// <summary>
		/// Dispatch ids run from 0 through the members of this class and are what late-bound COM
		/// callers bind to, so they must stay unique and unchanged for existing callers.
		/// </summary>
		[DispId(0)]
		public System.ServiceModel.Description.PrincipalPermissionMode PrincipalPermissionMode { get { return _ServiceAuthorizationElement.PrincipalPermissionMode; } set { _ServiceAuthorizationElement.PrincipalPermissionMode = value; } }

		[DispId(1)]
		public string RoleProviderName { get { return _ServiceAuthorizationElement.RoleProviderName; } set { _ServiceAuthorizationElement.RoleProviderName = value; } }

		[DispId(2)]
		public bool ImpersonateCallerForAllOperations { get { return _ServiceAuthorizationElement.ImpersonateCallerForAllOperations; } set { _ServiceAuthorizationElement.ImpersonateCallerForAllOperations = value; } }

		[DispId(3)]
		public bool ImpersonateOnSerializingReply { get { return _ServiceAuthorizationElement.ImpersonateOnSerializingReply; } set { _ServiceAuthorizationElement.ImpersonateOnSerializingReply = value; } }

		[DispId(4)]
		public string ServiceAuthorizationManagerType { get { return _ServiceAuthorizationElement.ServiceAuthorizationManagerType; } set { _ServiceAuthorizationElement.ServiceAuthorizationManagerType = value; } }

		/// <summary>
		/// The framework policy collection is wrapped by an explicit cast to the VallaRel
		/// collection type; there is no setter, so the collection itself cannot be replaced through
		/// this wrapper.
		/// </summary>
		[DispId(5)]
		public VallaRel.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection AuthorizationPolicies { get { return (VallaRel.ServiceModel.Configuration.AuthorizationPolicyTypeElementCollection)(_ServiceAuthorizationElement.AuthorizationPolicies); } }

		[DispId(6)]
		public Type BehaviorType { get { return (Type)((_ServiceAuthorizationElement).BehaviorType); } }

		[DispId(7)]
		public string ConfigurationElementName { get { return _ServiceAuthorizationElement.ConfigurationElementName; } }

		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _ServiceAuthorizationElement.LockAttributes; } }

		[DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _ServiceAuthorizationElement.LockAllAttributesExcept; } }

		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _ServiceAuthorizationElement.LockElements; } }

		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _ServiceAuthorizationElement.LockAllElementsExcept; } }

		[DispId(12)]
		public bool LockItem { get { return _ServiceAuthorizationElement.LockItem; } set { _ServiceAuthorizationElement.LockItem = value; } }

		[DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _ServiceAuthorizationElement.ElementInformation; } }

		[DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ServiceAuthorizationElement.CurrentConfiguration; } }

		/// <summary>
		/// Copies the contents from another <see cref="T:System.ServiceModel.Configuration.ServiceModelExtensionElement" />.
		/// </summary>
		/// <param name="from">The extension element to copy from.</param>
		[DispId(15)]
		public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from) { _ServiceAuthorizationElement.CopyFrom(from); }

		[DispId(16)]
		public bool IsReadOnly() { return _ServiceAuthorizationElement.IsReadOnly(); }

		/// <summary>
		/// Unwraps the argument with ClrUtils.UnwrapObject and lets the framework element's Equals
		/// compare it with the inner element.
		/// </summary>
		[DispId(17)]
		public override bool Equals(object compareTo) { return _ServiceAuthorizationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

		[DispId(18)]
		public bool Equals(VallaRel.ClrObject compareTo) { return _ServiceAuthorizationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

		/// <summary>
		/// Taken from the inner element, the same object Equals compares against.
		/// </summary>
		[DispId(19)]
		public override int GetHashCode() { return _ServiceAuthorizationElement.GetHashCode(); }

		[DispId(20)]
		public override string ToString() { return _ServiceAuthorizationElement.ToString(); }

		[DispId(21)]
		public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_ServiceAuthorizationElement); }

		/// <summary>
		/// Hides object.GetType rather than overriding it, so a call through this class reports the
		/// inner element's runtime type, while a call through object or GetWrappedType gives the
		/// wrapper's own class.
		/// </summary>
		[DispId(22)]
		public VallaRel.Type GetType() { return (Type)((_ServiceAuthorizationElement).GetType()); }

		[DispId(23)]
		public Type GetWrappedType() { return (Type)(base.GetType()); }

		/// <summary>
		/// Returns the inner element itself, the same reference the implicit conversion to the
		/// framework type produces.
		/// </summary>
		[DispId(24)]
		public object Unwrap() { return _ServiceAuthorizationElement; }

		[DispId(25)]
		public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ServiceAuthorizationElement); }

		/// <summary>
		/// Does the same work as the implicit conversion to ClrObject, for callers that need a
		/// method instead of a conversion.
		/// </summary>
		[DispId(26)]
		public VallaRel.ClrObject AsClrObject() { return (VallaRel.ClrObject)(VallaRel.Common.ClrUtils.AsClrObject(_ServiceAuthorizationElement)); }
	}
}
