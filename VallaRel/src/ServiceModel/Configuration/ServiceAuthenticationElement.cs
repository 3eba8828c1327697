/*
 * Wraps a System.ServiceModel ServiceAuthenticationElement so that code working through
 * VallaRel.IClrObject can read and set its service authentication settings, including late-bound
 * COM callers that use the DispId numbers. Each property and method forwards to the one inner
 * element held in the field, so the wrapper keeps no state of its own. Implicit conversions move
 * values between the framework type, this wrapper and VallaRel.ClrObject, and each maps null to
 * null. Unwrap, AsClrObject, AsPointer and AsBehaviorExtensionElement hand the same inner element
 * out again in other forms.
 */
#pragma warning disable

namespace VallaRel.ServiceModel.Configuration {
	using System;
	using System.Net;
	using System.Runtime.InteropServices;
	using System.ServiceModel;
	using System.ServiceModel.Configuration;

	public class ServiceAuthenticationElement : VallaRel.IClrObject {
		/// <summary>
		/// The framework element that every member reads or writes; only the constructors assign
		/// it, so two wrappers built over the same element see each other's changes.
		/// </summary>
		private global::System.ServiceModel.Configuration.ServiceAuthenticationElement _ServiceAuthenticationElement;

		/// <summary>
		/// Stores the element by reference without a null check, so a null argument makes any later
		/// member call throw NullReferenceException.
		/// </summary>
		public ServiceAuthenticationElement(global::System.ServiceModel.Configuration.ServiceAuthenticationElement serviceAuthenticationElement) {
			_ServiceAuthenticationElement = serviceAuthenticationElement;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceAuthenticationElement" /> class.
		/// </summary>
		public ServiceAuthenticationElement() {
			_ServiceAuthenticationElement = new global::System.ServiceModel.Configuration.ServiceAuthenticationElement();
		}

		/// <summary>
		/// Turns the base-type wrapper into the concrete framework element with ClrUtils.UnWrap and
		/// then chains to the constructor above with the result.
		/// </summary>
		public ServiceAuthenticationElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Configuration.ServiceAuthenticationElement>(behaviorextensionelement)) { ; }

		/// <summary>
		/// The cast to object forces a plain reference null test, so a null framework element
		/// becomes a null wrapper rather than a wrapper around null.
		/// </summary>
		public static implicit operator ServiceAuthenticationElement(global::System.ServiceModel.Configuration.ServiceAuthenticationElement serviceAuthenticationElement) { if ((object)serviceAuthenticationElement != null) return new ServiceAuthenticationElement(serviceAuthenticationElement); return null; }

		public static implicit operator global::System.ServiceModel.Configuration.ServiceAuthenticationElement(ServiceAuthenticationElement serviceAuthenticationElement) { if (serviceAuthenticationElement != null) return serviceAuthenticationElement._ServiceAuthenticationElement; return null; }

		/// <summary>
		/// A null ClrObject yields null; otherwise the unwrapped value is cast to the framework
		/// element type, which throws InvalidCastException if it holds some other kind of object.
		/// </summary>
		public static implicit operator ServiceAuthenticationElement(VallaRel.ClrObject rObject) { if (!(rObject == (VallaRel.ClrObject)null)) return new ServiceAuthenticationElement((global::System.ServiceModel.Configuration.ServiceAuthenticationElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))); return null; }

		public static implicit operator VallaRel.ClrObject(ServiceAuthenticationElement serviceAuthenticationElement) { if (serviceAuthenticationElement != null) return VallaRel.Common.ClrUtils.AsClrObject(serviceAuthenticationElement._ServiceAuthenticationElement); return null; }

		/// <summary>
		/// DispId gives each member a fixed COM dispatch id, counting up from 0 through this class;
		/// renumbering them changes which member an existing late-bound caller reaches.
		/// </summary>
		[DispId(0)]
		public string ServiceAuthenticationManagerType { get { return _ServiceAuthenticationElement.ServiceAuthenticationManagerType; } set { _ServiceAuthenticationElement.ServiceAuthenticationManagerType = value; } }

		[DispId(1)]
		public System.Net.AuthenticationSchemes AuthenticationSchemes { get { return _ServiceAuthenticationElement.AuthenticationSchemes; } set { _ServiceAuthenticationElement.AuthenticationSchemes = value; } }

		[DispId(2)]
		public Type BehaviorType { get { return (Type)((_ServiceAuthenticationElement).BehaviorType); } }

		[DispId(3)]
		public string ConfigurationElementName { get { return _ServiceAuthenticationElement.ConfigurationElementName; } }

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _ServiceAuthenticationElement.LockAttributes; } }

		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _ServiceAuthenticationElement.LockAllAttributesExcept; } }

		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _ServiceAuthenticationElement.LockElements; } }

		[DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _ServiceAuthenticationElement.LockAllElementsExcept; } }

		[DispId(8)]
		public bool LockItem { get { return _ServiceAuthenticationElement.LockItem; } set { _ServiceAuthenticationElement.LockItem = value; } }

		[DispId(9)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _ServiceAuthenticationElement.ElementInformation; } }

		[DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ServiceAuthenticationElement.CurrentConfiguration; } }

		/// <summary>
		/// Copies the contents from another <see cref="T:System.ServiceModel.Configuration.ServiceModelExtensionElement" />.
		/// </summary>
		/// <param name="from">The extension element to copy from.</param>
		[DispId(11)]
		public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from) { _ServiceAuthenticationElement.CopyFrom(from); }

		[DispId(12)]
		public bool IsReadOnly() { return _ServiceAuthenticationElement.IsReadOnly(); }

		/// <summary>
		/// Passes the argument through ClrUtils.UnwrapObject and leaves the decision to the
		/// framework element's own Equals.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object compareTo) { return _ServiceAuthenticationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

		[DispId(14)]
		public bool Equals(VallaRel.ClrObject compareTo) { return _ServiceAuthenticationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

		/// <summary>
		/// Delegates to the same inner element as Equals, so the hash follows the wrapped element.
		/// </summary>
		[DispId(15)]
		public override int GetHashCode() { return _ServiceAuthenticationElement.GetHashCode(); }

		[DispId(16)]
		public override string ToString() { return _ServiceAuthenticationElement.ToString(); }

		[DispId(17)]
		public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_ServiceAuthenticationElement); }

		/// <summary>
		/// Declared without override, so it hides object.GetType only when called through this
		/// class; it reports the inner element's runtime type, while GetWrappedType reports this
		/// wrapper's own class through base.GetType().
		/// </summary>
		[DispId(18)]
		public VallaRel.Type GetType() { return (Type)((_ServiceAuthenticationElement).GetType()); }

		[DispId(19)]
		public Type GetWrappedType() { return (Type)(base.GetType()); }

		/// <summary>
		/// Returns the inner element itself, the same reference the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[DispId(20)]
		public object Unwrap() { return _ServiceAuthenticationElement; }

		[DispId(21)]
		public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ServiceAuthenticationElement); }

		[DispId(22)]
		public VallaRel.ClrObject AsClrObject() { return (VallaRel.ClrObject)(VallaRel.Common.ClrUtils.AsClrObject(_ServiceAuthenticationElement)); }
	}
}
