/*
 * Wraps one framework RSA configuration element and forwards every member to it, exposing them to
 * COM under dispatch ids 0 to 18. Implicit conversions move between this wrapper, the bare
 * framework element and a ClrObject; each maps null to null. Getters for lock collections, element
 * information and the owning configuration cast the framework result to its VallaRel counterpart.
 * AsConfigurationElement and the ConfigurationElement constructor are inverses, so an element can
 * travel as the generic wrapper and be rewrapped here.
 */
using VallaRel.Common;
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.ServiceModel.PeerResolvers;
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel RSA element for COM hosts; Value is passed through as a string
    /// untouched.
    /// </summary>
    public class RsaElement : IClrObject
    {
        /// <summary>
        /// The one framework element that every member reads and writes; only the constructors
        /// assign it, so a wrapper never switches to another element.
        /// </summary>
        private System.ServiceModel.Configuration.RsaElement _RsaElement;

        /// <summary>
        /// Stores the reference without a null check; a wrapper built around null fails on its
        /// first member call, while the implicit conversion below returns null instead.
        /// </summary>
        public RsaElement(System.ServiceModel.Configuration.RsaElement rsaElement)
        {
            _RsaElement = rsaElement;
        }
    
        public RsaElement()
        {
            // Builds a fresh framework element instead of wrapping an existing one.
            _RsaElement = new System.ServiceModel.Configuration.RsaElement();
        }
    
        /// <summary>
        /// Unwrapping fails if the generic element does not hold an RSA element.
        /// </summary>
        public RsaElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.RsaElement>(configurationelement))
        {
        }
    
        public static implicit operator RsaElement(System.ServiceModel.Configuration.RsaElement rsaElement)
        {
            // The object cast makes this a plain reference test, so null maps to null.
            if ((object)rsaElement != null)
            {
                return new RsaElement(rsaElement);
            }
            return null;
        }
    
        public static implicit operator System.ServiceModel.Configuration.RsaElement(RsaElement rsaElement)
        {
            if (rsaElement != null)
            {
                // Hands back the held instance itself, so changes through either reference affect
                // both.
                return rsaElement._RsaElement;
            }
            return null;
        }
        
        /// <summary>
        /// A wrapper around a non-RSA object throws at the cast; only null gives null.
        /// </summary>
        public static implicit operator RsaElement(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new RsaElement((System.ServiceModel.Configuration.RsaElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        public static implicit operator ClrObject(RsaElement rsaElement)
        {
            if (rsaElement != null)
            {
                // The ClrObject is built from the framework element, not from this wrapper,
                // matching what AsClrObject returns.
                return VallaRel.Common.ClrUtils.AsClrObject(rsaElement._RsaElement);
            }
            return null;
        }
    
        /// <summary>
        /// Dispatch ids here are what COM callers bind to; renumbering breaks hosts built against
        /// them.
        /// </summary>
        [DispIdAttribute(0)]
        public System.String Value
        {
            get
            {
                return _RsaElement.Value;
            }

            set
            {
                // Forwarded unchanged, so the framework element's validation and read-only checks
                // decide whether the value is accepted.
                _RsaElement.Value = value;
            }
        }

        [DispIdAttribute(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // Nothing is cached; each read goes back to the framework element and casts its
                // current collection to the VallaRel type.
                return (VallaRel.Configuration.ConfigurationLockCollection) _RsaElement.LockAttributes;
            }
        }

        [DispIdAttribute(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _RsaElement.LockAllAttributesExcept;
            }
        }

        [DispIdAttribute(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _RsaElement.LockElements;
            }
        }

        [DispIdAttribute(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection) _RsaElement.LockAllElementsExcept;
            }
        }

        [DispIdAttribute(5)]
        public System.Boolean LockItem
        {
            get
            {
                return _RsaElement.LockItem;
            }

            set
            {
                // Writes straight through, so a read-only framework element decides the outcome.
                _RsaElement.LockItem = value;
            }
        }

        [DispIdAttribute(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation) _RsaElement.ElementInformation;
            }
        }

        [DispIdAttribute(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration) _RsaElement.CurrentConfiguration;
            }
        }

        [DispIdAttribute(8)]
        public System.Boolean IsReadOnly()
        {
            return _RsaElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped first, so wrapper and bare element compare the same way.
        /// </summary>
        [DispIdAttribute(9)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _RsaElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(10)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            // Takes the same unwrap path as the object overload, so a ClrObject argument compares
            // like the element it holds.
            return _RsaElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispIdAttribute(11)]
        public override System.Int32 GetHashCode()
        {
            // Forwarded so that a wrapper and its bare element hash alike, keeping hashing
            // consistent with the unwrapping Equals.
            return _RsaElement.GetHashCode();
        }

        [DispIdAttribute(12)]
        public override System.String ToString()
        {
            return _RsaElement.ToString();
        }

        [DispIdAttribute(13)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Gives the generic wrapper over this same instance; passing it to the
            // ConfigurationElement constructor yields an RSA wrapper again.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_RsaElement);
        }

        /// <summary>
        /// Hides object.GetType to report the framework type; GetWrappedType gives the wrapper
        /// class.
        /// </summary>
        [DispIdAttribute(14)]
        public VallaRel.Type GetType()
        {
            return _RsaElement.GetType();
        }

        [DispIdAttribute(15)]
        public System.Type GetWrappedType()
        {
            // Non-virtual object call, so it cannot reach the hiding GetType above.
            return base.GetType();
        }

        [DispIdAttribute(16)]
        public System.Object Unwrap()
        {
            // Returns the live instance this wrapper forwards to, not a copy.
            return _RsaElement;
        }

        [DispIdAttribute(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_RsaElement);
        }

        [DispIdAttribute(18)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion, without its null check on the
            // wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_RsaElement);
        }
        
    }
}
