/*
 * Exposes a WCF reader quotas configuration element to COM and script callers through a thin
 * wrapper whose properties and methods read and write that element directly. Wrappers come from
 * the three constructors or from implicit conversions out of the WCF type or a ClrObject.
 * Conversions back hand out the same underlying element, so an edit made through any path lands on
 * one shared object. HttpBindingBaseElement.ReaderQuotas returns this type, so quota changes made
 * through it change that binding element's configuration.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using Type = VallaRel.Type;

    /// <summary>
    /// Wraps a WCF XmlDictionaryReaderQuotasElement, the limits applied when reading XML messages;
    /// each member passes through to the wrapped instance.
    /// </summary>
    public class XmlDictionaryReaderQuotasElement : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. A wrapper built with null holds null here, and every
        /// member then throws NullReferenceException.
        /// </summary>
        private global::System.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement _XmlDictionaryReaderQuotasElement;

        /// <summary>
        /// Stores the reference as given, with no null check or copy, so this wrapper and the
        /// caller share the element.
        /// </summary>
        public XmlDictionaryReaderQuotasElement(global::System.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement xmlDictionaryReaderQuotasElement)
        {
            _XmlDictionaryReaderQuotasElement = xmlDictionaryReaderQuotasElement;
        }

        /// <summary>
        /// Creates a standalone quotas element for callers that cannot build the WCF type directly.
        /// </summary>
        public XmlDictionaryReaderQuotasElement()
        {
            _XmlDictionaryReaderQuotasElement = new global::System.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement();
        }

        /// <summary>
        /// Unwraps the generic ServiceModelConfigurationElement wrapper, sharing the same
        /// underlying element.
        /// </summary>
        public XmlDictionaryReaderQuotasElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement>(servicemodelconfigurationelement))
        {
        }

        /// <summary>
        /// Null maps to null in each conversion, so a missing quotas element is not replaced by an
        /// empty one.
        /// </summary>
        public static implicit operator XmlDictionaryReaderQuotasElement(global::System.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement xmlDictionaryReaderQuotasElement)
        {
            // Each conversion allocates a new wrapper, so two conversions of one element are
            // different wrapper objects; compare them with Equals, which looks at the wrapped
            // element.
            if (xmlDictionaryReaderQuotasElement != null)
                return new XmlDictionaryReaderQuotasElement(xmlDictionaryReaderQuotasElement);
            return null;
        }

        public static implicit operator global::System.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement(XmlDictionaryReaderQuotasElement xmlDictionaryReaderQuotasElement)
        {
            // Returns the stored reference itself, so the caller can change the element behind
            // this wrapper.
            if (xmlDictionaryReaderQuotasElement != null)
                return xmlDictionaryReaderQuotasElement._XmlDictionaryReaderQuotasElement;
            return null;
        }

        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator XmlDictionaryReaderQuotasElement(ClrObject rObject)
        {
            // UnwrapObject is reached only for a non-null rObject, and the cast runs on its
            // result.
            if (rObject != null)
                return new XmlDictionaryReaderQuotasElement((global::System.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(XmlDictionaryReaderQuotasElement xmlDictionaryReaderQuotasElement)
        {
            // Produces the same result as AsClrObject below, but adds the null guard that method
            // lacks.
            if (xmlDictionaryReaderQuotasElement != null)
                return xmlDictionaryReaderQuotasElement._XmlDictionaryReaderQuotasElement.AsClrObject();
            return null;
        }
        /// <summary>
        /// DispId values fix the COM dispatch numbers; keep them stable for late-bound callers.
        /// </summary>
        [DispId(0)]
        public int MaxDepth { get { return _XmlDictionaryReaderQuotasElement.MaxDepth; } set { _XmlDictionaryReaderQuotasElement.MaxDepth = value; } }
        [DispId(1)]
        public int MaxStringContentLength { get { return _XmlDictionaryReaderQuotasElement.MaxStringContentLength; } set { _XmlDictionaryReaderQuotasElement.MaxStringContentLength = value; } }
        [DispId(2)]
        public int MaxArrayLength { get { return _XmlDictionaryReaderQuotasElement.MaxArrayLength; } set { _XmlDictionaryReaderQuotasElement.MaxArrayLength = value; } }
        [DispId(3)]
        public int MaxBytesPerRead { get { return _XmlDictionaryReaderQuotasElement.MaxBytesPerRead; } set { _XmlDictionaryReaderQuotasElement.MaxBytesPerRead = value; } }
        [DispId(4)]
        public int MaxNameTableCharCount { get { return _XmlDictionaryReaderQuotasElement.MaxNameTableCharCount; } set { _XmlDictionaryReaderQuotasElement.MaxNameTableCharCount = value; } }
        /// <summary>
        /// The four lock collections are getter-only. Each is cast through the
        /// ConfigurationLockCollection wrapper's conversion on every read.
        /// </summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_XmlDictionaryReaderQuotasElement.LockAttributes; } }
        [DispId(6)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_XmlDictionaryReaderQuotasElement.LockAllAttributesExcept; } }
        [DispId(7)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_XmlDictionaryReaderQuotasElement.LockElements; } }
        [DispId(8)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_XmlDictionaryReaderQuotasElement.LockAllElementsExcept; } }
        /// <summary>
        /// Forwards to the element's own LockItem, so the wrapper keeps no lock state of its own.
        /// </summary>
        [DispId(9)]
        public bool LockItem { get { return _XmlDictionaryReaderQuotasElement.LockItem; } set { _XmlDictionaryReaderQuotasElement.LockItem = value; } }
        [DispId(10)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_XmlDictionaryReaderQuotasElement.ElementInformation; } }
        [DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_XmlDictionaryReaderQuotasElement.CurrentConfiguration; } }
        [DispId(12)]
        public bool IsReadOnly()
        {
            // The setters above forward without consulting this flag, so any read-only rule is
            // enforced by the WCF element, not by the wrapper.
            return _XmlDictionaryReaderQuotasElement.IsReadOnly();
        }

        /// <summary>
        /// Compares the unwrapped objects so wrappers over one element are equal. A null argument
        /// is not checked before UnwrapObject.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            return this._XmlDictionaryReaderQuotasElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for ClrObject arguments, so late-bound callers get the same comparison as
            // Equals(object).
            return this._XmlDictionaryReaderQuotasElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Uses the wrapped element's hash, matching Equals, so wrappers over one element hash
            // alike.
            return this._XmlDictionaryReaderQuotasElement.GetHashCode();
        }

        [DispId(16)]
        public override string ToString()
        {
            return this._XmlDictionaryReaderQuotasElement.ToString();
        }

        [DispId(17)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Re-wraps the same element as the generic type; the ServiceModelConfigurationElement
            // constructor reverses this.
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_XmlDictionaryReaderQuotasElement);
        }

        /// <summary>
        /// Reports the wrapped WCF type rather than this wrapper; GetWrappedType does the reverse.
        /// </summary>
        [DispId(18)]
        public new Type GetType()
        {
            return _XmlDictionaryReaderQuotasElement.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            // The runtime type of this wrapper, converted to the VallaRel Type wrapper through the
            // return type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the live element, not a copy.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return _XmlDictionaryReaderQuotasElement;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // Points at the wrapped WCF element, not at this wrapper object.
            return _XmlDictionaryReaderQuotasElement.AsPointer();
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            // Unlike the conversion operator to ClrObject, this method has no null guard.
            return _XmlDictionaryReaderQuotasElement.AsClrObject();
        }
    }
}
