/*
 * Lets callers in the VallaRel layer and COM clients use the WCF configuration element for
 * WS-Federation HTTP standard bindings. Each wrapper holds exactly one framework element, and all
 * properties and methods delegate to it. Returned collections go through ClrUtils.Wrap, other
 * values are cast, and incoming comparison arguments go through ClrUtils.UnwrapObject. Four
 * implicit conversions move between this wrapper, the framework type and ClrObject, turning null
 * into null in every direction. No copy is ever taken, so a setting changed here, such as
 * LockItem, is visible to every holder of the same framework element.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class WSFederationHttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The framework element this wrapper fronts. Only the constructors assign it, and Unwrap
        /// and the conversions hand it out by reference.
        /// </summary>
        private System.ServiceModel.Configuration.WSFederationHttpBindingCollectionElement _WSFederationHttpBindingCollectionElement;

        /// <summary>
        /// Takes the reference as given. Null is not rejected here, and any member used afterwards
        /// would then throw NullReferenceException.
        /// </summary>
        public WSFederationHttpBindingCollectionElement(System.ServiceModel.Configuration.WSFederationHttpBindingCollectionElement wSFederationHttpBindingCollectionElement)
        {
            _WSFederationHttpBindingCollectionElement = wSFederationHttpBindingCollectionElement;
        }

        /// <summary>
        /// Starts from a brand-new framework element.
        /// </summary>
        public WSFederationHttpBindingCollectionElement()
        {
            _WSFederationHttpBindingCollectionElement = new System.ServiceModel.Configuration.WSFederationHttpBindingCollectionElement();
        }

        /// <summary>
        /// Builds this specific wrapper from the generic standard-binding wrapper by unwrapping
        /// with ClrUtils.UnWrap and chaining to the storing constructor.
        /// </summary>
        public WSFederationHttpBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WSFederationHttpBindingCollectionElement>(standardbindingcollectionelement))
        {
        }

        /// <summary>
        /// A null framework value yields null, not an empty wrapper.
        /// </summary>
        public static implicit operator WSFederationHttpBindingCollectionElement(System.ServiceModel.Configuration.WSFederationHttpBindingCollectionElement wSFederationHttpBindingCollectionElement)
        {
            if (wSFederationHttpBindingCollectionElement != null)
            {
                return new WSFederationHttpBindingCollectionElement(wSFederationHttpBindingCollectionElement);
            }

            return null;
        }

        /// <summary>
        /// Gives out the held reference directly, so the caller and the wrapper share one element.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WSFederationHttpBindingCollectionElement(WSFederationHttpBindingCollectionElement wSFederationHttpBindingCollectionElement)
        {
            if (wSFederationHttpBindingCollectionElement != null)
            {
                return wSFederationHttpBindingCollectionElement._WSFederationHttpBindingCollectionElement;
            }

            return null;
        }

        public static implicit operator WSFederationHttpBindingCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException if the handle does not hold this
                // framework type.
                return new WSFederationHttpBindingCollectionElement(((System.ServiceModel.Configuration.WSFederationHttpBindingCollectionElement)ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(WSFederationHttpBindingCollectionElement wSFederationHttpBindingCollectionElement)
        {
            if (wSFederationHttpBindingCollectionElement != null)
            {
                return ClrUtils.AsClrObject(wSFederationHttpBindingCollectionElement._WSFederationHttpBindingCollectionElement);
            }

            return null;
        }

        /// <summary>
        /// The DispId numbers are the IDs COM clients bind to. Moving or reusing a number redirects
        /// those clients to a different member.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings => ClrUtils.Wrap<GenericStandardBindingElementCollection>(_WSFederationHttpBindingCollectionElement.Bindings);
        [DispId(1)]
        public Type BindingType => (Type)_WSFederationHttpBindingCollectionElement.BindingType;
        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings => ClrUtils.Wrap<GenericReadOnlyCollection>(_WSFederationHttpBindingCollectionElement.ConfiguredBindings);
        [DispId(3)]
        public string BindingName => _WSFederationHttpBindingCollectionElement.BindingName;
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes => (ConfigurationLockCollection)_WSFederationHttpBindingCollectionElement.LockAttributes;
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept => (ConfigurationLockCollection)_WSFederationHttpBindingCollectionElement.LockAllAttributesExcept;
        [DispId(6)]
        public ConfigurationLockCollection LockElements => (ConfigurationLockCollection)_WSFederationHttpBindingCollectionElement.LockElements;
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept => (ConfigurationLockCollection)_WSFederationHttpBindingCollectionElement.LockAllElementsExcept;

        [DispId(8)]
        public bool LockItem
        {
            get
            {
                return _WSFederationHttpBindingCollectionElement.LockItem;
            }
            set
            {
                _WSFederationHttpBindingCollectionElement.LockItem = value;
            }
        }

        [DispId(9)]
        public ElementInformation ElementInformation => (ElementInformation)_WSFederationHttpBindingCollectionElement.ElementInformation;
        /// <summary>
        /// The framework property returns the framework's Configuration, which differs from
        /// VallaRel.Configuration.Configuration. This cast therefore depends on a user-defined
        /// conversion declared in the VallaRel class.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_WSFederationHttpBindingCollectionElement.CurrentConfiguration;

        [DispId(11)]
        public bool ContainsKey(string name)
        {
            return _WSFederationHttpBindingCollectionElement.ContainsKey(name);
        }

        [DispId(12)]
        public bool IsReadOnly()
        {
            return _WSFederationHttpBindingCollectionElement.IsReadOnly();
        }

        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            return _WSFederationHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            return _WSFederationHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _WSFederationHttpBindingCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _WSFederationHttpBindingCollectionElement.ToString();
        }

        [DispId(17)]
        public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement()
            => ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_WSFederationHttpBindingCollectionElement);

        [DispId(18)]
        public Type GetType()
        {
            return (Type)_WSFederationHttpBindingCollectionElement.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return _WSFederationHttpBindingCollectionElement;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WSFederationHttpBindingCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WSFederationHttpBindingCollectionElement);
        }
    }
}
