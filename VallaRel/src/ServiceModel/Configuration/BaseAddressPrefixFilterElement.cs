/*
 * Wraps a WCF BaseAddressPrefixFilterElement, a configuration entry that holds one Uri prefix, so
 * it can be handled through VallaRel types, and every member forwards to one held instance.
 * Implicit operators convert between the wrapper, the raw element and ClrObject, each mapping null
 * to null. Prefix reads and writes the inner element directly. The DispId numbers 0 to 18 give
 * each member a fixed dispatch number in declaration order.
 */
using System;
using System.ServiceModel.Configuration;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using CC = VallaRel.Configuration;
using CN = VallaRel.Collections;

namespace VallaRel.ServiceModel.Configuration
{
    public class BaseAddressPrefixFilterElement: IClrObject
    {
        /// <summary>
        /// The wrapped element, which every member forwards to. A null passed to the wrapping
        /// constructor is kept, and later member calls then throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BaseAddressPrefixFilterElement _BaseAddressPrefixFilterElement = null;

        /// <summary>
        /// Keeps the given reference rather than building a new element, so changes made here are
        /// seen by the element's other holders.
        /// </summary>
        public BaseAddressPrefixFilterElement(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement baseAddressPrefixFilterElement)
        {
            _BaseAddressPrefixFilterElement = baseAddressPrefixFilterElement;
        }

        public BaseAddressPrefixFilterElement()
        {
            // Creates an inner element with no prefix given; Prefix can be set afterwards.
            _BaseAddressPrefixFilterElement = new System.ServiceModel.Configuration.BaseAddressPrefixFilterElement();

        }
        public BaseAddressPrefixFilterElement(Uri prefix)
        {
            // Hands the Uri to the inner element's constructor, so it becomes the initial Prefix
            // value.
            _BaseAddressPrefixFilterElement = new System.ServiceModel.Configuration.BaseAddressPrefixFilterElement(prefix);

        }
        /// <summary>
        /// Converts the configuration element view to the concrete type through ClrUtils.UnWrap,
        /// then chains to the wrapping constructor.
        /// </summary>
        public BaseAddressPrefixFilterElement(CC.ConfigurationElement configurationelement): this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>(configurationelement))
        {}

        // Public operators

        public static implicit operator BaseAddressPrefixFilterElement(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement baseAddressPrefixFilterElement)
        {
            // A fresh wrapper is made on each conversion, so two conversions of one element give
            // distinct wrapper references.
            if (baseAddressPrefixFilterElement != null) return new BaseAddressPrefixFilterElement(baseAddressPrefixFilterElement);
            return null;

        }

        public static implicit operator System.ServiceModel.Configuration.BaseAddressPrefixFilterElement(BaseAddressPrefixFilterElement baseAddressPrefixFilterElement)
        {
            if (baseAddressPrefixFilterElement != null) return baseAddressPrefixFilterElement._BaseAddressPrefixFilterElement;
            return null;
        }

        public static implicit operator BaseAddressPrefixFilterElement(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds a non-null
            // value of a different type.
            if (rObject != null) return new BaseAddressPrefixFilterElement((System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;

        }

        public static implicit operator ClrObject(BaseAddressPrefixFilterElement baseAddressPrefixFilterElement)
        {
            if (baseAddressPrefixFilterElement != null) return VallaRel.Common.ClrUtils.AsClrObject(baseAddressPrefixFilterElement._BaseAddressPrefixFilterElement);
            return null;
        }
        // Public properties

        [DispId(0)]
        public Uri Prefix { get { return _BaseAddressPrefixFilterElement.Prefix; } set { _BaseAddressPrefixFilterElement.Prefix = value; } }

        [DispId(1)]
        public CC.ConfigurationLockCollection LockAttributes { get { return _BaseAddressPrefixFilterElement.LockAttributes; } }

        [DispId(2)]
        public CC.ConfigurationLockCollection LockAllAttributesExcept { get { return _BaseAddressPrefixFilterElement.LockAllAttributesExcept; } }

        [DispId(3)]
        public CC.ConfigurationLockCollection LockElements { get { return _BaseAddressPrefixFilterElement.LockElements; } }

        [DispId(4)]
        public CC.ConfigurationLockCollection LockAllElementsExcept { get { return _BaseAddressPrefixFilterElement.LockAllElementsExcept; } }

        [DispId(5)]
        public bool LockItem { get { return _BaseAddressPrefixFilterElement.LockItem; } set { _BaseAddressPrefixFilterElement.LockItem = value; } }

        [DispId(6)]
        public CC.ElementInformation ElementInformation { get { return _BaseAddressPrefixFilterElement.ElementInformation; } }

        [DispId(7)]
        public CC.Configuration CurrentConfiguration { get { return _BaseAddressPrefixFilterElement.CurrentConfiguration; } }

        // Public methods

        [DispId(8)]
        public bool IsReadOnly()
        {
            return _BaseAddressPrefixFilterElement.IsReadOnly();
        }

        [DispId(9)]
        public override bool Equals(object compareTo)
        {
            // The comparand passes through UnwrapObject before the inner element compares it;
            // GetHashCode below also forwards, so the two agree.
            return _BaseAddressPrefixFilterElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            return _BaseAddressPrefixFilterElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _BaseAddressPrefixFilterElement.GetHashCode();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _BaseAddressPrefixFilterElement.ToString();
        }

        // Public As<Type> Methods

        [DispId(13)]
        public CC.ConfigurationElement AsConfigurationElement()
        {
            // Passes this same inner element to ClrUtils.Wrap, typed as the general
            // CC.ConfigurationElement.
            return VallaRel.Common.ClrUtils.Wrap<CC.ConfigurationElement>(_BaseAddressPrefixFilterElement);
        }

        [DispId(14)]
        public Type GetType()
        {
            // Hides object.GetType and returns the inner element's type; GetWrappedType returns
            // this wrapper's own type through base.GetType.
            return _BaseAddressPrefixFilterElement.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(16)]
        public object Unwrap()
        {
            // Returns the held reference, the reverse of the wrapping constructor.
            return _BaseAddressPrefixFilterElement;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner element, as is the ClrObject from AsClrObject.
            return VallaRel.Common.ClrUtils.AsPointer(_BaseAddressPrefixFilterElement);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BaseAddressPrefixFilterElement);
        }
    }
}
