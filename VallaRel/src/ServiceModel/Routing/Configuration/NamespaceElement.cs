/*
 * Exposes a routing namespace configuration element to scripting and COM callers by holding one
 * native element in a single private field and forwarding every member to it. Constructors and
 * implicit operators move between the native element, a ClrObject and this wrapper, always mapping
 * null to null rather than wrapping it. Getters that return configuration types read the native
 * value and convert it through the wrapper type's own conversion operator. Unwrap, AsPointer,
 * AsClrObject and AsConfigurationElement all hand out forms of the same held instance, so no call
 * order is needed and no copies are made.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Principal;
using VallaRel.Security.Cryptography;
using VallaRel.Configuration;
using VallaRel.IO;
using VallaRel.Threading;
using VallaRel.Diagnostics;

namespace VallaRel.ServiceModel.Routing.Configuration
{
    /// <summary>
    /// Wraps a routing namespace element, which maps a prefix to a namespace. Every member forwards
    /// to the wrapped element.
    /// </summary>
    public class NamespaceElement : IClrObject
	{
        /// <summary>
        /// The only state in this class; when it was set to null through the first constructor,
        /// every forwarding member throws on first use.
        /// </summary>
        private global::System.ServiceModel.Routing.Configuration.NamespaceElement _NamespaceElement;

		/// <summary>
		/// Takes the given element without a null check.
		/// </summary>
		public NamespaceElement(global::System.ServiceModel.Routing.Configuration.NamespaceElement namespaceElement)
        {
            _NamespaceElement = namespaceElement;
        }
        public NamespaceElement()
        {
            // Builds a fresh native element that belongs to no configuration yet, so its values
            // start at whatever the native type's defaults are.
            _NamespaceElement = new global::System.ServiceModel.Routing.Configuration.NamespaceElement();
        }
        /// <summary>
        /// The wrapped configuration element must hold a namespace element.
        /// </summary>
        public NamespaceElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.Routing.Configuration.NamespaceElement>(configurationelement))
        {
        }
        /// <summary>
        /// Each conversion makes a new wrapper, so converting the same native element twice gives
        /// two distinct wrapper objects over one shared element.
        /// </summary>
        public static implicit operator NamespaceElement(global::System.ServiceModel.Routing.Configuration.NamespaceElement namespaceElement)
        {
            if (namespaceElement != null)
            {
                return new NamespaceElement(namespaceElement);
            }
            return null;
        }
        /// <summary>
        /// Returns the same native instance, so edits show in both.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Routing.Configuration.NamespaceElement(NamespaceElement namespaceElement)
        {
            if (namespaceElement != null)
            {
                return namespaceElement._NamespaceElement;
            }
            return null;
        }
		/// <summary>
		/// The cast throws when the ClrObject wraps some other type.
		/// </summary>
		public static implicit operator NamespaceElement(global::VallaRel.ClrObject rObject)
		{
			 if (rObject != null) {
                // The unwrapped object goes to the constructor that takes a native element, so the
                // new wrapper shares it rather than copying it.
                return new NamespaceElement((global::System.ServiceModel.Routing.Configuration.NamespaceElement)ClrUtils.UnwrapObject(rObject));
			 }
			 return null;
		}
		public static implicit operator ClrObject(NamespaceElement namespaceElement)
		{
			 if (namespaceElement != null) {
			    // Converts the held native element, not this wrapper, so unwrapping the resulting
			    // ClrObject yields the routing element itself.
			    return ClrUtils.AsClrObject(namespaceElement._NamespaceElement);
			 }
			 return null;
		}
        [DispId(0)]
        public string Prefix
        {
            // Prefix and Namespace are stored as given, with no checks here.
            get { return _NamespaceElement.Prefix; }
            set { _NamespaceElement.Prefix = value; }
        }
        [DispId(1)]
        public string Namespace
        {
            get { return _NamespaceElement.Namespace; }
            // Setting Namespace changes the live native element, and so any configuration it
            // belongs to.
            set { _NamespaceElement.Namespace = value; }
        }
        [DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _NamespaceElement.LockAttributes;
            // Each lock getter reads the native lock collection afresh and converts it, so
            // repeated reads may return different wrapper objects over the same collection.
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _NamespaceElement.LockAllAttributesExcept;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _NamespaceElement.LockElements;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { 
            
			global::System.Configuration.ConfigurationLockCollection configurationlockcollection = _NamespaceElement.LockAllElementsExcept;
            ConfigurationLockCollection result = (ConfigurationLockCollection)configurationlockcollection;
			 return result; }
        }
        [DispId(6)]
        public bool LockItem
        {
            get { return _NamespaceElement.LockItem; }
            // Only forwards the flag; whether the element is then treated as locked is decided by
            // the native configuration code.
            set { _NamespaceElement.LockItem = value; }
        }
        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { 
            
			global::System.Configuration.ElementInformation elementinformation = _NamespaceElement.ElementInformation;
            // Converted through the operator declared on the wrapper ElementInformation type, so
            // what a null value becomes depends on that operator.
            VallaRel.Configuration.ElementInformation result = (VallaRel.Configuration.ElementInformation)elementinformation;
			 return result; }
        }
        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { 
            
			global::System.Configuration.Configuration configuration = _NamespaceElement.CurrentConfiguration;
            // Reports the configuration the native element belongs to; a freshly built element may
            // not belong to any.
            VallaRel.Configuration.Configuration result = (VallaRel.Configuration.Configuration)configuration;
			 return result; }
        }
        [DispId(9)]
        public bool IsReadOnly()
        {
			 // Read-only state comes from the native element; the setters in this class do not
			 // check it before forwarding.
			 return _NamespaceElement.IsReadOnly(); }
        [DispId(10)]
        public override bool Equals(object compareTo)
        {
        
			// Unwrapping first lets a wrapper and its native element compare as the wrapped Equals
			// decides.
			object oCompareTo = (object)ClrUtils.UnwrapObject(compareTo);
			 return _NamespaceElement.Equals(oCompareTo);
		}
        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
        
			object oCompareTo = (object)ClrUtils.UnwrapObject(compareTo);
			 // Behaves the same as the object overload: the ClrObject is unwrapped first and the
			 // native Equals makes the decision.
			 return _NamespaceElement.Equals(oCompareTo);
		}
        [DispId(12)]
        public override int GetHashCode()
        {
			 // Forwarding keeps the hash in line with the forwarded Equals, so wrappers over one
			 // element hash alike.
			 return _NamespaceElement.GetHashCode(); }
        [DispId(13)]
        public override string ToString()
        {
			 return _NamespaceElement.ToString(); }
        [DispId(14)]
        public ConfigurationElement AsConfigurationElement()
        {
			 // Gives a base-type view over the same instance; the ConfigurationElement constructor
			 // above turns such a view back into this wrapper.
			 return ClrUtils.Wrap<ConfigurationElement>(_NamespaceElement); }

        /// <summary>
        /// Reports the wrapped routing type, not the wrapper. GetWrappedType gives the wrapper
        /// class.
        /// </summary>
        [DispId(15)]
        new public VallaRel.Type GetType()
        {
            // Uses the native element's runtime type, returned as VallaRel.Type, so callers see
            // the routing type.
            return _NamespaceElement.GetType();
        }

        [DispId(16)]
        public System.Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [DispId(17)]
        public object Unwrap()
        {
            // Returns the live element that this wrapper edits.
            return _NamespaceElement;
        }
		[DispId(18)]
		public IntPtr AsPointer()
		{
			 // Passes the native element, not the wrapper, so the pointer refers to the routing
			 // element itself.
			 return ClrUtils.AsPointer(_NamespaceElement); }

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			 // Same result as the implicit ClrObject operator, but callable on an instance without
			 // a cast.
			 return ClrUtils.AsClrObject(_NamespaceElement); }
	}
}
