/*
 * Wraps a framework System.ServiceModel.Configuration.MetadataElement for late-bound callers,
 * exposing its WSDL and policy importer collections and the loaders for those extensions. All
 * members delegate to one wrapped element. Framework results are cast to VallaRel wrapper types,
 * and the two loader results are wrapped by ClrUtils.Wrap into GenericCollection. Implicit
 * operators convert to and from the framework type and ClrObject, with null mapping to null.
 * Wrappers built from one element share it, so writes through one are seen by all.
 */
using System;
using System.Runtime.Versioning;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using System;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Configuration
{
    public class MetadataElement : IClrObject
    {
        /// <summary>
        /// Holds the only state. No member reassigns it after construction, so the wrapper stays
        /// bound to one element for its lifetime.
        /// </summary>
        private System.ServiceModel.Configuration.MetadataElement _MetadataElement;

        public MetadataElement(System.ServiceModel.Configuration.MetadataElement metadataElement)
        {
            _MetadataElement = metadataElement;
        }

        public MetadataElement()
        {
            _MetadataElement = new System.ServiceModel.Configuration.MetadataElement();
        }

        /// <summary>
        /// Chains to the wrapping constructor with the typed element that ClrUtils.UnWrap extracts.
        /// The result shares the same framework object as the argument.
        /// </summary>
        public MetadataElement(ConfigurationElement configurationelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MetadataElement>(configurationelement))
        {
        }


        /// <summary>
        /// Each conversion allocates a new wrapper around the same element. Compare wrappers with
        /// Equals, not by reference.
        /// </summary>
        public static implicit operator MetadataElement(System.ServiceModel.Configuration.MetadataElement metadataElement)
        {
            if (metadataElement != null)
                return new MetadataElement(metadataElement);
            return null;
        }


        public static implicit operator System.ServiceModel.Configuration.MetadataElement(MetadataElement metadataElement)
        {
            if (metadataElement != null)
                return metadataElement._MetadataElement;
            return null;
        }

        public static implicit operator MetadataElement(ClrObject rObject)
        {
            // If the object behind rObject is not a framework MetadataElement, the explicit cast
            // throws at run time.
            if (rObject != null)
                return new MetadataElement((System.ServiceModel.Configuration.MetadataElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }


        public static implicit operator ClrObject(MetadataElement metadataElement)
        {
            if (metadataElement != null)
                return ClrUtils.AsClrObject(metadataElement._MetadataElement);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public PolicyImporterElementCollection PolicyImporters { get { return (PolicyImporterElementCollection)_MetadataElement.PolicyImporters; } }

        [System.Runtime.InteropServices.DispId(1)]
        public WsdlImporterElementCollection WsdlImporters { get { return (WsdlImporterElementCollection)_MetadataElement.WsdlImporters; } }

        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_MetadataElement.LockAttributes; } }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_MetadataElement.LockAllAttributesExcept; } }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_MetadataElement.LockElements; } }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_MetadataElement.LockAllElementsExcept; } }

        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem { get { return _MetadataElement.LockItem; } set { _MetadataElement.LockItem = value; } }

        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_MetadataElement.ElementInformation; } }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_MetadataElement.CurrentConfiguration; } }

        [System.Runtime.InteropServices.DispId(9)]
        public GenericCollection LoadWsdlImportExtensions()
        {
            // Calls the framework loader on every invocation and wraps its result with
            // ClrUtils.Wrap. Nothing is cached in this wrapper.
            return ClrUtils.Wrap<GenericCollection>(_MetadataElement.LoadWsdlImportExtensions());
        }

        [System.Runtime.InteropServices.DispId(10)]
        public GenericCollection LoadPolicyImportExtensions()
        {
            // Works the same way as LoadWsdlImportExtensions, but for the policy importer entries.
            // The returned collection is also re-created per call here.
            return ClrUtils.Wrap<GenericCollection>(_MetadataElement.LoadPolicyImportExtensions());
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly()
        {
            return _MetadataElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(Object compareTo)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject, then lets the framework element's
            // Equals decide.
            return _MetadataElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _MetadataElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Delegates so that hashing agrees with the forwarded Equals.
            return _MetadataElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _MetadataElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Returns a base-type view of this same element. Passing it to the
            // ConfigurationElement constructor gives back a wrapper sharing the element.
            return ClrUtils.Wrap<ConfigurationElement>(_MetadataElement);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType and gives the wrapped element's type. A caller holding this as
            // object gets the wrapper's type instead.
            return (Type)_MetadataElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Object Unwrap()
        {
            return _MetadataElement;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped framework element, not for this wrapper.
            return ClrUtils.AsPointer(_MetadataElement);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataElement);
        }
    }

}
