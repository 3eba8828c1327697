/*
 * Wraps a System.ServiceModel AllowedAudienceUriElement so VallaRel code and COM callers can read
 * and change it. The single private field holds the native element, and every property and method
 * forwards to it. The instance constructors differ only in where that element comes from. Implicit
 * conversions move between the wrapper, the native type and ClrObject in both directions, and null
 * maps to null. Unwrap, AsPointer, AsClrObject and AsConfigurationElement hand the same native
 * object back out in other forms, so two wrappers around one element see each other's changes.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;
namespace VallaRel.ServiceModel.Configuration
{
    public class AllowedAudienceUriElement : IClrObject
    {
        /// <summary>
        /// Held by reference with no copy, so changes made through the wrapper are visible to every
        /// other holder of the same native element, and the reverse.
        /// </summary>
        private global::System.ServiceModel.Configuration.AllowedAudienceUriElement _AllowedAudienceUriElement;

        public AllowedAudienceUriElement(global::System.ServiceModel.Configuration.AllowedAudienceUriElement allowedAudienceUriElement)
        {
            _AllowedAudienceUriElement = allowedAudienceUriElement;
        }

        public AllowedAudienceUriElement()
        {
            // Builds a new native element rather than wrapping an existing one.
            _AllowedAudienceUriElement = new global::System.ServiceModel.Configuration.AllowedAudienceUriElement();
        }

        /// <summary>
        /// Takes the native element out of a VallaRel ConfigurationElement wrapper through
        /// ClrUtils.UnWrap.
        /// </summary>
        public AllowedAudienceUriElement(ConfigurationElement configurationelement) :
            this(ClrUtils.UnWrap<global::System.ServiceModel.Configuration.AllowedAudienceUriElement>(configurationelement))
        {
        }

        public static implicit operator AllowedAudienceUriElement(global::System.ServiceModel.Configuration.AllowedAudienceUriElement allowedAudienceUriElement)
        {
            // A null native value stays null after conversion instead of becoming a wrapper around
            // nothing.
            if (allowedAudienceUriElement != null)
                return new AllowedAudienceUriElement(allowedAudienceUriElement);
            return null;
        }

        public static implicit operator global::System.ServiceModel.Configuration.AllowedAudienceUriElement(AllowedAudienceUriElement allowedAudienceUriElement)
        {
            // Hands back the stored element itself, not a copy.
            if (allowedAudienceUriElement != null)
                return allowedAudienceUriElement._AllowedAudienceUriElement;
            return null;
        }

        public static implicit operator AllowedAudienceUriElement(ClrObject rObject)
        {
            // UnwrapObject yields an object, and this cast throws InvalidCastException when that
            // object is of another type; comparing with a null ClrObject makes a null input return
            // null.
            if (rObject != (ClrObject)null) return new AllowedAudienceUriElement((global::System.ServiceModel.Configuration.AllowedAudienceUriElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AllowedAudienceUriElement allowedAudienceUriElement)
        {
            if (allowedAudienceUriElement != null)
                return ClrUtils.AsClrObject(allowedAudienceUriElement._AllowedAudienceUriElement);
            return null;
        }

        /// <summary>
        /// DispId values fix the COM dispatch identifiers of the members, from 0 to 18 in
        /// declaration order; renumbering them changes the ids that late-bound callers use.
        /// </summary>
        [DispId(0)]
        public string AllowedAudienceUri {
            get {
                // Read from the native element on each access with nothing cached, so the value
                // always reflects the element's current state.
                return _AllowedAudienceUriElement.AllowedAudienceUri;
            }
            set {
                _AllowedAudienceUriElement.AllowedAudienceUri = value;
            }
        }

        [DispId(1)]
        public ConfigurationLockCollection LockAttributes {
            get
            {
                // These lock collections come from the native element and are converted to the
                // VallaRel type by a conversion defined on that type.
                return (ConfigurationLockCollection) _AllowedAudienceUriElement.LockAttributes;
            }
        }

        [DispId(2)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get
            {
                return (ConfigurationLockCollection) _AllowedAudienceUriElement.LockAllAttributesExcept;
            }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockElements {
            get
            {
                return (ConfigurationLockCollection) _AllowedAudienceUriElement.LockElements;
            }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get
            {
                return (ConfigurationLockCollection) _AllowedAudienceUriElement.LockAllElementsExcept;
            }
        }

        [DispId(5)]
        public bool LockItem {
            get {
                // Forwarded in both directions; the wrapper adds no locking of its own.
                return _AllowedAudienceUriElement.LockItem;
            }
            set {
                _AllowedAudienceUriElement.LockItem = value;
            }
        }

        [DispId(6)]
        public ElementInformation ElementInformation {
            get
            {
                return (ElementInformation) _AllowedAudienceUriElement.ElementInformation;
            }
        }

        [DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get
            {
                return (VallaRel.Configuration.Configuration) _AllowedAudienceUriElement.CurrentConfiguration;
            }
        }

        [DispId(8)]
        public bool IsReadOnly()
        {
            return _AllowedAudienceUriElement.IsReadOnly();
        }

        [DispId(9)]
        public override bool Equals(object compareTo)
        {
            // compareTo is unwrapped first, so a wrapper and the native element it holds compare
            // as the native Equals decides; GetHashCode delegates the same way, so hashing agrees
            // with this equality.
            return _AllowedAudienceUriElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(10)]
        public bool Equals(ClrObject compareTo)
        {
            return _AllowedAudienceUriElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _AllowedAudienceUriElement.GetHashCode();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _AllowedAudienceUriElement.ToString();
        }

        [DispId(13)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Rewraps the same native element as a VallaRel ConfigurationElement, the reverse of
            // the constructor that takes one.
            return ClrUtils.Wrap<ConfigurationElement>(_AllowedAudienceUriElement);
        }

        [DispId(14)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the native element's type, so callers see the
            // System.ServiceModel type rather than this wrapper.
            return _AllowedAudienceUriElement.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType here reports the runtime type of this wrapper class.
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            // Returns the same object that the implicit conversion to the native type yields,
            // typed as object.
            return _AllowedAudienceUriElement;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the native element, not for the wrapper.
            return ClrUtils.AsPointer(_AllowedAudienceUriElement);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AllowedAudienceUriElement);
        }
    }
}
