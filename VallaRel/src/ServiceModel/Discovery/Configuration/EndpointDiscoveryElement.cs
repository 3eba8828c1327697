/*
 * Wraps a framework EndpointDiscoveryElement, the behavior-extension configuration entry with an
 * Enabled switch plus the contract type names, scopes and extension XML elements it carries. The
 * private field holds the framework element. Properties, CopyFrom and the generic methods forward
 * to it. Implicit operators convert between this wrapper, the framework class and ClrObject, and
 * return null for null. Members carry DispIds so IDispatch callers can reach them. Conversions
 * create fresh wrappers, so equality is decided on the wrapped element.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Discovery;
using System.ServiceModel.Discovery.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel.DataAnnotations;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Discovery.Version11;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class EndpointDiscoveryElement : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The framework element that all members act on. It is shared with whoever passed it in
        /// and is never copied here.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.EndpointDiscoveryElement _EndpointDiscoveryElement;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Stores the argument unchecked. With null, members that touch the field throw
        /// NullReferenceException, while the implicit operators return null instead.
        /// </summary>
        public EndpointDiscoveryElement(System.ServiceModel.Discovery.Configuration.EndpointDiscoveryElement endpointDiscoveryElement)
        {
            _EndpointDiscoveryElement = endpointDiscoveryElement;
        }

        public EndpointDiscoveryElement()
        {
            // Creates its own framework element with default settings.
            _EndpointDiscoveryElement = new System.ServiceModel.Discovery.Configuration.EndpointDiscoveryElement();
        }

        /// <summary>
        /// Recovers this wrapper from a BehaviorExtensionElement wrapper: ClrUtils.UnWrap extracts
        /// the framework object as an EndpointDiscoveryElement. AsBehaviorExtensionElement is the
        /// reverse step.
        /// </summary>
        public EndpointDiscoveryElement(BehaviorExtensionElement behaviorextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.EndpointDiscoveryElement>(behaviorextensionelement)) { }

        #endregion Public Constructors

        #region Public CastOperators
        public static implicit operator EndpointDiscoveryElement(System.ServiceModel.Discovery.Configuration.EndpointDiscoveryElement endpointDiscoveryElement)
        {
            // Allocates a wrapper per call, so compare wrappers with Equals, not by reference.
            return endpointDiscoveryElement == null ? null : new EndpointDiscoveryElement(endpointDiscoveryElement);
        }

        public static implicit operator System.ServiceModel.Discovery.Configuration.EndpointDiscoveryElement(EndpointDiscoveryElement endpointDiscoveryElement)
        {
            // Returns the stored reference, so converting back yields the very framework object
            // first wrapped.
            return endpointDiscoveryElement == null ? null : endpointDiscoveryElement._EndpointDiscoveryElement;
        }

        public static implicit operator EndpointDiscoveryElement(ClrObject rObject)
        {
            // Casting null to ClrObject gives both operands that type, so ClrObject's equality is
            // used.
            if (rObject == (ClrObject)null)
                return null;
            // If the ClrObject holds another type, this cast fails rather than returning null.
            return new EndpointDiscoveryElement((System.ServiceModel.Discovery.Configuration.EndpointDiscoveryElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EndpointDiscoveryElement endpointDiscoveryElement)
        {
            // The ClrObject is built around the framework element, the same object Unwrap returns.
            return endpointDiscoveryElement == null ? null : ClrUtils.AsClrObject(endpointDiscoveryElement._EndpointDiscoveryElement);
        }


        #endregion Public CastOperators

        #region Public Properties
        /// <summary>
        /// DispIds run 0 to 24 in declaration order. Each must stay unique, and changing one
        /// redirects any client bound to that ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type BehaviorType
        {
            get { return (Type)_EndpointDiscoveryElement.BehaviorType; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool Enabled
        {
            get { return _EndpointDiscoveryElement.Enabled; }
            // Writes straight through to the framework element's Enabled setting.
            set { _EndpointDiscoveryElement.Enabled = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ContractTypeNameElementCollection ContractTypeNames
        {
            // The collection getters have no setters, so the collections cannot be replaced
            // through this wrapper. The cast converts each framework collection to the VallaRel
            // type of the same name.
            get { return (ContractTypeNameElementCollection)_EndpointDiscoveryElement.ContractTypeNames; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ScopeElementCollection Scopes
        {
            get { return (ScopeElementCollection)_EndpointDiscoveryElement.Scopes; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public XmlElementElementCollection Extensions
        {
            get { return (XmlElementElementCollection)_EndpointDiscoveryElement.Extensions; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string ConfigurationElementName
        {
            // Passed through as a plain string, with no conversion needed.
            get { return _EndpointDiscoveryElement.ConfigurationElementName; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAttributes
        {
            // The lock collections, ElementInformation and CurrentConfiguration are all converted
            // by cast to the VallaRel types in scope.
            get { return (ConfigurationLockCollection)_EndpointDiscoveryElement.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_EndpointDiscoveryElement.LockAllAttributesExcept; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_EndpointDiscoveryElement.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_EndpointDiscoveryElement.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool LockItem
        {
            get { return _EndpointDiscoveryElement.LockItem; }
            // Acts on the shared framework element, so the lock holds for every holder of it.
            set { _EndpointDiscoveryElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_EndpointDiscoveryElement.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_EndpointDiscoveryElement.CurrentConfiguration; }
        }
        #endregion Public Properties

        #region Public Methods
        [System.Runtime.InteropServices.DispId(13)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            // Hands the source element to the framework CopyFrom, which copies settings into the
            // wrapped element. The parameter's static type accepts any
            // ServiceModelExtensionElement.
            _EndpointDiscoveryElement.CopyFrom(from);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsReadOnly()
        {
            // Answers from the framework element directly.
            return _EndpointDiscoveryElement.IsReadOnly();
        }

        #region Generic methods

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, so two wrappers of one framework element compare
            // equal.
            return _EndpointDiscoveryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject compareTo)
        {
            return _EndpointDiscoveryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            // Matches Equals by hashing the wrapped element.
            return _EndpointDiscoveryElement.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString()
        {
            return _EndpointDiscoveryElement.ToString();
        }
        #endregion Generic Methods

        #region Conversion Methods
        [System.Runtime.InteropServices.DispId(19)]
        public BehaviorExtensionElement AsBehaviorExtensionElement()
        {

            // Gives the same framework element under a BehaviorExtensionElement wrapper; the
            // matching constructor reverses it.
            return ClrUtils.Wrap<BehaviorExtensionElement>(_EndpointDiscoveryElement);
        }
        
        #endregion Conversion Methods

        #region IClrObject Admin
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the framework element's type.
            return (Type)_EndpointDiscoveryElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            // base.GetType ignores the hiding method above and yields this wrapper class's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            // Hands out the live framework element, shared with this wrapper.
            return _EndpointDiscoveryElement;
        }
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the framework element rather than the wrapper.
            return ClrUtils.AsPointer(_EndpointDiscoveryElement);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            // Same value as the ClrObject operator for a non-null wrapper.
            return ClrUtils.AsClrObject(_EndpointDiscoveryElement);
        }
        #endregion IClrObject Admin

        #endregion Public Methods
    }
}
