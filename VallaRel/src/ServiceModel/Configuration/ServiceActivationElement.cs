/*
 * Wraps a System.ServiceModel.Configuration.ServiceActivationElement so VallaRel callers can
 * create, read and edit it. Every member forwards to one inner instance fixed at construction. The
 * constructors either adopt an existing inner element or build a new one from a relative address,
 * service and factory. Implicit conversions move between the wrapper, the System type and
 * ClrObject. AsConfigurationElement and the ConfigurationElement constructor convert to and from
 * the base wrapper.
 */
#pragma warning disable 1591
using System;

namespace VallaRel.ServiceModel.Configuration
{
	public class ServiceActivationElement : IClrObject {
		/// <summary>
		/// Set once in a constructor. The parameterless and string constructors create a fresh
		/// inner element; the others adopt one supplied by the caller.
		/// </summary>
		private readonly System.ServiceModel.Configuration.ServiceActivationElement _ServiceActivationElement;
		
		/// <summary>
		/// A null argument is stored without a check, after which the properties and forwarding
		/// methods throw NullReferenceException.
		/// </summary>
		public ServiceActivationElement(System.ServiceModel.Configuration.ServiceActivationElement serviceActivationElement) : base() {
			_ServiceActivationElement = serviceActivationElement;
		}
		
		/// <summary>
		/// Builds a new empty inner element, so unlike the adopting constructor this never leaves
		/// the field null.
		/// </summary>
		public ServiceActivationElement() : base() {
			_ServiceActivationElement = new System.ServiceModel.Configuration.ServiceActivationElement();
		}
		
		/// <summary>
		/// The three string constructors pass their arguments unchanged to the matching System
		/// constructors. Which values are accepted is decided there, not here.
		/// </summary>
		public ServiceActivationElement(string relativeAddress) : base() {
			_ServiceActivationElement = new System.ServiceModel.Configuration.ServiceActivationElement(relativeAddress);
		}
		
		public ServiceActivationElement(string relativeAddress, string service) : base() {
			_ServiceActivationElement = new System.ServiceModel.Configuration.ServiceActivationElement(relativeAddress, service);
		}
		
		public ServiceActivationElement(string relativeAddress, string service, string factory) : base() {
			_ServiceActivationElement = new System.ServiceModel.Configuration.ServiceActivationElement(relativeAddress, service, factory);
		}
		
		/// <summary>
		/// ClrUtils.UnWrap converts the base ConfigurationElement wrapper to the concrete type, and
		/// the result is adopted through the first constructor.
		/// </summary>
		public ServiceActivationElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceActivationElement>(configurationelement)) {
		}
		
		/// <summary>
		/// The object cast makes the null test a plain reference check, so a null element gives a
		/// null wrapper.
		/// </summary>
		public static implicit operator ServiceActivationElement(System.ServiceModel.Configuration.ServiceActivationElement serviceActivationElement) {
			if((object) serviceActivationElement != null) {
				return new ServiceActivationElement(serviceActivationElement);
			}
			return default(ServiceActivationElement);
		}
		/// <summary>
		/// Returns the held reference, so converting System to wrapper and back yields the same
		/// object.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.ServiceActivationElement(ServiceActivationElement serviceActivationElement) {
			if(serviceActivationElement != null) {
				return serviceActivationElement._ServiceActivationElement;
			}
			return default(System.ServiceModel.Configuration.ServiceActivationElement);
		}
		/// <summary>
		/// Casts the unwrapped value to ServiceActivationElement, which throws InvalidCastException
		/// when the ClrObject holds another type.
		/// </summary>
		public static implicit operator ServiceActivationElement(ClrObject rObject) {
			if(!(rObject == (ClrObject)null)) {
				return new ServiceActivationElement((System.ServiceModel.Configuration.ServiceActivationElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return default(ServiceActivationElement);
		}
		public static implicit operator ClrObject(ServiceActivationElement serviceActivationElement) {
			if(serviceActivationElement != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(serviceActivationElement._ServiceActivationElement);
			}
			return default(ClrObject);
		}
		[System.Runtime.InteropServices.DispId(0)]
		public string RelativeAddress {
			get {
				return (string)(_ServiceActivationElement.RelativeAddress);
			}
			set {
				// Setters write straight to the inner element; the wrapper keeps no copy, so every
				// wrapper over the same instance sees the new value.
				_ServiceActivationElement.RelativeAddress = (string)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string Service {
			get {
				return (string)(_ServiceActivationElement.Service);
			}
			set {
				_ServiceActivationElement.Service = (string)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public string Factory {
			get {
				return (string)(_ServiceActivationElement.Factory);
			}
			set {
				_ServiceActivationElement.Factory = (string)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				// The lock collections are get-only, each cast from the collection the inner
				// element returns.
				return (VallaRel.Configuration.ConfigurationLockCollection)(_ServiceActivationElement.LockAttributes);
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)(_ServiceActivationElement.LockAllAttributesExcept);
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)(_ServiceActivationElement.LockElements);
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)(_ServiceActivationElement.LockAllElementsExcept);
			}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool LockItem {
			get {
				return (bool)(_ServiceActivationElement.LockItem);
			}
			set {
				_ServiceActivationElement.LockItem = (bool)(value);
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)(_ServiceActivationElement.ElementInformation);
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)(_ServiceActivationElement.CurrentConfiguration);
			}
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool IsReadOnly() {
			return (bool)(_ServiceActivationElement.IsReadOnly());
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object compareTo) {
			// The argument is unwrapped before the inner Equals runs, and GetHashCode delegates
			// too, so equality and hashing follow the inner element.
			return (bool)(_ServiceActivationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject compareTo) {
			return (bool)(_ServiceActivationElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			return (int)(_ServiceActivationElement.GetHashCode());
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString() {
			return (string)(_ServiceActivationElement.ToString());
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
			// Exposes the same inner instance as a base wrapper; the ConfigurationElement
			// constructor converts back.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ServiceActivationElement);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType() {
			// Hides object.GetType, so only a ServiceActivationElement-typed reference sees the
			// inner element's type here.
			return (Type)(_ServiceActivationElement.GetType());
		}
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType() {
			// Returns the wrapper's own type, since base.GetType runs object.GetType on this
			// wrapper.
			return (Type)(base.GetType());
		}
		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap() {
			// Returns the live inner element, so changes made through it show through every
			// wrapper over that instance.
			return (object)_ServiceActivationElement;
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_ServiceActivationElement);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_ServiceActivationElement);
		}
	}
}
#pragma warning restore 1591
