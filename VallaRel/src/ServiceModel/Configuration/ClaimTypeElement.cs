/*
 * Exposes a System.ServiceModel claim type configuration element through VallaRel types, built the
 * same way as the channel pool wrapper. A private field holds the framework element, and all
 * properties, locks and comparisons forward to it. The wrapper can be built around an existing
 * element, a new default one, a claim type with its optional flag, or a generic VallaRel
 * ConfigurationElement wrapper, and implicit conversions turn null into null in each direction.
 * Dispatch numbers run from 0 for ClaimType up to 19 for AsClrObject.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;

namespace VallaRel.ServiceModel.Configuration
{
    public class ClaimTypeElement : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this reference without a null check, so it must be
        /// set by one of the constructors.
        /// </summary>
        private System.ServiceModel.Configuration.ClaimTypeElement _ClaimTypeElement;

        public ClaimTypeElement(System.ServiceModel.Configuration.ClaimTypeElement claimTypeElement)
        {
            // Keeps the given instance itself, so later edits by the caller or through this
            // wrapper affect the same element.
            _ClaimTypeElement = claimTypeElement;
        }

        public ClaimTypeElement()
        {
            _ClaimTypeElement = new System.ServiceModel.Configuration.ClaimTypeElement();
        }

        public ClaimTypeElement(string claimType, bool isOptional)
        {
            // Both arguments go unchanged to the framework constructor, so any checks on the claim
            // type string happen there.
            _ClaimTypeElement = new System.ServiceModel.Configuration.ClaimTypeElement(claimType, isOptional);
        }

        /// <summary>
        /// The reverse of AsConfigurationElement: ClrUtils.UnWrap pulls the framework element out
        /// of the general wrapper before the storing constructor keeps it.
        /// </summary>
        public ClaimTypeElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ClaimTypeElement>(configurationelement)) { }

        public static implicit operator ClaimTypeElement(System.ServiceModel.Configuration.ClaimTypeElement claimTypeElement)
        {
            if (!(claimTypeElement is null))
                return new ClaimTypeElement(claimTypeElement);
            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.ClaimTypeElement(ClaimTypeElement claimTypeElement)
        {
            if (!(claimTypeElement is null))
            {
                return claimTypeElement._ClaimTypeElement;
            }
            return null;
        }

        public static implicit operator ClaimTypeElement(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The cast throws InvalidCastException when the unwrapped value is a different
                // non-null type.
                return new ClaimTypeElement((System.ServiceModel.Configuration.ClaimTypeElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ClaimTypeElement claimTypeElement)
        {
            if (!(claimTypeElement is null))
            {
                return ClrUtils.AsClrObject(claimTypeElement._ClaimTypeElement);
            }
            return null;
        }
        #region " Get / Set Properties "

        [System.Runtime.InteropServices.DispId(0)]
        public string ClaimType
        {
            get { return (string)_ClaimTypeElement.ClaimType; }
            // Writes go directly onto the framework element, so the new claim type is what that
            // element itself holds and reports.
            set { _ClaimTypeElement.ClaimType = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsOptional
        {
            get { return (bool)_ClaimTypeElement.IsOptional; }
            set { _ClaimTypeElement.IsOptional = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ClaimTypeElement.LockAttributes; } }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ClaimTypeElement.LockAllAttributesExcept; } }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ClaimTypeElement.LockElements; } }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ClaimTypeElement.LockAllElementsExcept; } }

        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get { return (bool)_ClaimTypeElement.LockItem; }
            set { _ClaimTypeElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_ClaimTypeElement.ElementInformation; } }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_ClaimTypeElement.CurrentConfiguration; } }
        #endregion " Get / Set Properties "

        #region " Methods "

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly() => _ClaimTypeElement.IsReadOnly();

        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject before the framework element's
        /// Equals compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo) => _ClaimTypeElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo) => _ClaimTypeElement.Equals(ClrUtils.UnwrapObject(compareTo));

        /// <summary>
        /// Taken from the wrapped element so that it agrees with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() => _ClaimTypeElement.GetHashCode();

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() => _ClaimTypeElement.ToString();

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Puts the same element inside the general ConfigurationElement wrapper, so locks and
            // settings changed through either wrapper are shared.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_ClaimTypeElement);
        }

        // Get the type of the encapsulated object
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            // This hides object.GetType, so the framework element's type is returned only when the
            // call is made through a ClaimTypeElement reference.
            return (Type)_ClaimTypeElement.GetType();
        }

        // Get the type for the encapslating object
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // The base call reaches object.GetType and so gives this wrapper's own class.
            return (Type)base.GetType();
        }

        // Return the wrapped object
        [System.Runtime.InteropServices.DispId(17)]
        public new object Unwrap()
        {
            // The live stored element comes back, not a copy.
            return _ClaimTypeElement;
        }

        // Return a pointer to the wrapped object
        [System.Runtime.InteropServices.DispId(18)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClaimTypeElement);
        }

        // Return the wrapped object as a generic Clr object
        [System.Runtime.InteropServices.DispId(19)]
        public new ClrObject AsClrObject()
        {
            // Matches the implicit ClrObject conversion, except that the wrapper itself is not
            // checked for null.
            return ClrUtils.AsClrObject(_ClaimTypeElement);
        }
        #endregion " Methods "
    }
}
