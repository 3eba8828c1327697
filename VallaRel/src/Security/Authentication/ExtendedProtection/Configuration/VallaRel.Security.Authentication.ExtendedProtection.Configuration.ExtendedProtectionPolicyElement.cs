using System;
using System.Runtime.InteropServices;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Authentication.ExtendedProtection.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using Configuration = System.Configuration;

namespace VallaRel.Security.Authentication.ExtendedProtection.Configuration
{
    /// <summary>
    /// class System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement
    /// 
    /// Gets or sets the policy enforcement element for a channel protection element.
    /// This class provides a configuration element for extended protection.
    /// This class is a wrapper to System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.
    /// </summary>
    public class ExtendedProtectionPolicyElement
        : IClrObject
    {
        /// <summary>
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement wrapped object variable
        /// </summary>
        private System.Security.Authentication.ExtendedProtection.Configuration
            .ExtendedProtectionPolicyElement
            _ExtendedProtectionPolicyElement;

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// wrapping a System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object 
        /// using the specified 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object.
        /// </summary>
        /// <param name="extendedProtectionPolicyElement">
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement object
        /// to be wrapped by this 
        /// VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object.
        /// </param>
        public ExtendedProtectionPolicyElement(
            System.Security.Authentication.ExtendedProtection.Configuration
                .ExtendedProtectionPolicyElement
                extendedProtectionPolicyElement)
        {
            // The element is stored as given with no null check; a null argument makes every later
            // member throw NullReferenceException.
            _ExtendedProtectionPolicyElement = extendedProtectionPolicyElement;
        }

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// wrapping a System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object 
        /// </summary>
        public ExtendedProtectionPolicyElement()
        {
            // A new element carries the framework defaults and is not attached to any
            // configuration file.
            _ExtendedProtectionPolicyElement = new
                System.Security.Authentication.ExtendedProtection.Configuration
                    .ExtendedProtectionPolicyElement();
        }

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// wrapping a System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object 
        /// using the specified 
        /// VallaRel.Configuration.ConfigurationElement class object.
        /// </summary>
        /// <param name="configurationelement">
        /// VallaRel.Configuration.ConfigurationElement object
        /// to be wrapped by this 
        /// VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object.
        /// </param>
        public ExtendedProtectionPolicyElement(
            VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(VallaRel.Common.ClrUtils
            .UnWrap<System.Security.Authentication.ExtendedProtection.Configuration
                    .ExtendedProtectionPolicyElement>(
                configurationelement)) { }

        /// <summary>
        /// Convert ExtendedProtectionPolicyElement class to System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object.
        /// </summary>
        /// <param name="extendedProtectionPolicyElement">VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object to be converted.</param>
        /// <returns>System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object wrapped by passed VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object.</returns>
        public static implicit operator VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement(
            System.Security.Authentication.ExtendedProtection.Configuration
                .ExtendedProtectionPolicyElement
                extendedProtectionPolicyElement)
        {
            // Null maps to null; a non-null element gets a new wrapper each time, and all such
            // wrappers share the one underlying element.
            return extendedProtectionPolicyElement != null
                ? new VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement(
                    extendedProtectionPolicyElement)
                : null;
        }

        /// <summary>
        /// Convert ExtendedProtectionPolicyElement class object to System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object.
        /// </summary>
        /// <param name="extendedProtectionPolicyElement">ExtendedProtectionPolicyElement class object to be converted.</param>
        /// <returns>System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class object wrapped by passed ExtendedProtectionPolicyElement class object.</returns>
        public static implicit operator System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement(
            ExtendedProtectionPolicyElement extendedProtectionPolicyElement)
        {
            // The underlying element is returned by reference, so edits through it appear in every
            // wrapper around it.
            return extendedProtectionPolicyElement != null
                ? extendedProtectionPolicyElement
                    ._ExtendedProtectionPolicyElement
                : null;
        }

        /// <summary>
        /// Convert VallaRel.Common.ClrObject class object to ExtendedProtectionPolicyElement class object.
        /// </summary>
        /// <param name="rObject">VallaRel.Common.ClrObject class object to be converted.</param>
        /// <returns>ExtendedProtectionPolicyElement class object wrapped by passed VallaRel.Common.ClrObject class object.</returns>
        public static implicit operator ExtendedProtectionPolicyElement(
            ClrObject rObject)
        {
            // The unwrapped object must be an ExtendedProtectionPolicyElement or the cast throws
            // InvalidCastException; null input returns null.
            return rObject != null
                ? new ExtendedProtectionPolicyElement((System.Security.
                    Authentication.ExtendedProtection.Configuration
                    .ExtendedProtectionPolicyElement)ClrUtils
                    .UnwrapObject(
                        rObject))
                : null;
        }

        /// <summary>
        /// Convert ExtendedProtectionPolicyElement class object to VallaRel.Common.ClrObject class object.
        /// </summary>
        /// <param name="extendedProtectionPolicyElement">ExtendedProtectionPolicyElement class object to be converted.</param>
        /// <returns>VallaRel.Common.ClrObject class object wrapped by passed ExtendedProtectionPolicyElement class object.</returns>
        public static implicit operator ClrObject(
            ExtendedProtectionPolicyElement extendedProtectionPolicyElement)
        {
            // Null stays null so that ClrUtils.AsClrObject never receives a null element.
            return extendedProtectionPolicyElement != null
                ? ClrUtils.AsClrObject(
                    extendedProtectionPolicyElement
                        ._ExtendedProtectionPolicyElement)
                : null;
        }

        /// <summary>
        /// Gets or sets the policy from the element.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(0)]
        public System.Security.Authentication.ExtendedProtection.PolicyEnforcement PolicyEnforcement
        {
            get
            {
                // Enforcement is read straight from the wrapped element, so it always matches what
                // BuildPolicy will use.
                return
                    _ExtendedProtectionPolicyElement.PolicyEnforcement;
            }

            set
            {
                // Values are written through with no checking here; whether a value is accepted is
                // decided by the framework element.
                _ExtendedProtectionPolicyElement.PolicyEnforcement = value;
            }
        }

        /// <summary>
        /// Gets or sets a ProtectionScenario enumesration constant.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(1)]
        public System.Security.Authentication.ExtendedProtection.ProtectionScenario ProtectionScenario
        {
            get
            {
                // The scenario is read straight from the wrapped element and agrees with what
                // BuildPolicy will use.
                return
                    _ExtendedProtectionPolicyElement.ProtectionScenario;
            }

            set
            {
                // No range check is done here; the framework property decides which values are
                // valid.
                _ExtendedProtectionPolicyElement.
                    ProtectionScenario = value;
            }
        }

        /// <summary>
        /// Gets or sets a System.Security.Authentication.ExtendedProtection.Configuration.ServiceNameElementCollection which contains service names to match inbound services against if <see cref="ExtendedProtectionPolicyElement.ProtectionScenario">ProtectionScenario</see> equals TransportSelected.
        /// This member is a wrapper to 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.CustomServiceNames.
        /// </summary>
        [DispId(2)]
        public ServiceNameElementCollection CustomServiceNames
        {
            get
            {
                // There is no setter: names are added to the returned collection, which is live
                // and belongs to the wrapped element.
                return (ServiceNameElementCollection)
                    _ExtendedProtectionPolicyElement.CustomServiceNames;
            }
        }

        /// <summary>
        /// Gets the collection of attributes that are locked for this configuration element.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(3)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // This is a live view of the wrapped element's locks, converted to the library's
                // wrapper type.
                return (ConfigurationLockCollection)
                    _ExtendedProtectionPolicyElement.LockAttributes;
            }
        }

        /// <summary>
        /// Gets the collection of attributes that are not allowed to be defined in a lower level configuration file.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)
                    _ExtendedProtectionPolicyElement
                        .LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets a collection of the child elements that are locked for this configuration element.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(5)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)
                    _ExtendedProtectionPolicyElement.LockElements;
            }
        }

        /// <summary>
        /// Gets the collection of child elements that are not allowed to be defined in a lower level configuration file.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)
                    _ExtendedProtectionPolicyElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the element and all its attributes and elements are locked.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(7)]
        public bool LockItem
        {
            // Locking applies to the wrapped element, so every wrapper around that element sees
            // the change.
            get { return _ExtendedProtectionPolicyElement.LockItem; }

            set { _ExtendedProtectionPolicyElement.LockItem = value; }
        }

        /// <summary>
        /// Gets the information about the element that can only be obtained from the runtime view of configuration.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(8)]
        public ElementInformation ElementInformation
        {
            get
            {
                // The information object reflects the wrapped element, not this wrapper.
                return (ElementInformation)
                    _ExtendedProtectionPolicyElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the Configuration object that represents the merged and flattened view of the configuration element.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // This is the library's wrapper around the wrapped element's configuration; an
                // element created here without a file has none behind it.
                return (VallaRel.Configuration.Configuration)
                    _ExtendedProtectionPolicyElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Build the policy from this configuration element.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <returns>ExtendedProtectionPolicy created from this element.</returns>
        [DispId(10)]
        public ExtendedProtectionPolicy BuildPolicy()
        {
            // Each call builds a new policy from the element's current values, so later changes to
            // the element do not reach policies already built.
            return (ExtendedProtectionPolicy)
                _ExtendedProtectionPolicyElement.BuildPolicy();
        }

        /// <summary>
        /// Gets a value indicating whether the object is read-only.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <returns>true if the object is read-only; otherwise, false.</returns>
        [DispId(11)]
        public bool IsReadOnly()
        {
            // A read-only element throws on writes made through this wrapper's setters.
            return _ExtendedProtectionPolicyElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified object's value are equal to those of the current 
        /// VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <param name="compareTo">The object to compare with the current instance</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(12)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped so that a wrapper and its raw element compare the same
            // way.
            return
                _ExtendedProtectionPolicyElement.Equals(
                    ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified VallaRel.Common.ClrObject object's value are equal to those of the current 
        /// VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <param name="compareTo">The object to compare with the current instance</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            // This overload lets COM clients pass a ClrObject, which is unwrapped the same way.
            return
                _ExtendedProtectionPolicyElement.Equals(
                    ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Returns a hash code for the current VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <returns>A hash code for the current VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.</returns>
        [DispId(14)]
        public override int GetHashCode()
        {
            // The hash follows the wrapped element so that it stays consistent with Equals.
            return _ExtendedProtectionPolicyElement.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <returns>A string that represents the current VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement.</returns>
        [DispId(15)]
        public override string ToString()
        {
            // Text comes from the wrapped element.
            return _ExtendedProtectionPolicyElement.ToString();
        }

        /// <summary>
        /// Gets the VallaRel.Configuration.ConfigurationElement object for the current VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement object.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <returns>VallaRel.Configuration.ConfigurationElement object for the current VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement object.</returns>
        [DispId(16)]
        public VallaRel.Configuration.ConfigurationElement
            AsConfigurationElement()
        {
            // Rewraps the same element under the base configuration wrapper; no copy is made.
            return VallaRel.Common.ClrUtils.Wrap<ConfigurationElement>(
                _ExtendedProtectionPolicyElement);
        }

        /// <summary>
        /// Gets the type of the VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement object.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <returns>A VallaRel.Common.Type object that represents the exact runtime type of the current VallaRel.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement object.</returns>
        [DispId(17)]
        public new Type GetType()
        {
            // This hides object.GetType so that the wrapped framework type is reported.
            return _ExtendedProtectionPolicyElement.GetType();
        }

        /// <summary>
        /// Get type of this wrapper.
        /// </summary>
        /// <returns>Wrapper type.</returns>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType returns this wrapper's own type, whatever the member name suggests.
            return base.GetType();
        }

        /// <summary>
        /// Gets unwrap member.
        /// Wrapping member of the 
        /// System.Security.Authentication.ExtendedProtection.Configuration.ExtendedProtectionPolicyElement class
        /// </summary>
        /// <returns>Unwrapped object.</returns>
        [DispId(19)]
        public object Unwrap()
        {
            // Gives back the framework element for direct use with framework APIs.
            return _ExtendedProtectionPolicyElement;
        }

        /// <summary>
        /// Get representative pointer of the instance wrapped
        /// </summary>
        /// <returns>IntPtr which adresses the wrapped instance</returns>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped element.
            return VallaRel.Common.ClrUtils.AsPointer(
                _ExtendedProtectionPolicyElement);
        }

        /// <summary>
        /// Get representative ClrObject of the instance wrapped
        /// </summary>
        /// <returns>ClrObject referering the instance wrapped</returns>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // Unlike the implicit conversion, this does not check for null before calling
            // ClrUtils.AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(
                _ExtendedProtectionPolicyElement);
        }

    }
}
