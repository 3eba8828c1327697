/*
 * Wraps a WCF BasicHttpSecurityElement, the security section of a basic HTTP binding's
 * configuration, in a VallaRel object whose members carry dispatch IDs. Every member forwards to
 * the single wrapped instance held in one field, so reads and writes go straight to the underlying
 * element and nothing is copied or cached. Implicit operators convert between the wrapper, the
 * System type and ClrObject. The constructors build the wrapper from a System instance, from a new
 * default element, or from a ServiceModelConfigurationElement wrapper. Values of System
 * configuration types come back as VallaRel wrappers through explicit casts.
 */
namespace VallaRel.ServiceModel.Configuration
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using Type = VallaRel.Type;

    public class BasicHttpSecurityElement : IClrObject
    {
        /// <summary>
        /// This field is the only state, and every property and method reads or writes this
        /// instance. Two wrappers built from the same System object therefore see each other's
        /// changes.
        /// </summary>
        private global::System.ServiceModel.Configuration.BasicHttpSecurityElement _BasicHttpSecurityElement;

        /// <summary>
        /// The reference is stored as given, with no null check. Null handling lives in the
        /// implicit operators instead.
        /// </summary>
        public BasicHttpSecurityElement(global::System.ServiceModel.Configuration.BasicHttpSecurityElement basicHttpSecurityElement)
        {
            _BasicHttpSecurityElement = basicHttpSecurityElement;
        }

        /// <summary>
        /// Backs the wrapper with a newly created WCF element in its default state.
        /// </summary>
        public BasicHttpSecurityElement()
        {
            _BasicHttpSecurityElement = new global::System.ServiceModel.Configuration.BasicHttpSecurityElement();
        }

        /// <summary>
        /// Chains to the first constructor, passing the element that ClrUtils.UnWrap extracts from
        /// the base-class wrapper, typed as the WCF BasicHttpSecurityElement.
        /// </summary>
        public BasicHttpSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement)
            : this(ClrUtils.UnWrap<global::System.ServiceModel.Configuration.BasicHttpSecurityElement>(servicemodelconfigurationelement))
        {
        }

        /// <summary>
        /// Null maps to null in this operator and the other three, so a missing element passes
        /// through conversion as null rather than as a wrapper around nothing.
        /// </summary>
        public static implicit operator BasicHttpSecurityElement(global::System.ServiceModel.Configuration.BasicHttpSecurityElement basicHttpSecurityElement)
        {
            if (basicHttpSecurityElement != null)
                return new BasicHttpSecurityElement(basicHttpSecurityElement);
            return null;
        }

        public static implicit operator global::System.ServiceModel.Configuration.BasicHttpSecurityElement(BasicHttpSecurityElement basicHttpSecurityElement)
        {
            if (basicHttpSecurityElement != null)
                return basicHttpSecurityElement._BasicHttpSecurityElement;
            return null;
        }

        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds anything
        /// other than a WCF BasicHttpSecurityElement.
        /// </summary>
        public static implicit operator BasicHttpSecurityElement(ClrObject rObject)
        {
            if (rObject != null)
                return new BasicHttpSecurityElement((global::System.ServiceModel.Configuration.BasicHttpSecurityElement)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(BasicHttpSecurityElement basicHttpSecurityElement)
        {
            if (basicHttpSecurityElement != null)
                return basicHttpSecurityElement._BasicHttpSecurityElement.AsClrObject();
            return null;
        }
        [DispId(0)]
        public global::System.ServiceModel.BasicHttpSecurityMode Mode { get { return _BasicHttpSecurityElement.Mode; } set { _BasicHttpSecurityElement.Mode = value; } }
        /// <summary>
        /// Transport and Message have no setters. Nested security settings are reached through the
        /// objects these getters return.
        /// </summary>
        [DispId(1)]
        public HttpTransportSecurityElement Transport { get { return (HttpTransportSecurityElement)_BasicHttpSecurityElement.Transport; } }
        [DispId(2)]
        public BasicHttpMessageSecurityElement Message { get { return (BasicHttpMessageSecurityElement)_BasicHttpSecurityElement.Message; } }
        [DispId(3)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_BasicHttpSecurityElement.LockAttributes; } }
        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_BasicHttpSecurityElement.LockAllAttributesExcept; } }
        [DispId(5)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_BasicHttpSecurityElement.LockElements; } }
        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_BasicHttpSecurityElement.LockAllElementsExcept; } }
        [DispId(7)]
        public bool LockItem { get { return _BasicHttpSecurityElement.LockItem; } set { _BasicHttpSecurityElement.LockItem = value; } }
        [DispId(8)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_BasicHttpSecurityElement.ElementInformation; } }
        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_BasicHttpSecurityElement.CurrentConfiguration; } }
        [DispId(10)]
        public bool IsReadOnly()
        {
            return _BasicHttpSecurityElement.IsReadOnly();
        }

        [DispId(11)]
        public override bool Equals(object compareTo)
        {
            // Compares against the unwrapped form of the argument, so the WCF element's own Equals
            // decides equality, not wrapper identity.
            return this._BasicHttpSecurityElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            return this._BasicHttpSecurityElement.Equals(compareTo.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the wrapped element so the hash stays consistent with the forwarding Equals.
            return this._BasicHttpSecurityElement.GetHashCode();
        }

        [DispId(14)]
        public override string ToString()
        {
            return this._BasicHttpSecurityElement.ToString();
        }

        [DispId(15)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_BasicHttpSecurityElement);
        }

        [DispId(16)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, and this version reports the wrapped WCF
            // type. A call through an object reference still reaches object.GetType.
            return _BasicHttpSecurityElement.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so it returns the wrapper class
            // rather than the WCF type.
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            // Returns the raw WCF element, the same reference that the System-typed implicit
            // operator yields.
            return _BasicHttpSecurityElement;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return _BasicHttpSecurityElement.AsPointer();
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _BasicHttpSecurityElement.AsClrObject();
        }
    }
}
