/*
 * Wraps one System.ServiceModel LocalServiceSecuritySettingsElement behind the IClrObject
 * contract, with COM dispatch ids on its public members. A constructor fixes the single wrapped
 * element, and every member after that forwards to it with no caching, so reads always reflect the
 * element's current values. Implicit operators convert between the wrapper, the framework element
 * and ClrObject, and each of them returns null for null input. The Unwrap, AsPointer, AsClrObject
 * and AsServiceModelConfigurationElement methods expose the held element rather than the wrapper,
 * while GetWrappedType describes the wrapper itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Channels;
using VallaRel.Common;
using System.ServiceModel.Diagnostics;
using System.ServiceModel;


namespace VallaRel.ServiceModel.Configuration
{
    public class LocalServiceSecuritySettingsElement : IClrObject
    {

        /// <summary>
        /// The wrapped service-side element, and the wrapper's only field. It is written only
        /// during construction, so every member of one wrapper always targets the same element for
        /// its whole life.
        /// </summary>
        System.ServiceModel.Configuration.LocalServiceSecuritySettingsElement _LocalServiceSecuritySettingsElement;
        /// <summary>
        /// Keeps the reference it is given and does not check it. A null here is stored as is, and
        /// the first property access then throws NullReferenceException. The conversion operators
        /// avoid this by returning null instead of calling here with null.
        /// </summary>
        public LocalServiceSecuritySettingsElement(System.ServiceModel.Configuration.LocalServiceSecuritySettingsElement localServiceSecuritySettingsElement)
        {
            _LocalServiceSecuritySettingsElement = localServiceSecuritySettingsElement;
        }


        /// <summary>
        /// Starts from a newly built framework element, so every property begins at that element's
        /// own defaults.
        /// </summary>
        public LocalServiceSecuritySettingsElement()
        {
            _LocalServiceSecuritySettingsElement = new System.ServiceModel.Configuration.LocalServiceSecuritySettingsElement();
        }

        /// <summary>
        /// Accepts a wrapper typed as the common base and recovers the element with ClrUtils.UnWrap
        /// as the service settings type. The result goes unchecked to the storing constructor.
        /// AsServiceModelConfigurationElement is the reverse step.
        /// </summary>
        public LocalServiceSecuritySettingsElement(VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement servicemodelconfigurationelement)
          : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.LocalServiceSecuritySettingsElement>(servicemodelconfigurationelement))
        {
        }


        /// <summary>
        /// Allocates a fresh wrapper on each conversion, so two conversions of one element give
        /// different wrapper objects. Equality between them comes only from the delegating Equals,
        /// not from reference identity.
        /// </summary>
        public static implicit operator LocalServiceSecuritySettingsElement(System.ServiceModel.Configuration.LocalServiceSecuritySettingsElement localServiceSecuritySettingsElement)
        {
            if (localServiceSecuritySettingsElement != null) return new LocalServiceSecuritySettingsElement(localServiceSecuritySettingsElement);
            else return null;
        }
        /// <summary>
        /// Hands back the exact element held, not a copy, so later edits on either side are shared.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.LocalServiceSecuritySettingsElement(LocalServiceSecuritySettingsElement localServiceSecuritySettingsElement)
        {
            if (localServiceSecuritySettingsElement != null) return localServiceSecuritySettingsElement._LocalServiceSecuritySettingsElement;
            else return null;

        }

        public static implicit operator LocalServiceSecuritySettingsElement(ClrObject rObject)
        {
            // The cast to the framework type throws InvalidCastException at once when the
            // unwrapped object is of some other type.
            if (rObject != null) return new LocalServiceSecuritySettingsElement((System.ServiceModel.Configuration.LocalServiceSecuritySettingsElement)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator ClrObject(LocalServiceSecuritySettingsElement localServiceSecuritySettingsElement)
        {
            if (localServiceSecuritySettingsElement != null) return ClrUtils.AsClrObject(localServiceSecuritySettingsElement._LocalServiceSecuritySettingsElement);
            else return null;
        }

        /// <summary>
        /// DispIds here run from 0 to 31 in declaration order, and the numbering differs from the
        /// client wrapper's. For example, ReplayCacheSize is 3 here but 2 there, so ids cannot be
        /// shared between the two classes. Reordering or inserting members shifts the ids that
        /// late-bound callers use.
        /// </summary>
        [DispId(0)]
        public bool DetectReplays
        {
            get
            {
                return _LocalServiceSecuritySettingsElement.DetectReplays;
            }
            set
            {
                // Forwarded without checks. The wrapper never blocks a write, even when IsReadOnly
                // would report true.
                _LocalServiceSecuritySettingsElement.DetectReplays = value;
            }
        }



        [DispId(1)]
        public TimeSpan IssuedCookieLifetime
        {
            get
            {
                // Out of the element the value is cast to TimeSpan, and into it the value is cast
                // to System.TimeSpan. The element therefore always sees the framework time type,
                // whatever TimeSpan resolves to in this namespace.
                return (TimeSpan)_LocalServiceSecuritySettingsElement.IssuedCookieLifetime;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.IssuedCookieLifetime = (System.TimeSpan)value;
            }
        }



        [DispId(2)]
        public int MaxStatefulNegotiations
        {
            get
            {
                // A count passed through unchanged. Zero, negative or very large values are left
                // to the framework element to accept or reject.
                return _LocalServiceSecuritySettingsElement.MaxStatefulNegotiations;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.MaxStatefulNegotiations = value;
            }
        }



        [DispId(3)]
        public int ReplayCacheSize
        {
            get
            {
                return _LocalServiceSecuritySettingsElement.ReplayCacheSize;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.ReplayCacheSize = value;
            }
        }



        [DispId(4)]
        public TimeSpan MaxClockSkew
        {
            get
            {
                return (TimeSpan)_LocalServiceSecuritySettingsElement.MaxClockSkew;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.MaxClockSkew = (System.TimeSpan)value;
            }
        }



        [DispId(5)]
        public TimeSpan NegotiationTimeout
        {
            get
            {
                return (TimeSpan)_LocalServiceSecuritySettingsElement.NegotiationTimeout;
            }
            set
            {
                // Like the other time settings, this setter adds no range check. A zero or
                // negative TimeSpan reaches the element exactly as given.
                _LocalServiceSecuritySettingsElement.NegotiationTimeout = (System.TimeSpan)value;
            }
        }



        [DispId(6)]
        public TimeSpan ReplayWindow
        {
            get
            {
                return (TimeSpan)_LocalServiceSecuritySettingsElement.ReplayWindow;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.ReplayWindow = (System.TimeSpan)value;
            }
        }



        [DispId(7)]
        public TimeSpan InactivityTimeout
        {
            get
            {
                return (TimeSpan)_LocalServiceSecuritySettingsElement.InactivityTimeout;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.InactivityTimeout = (System.TimeSpan)value;
            }
        }



        [DispId(8)]
        public TimeSpan SessionKeyRenewalInterval
        {
            get
            {
                return (TimeSpan)_LocalServiceSecuritySettingsElement.SessionKeyRenewalInterval;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.SessionKeyRenewalInterval = (System.TimeSpan)value;
            }
        }



        [DispId(9)]
        public TimeSpan SessionKeyRolloverInterval
        {
            get
            {
                return (TimeSpan)_LocalServiceSecuritySettingsElement.SessionKeyRolloverInterval;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.SessionKeyRolloverInterval = (System.TimeSpan)value;
            }
        }



        [DispId(10)]
        public bool ReconnectTransportOnFailure
        {
            get
            {
                return _LocalServiceSecuritySettingsElement.ReconnectTransportOnFailure;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.ReconnectTransportOnFailure = value;
            }
        }



        [DispId(11)]
        public int MaxPendingSessions
        {
            get
            {
                return _LocalServiceSecuritySettingsElement.MaxPendingSessions;
            }
            set
            {
                // Another pass-through count. Any limit on pending sessions is applied by the
                // framework element, not by this wrapper.
                _LocalServiceSecuritySettingsElement.MaxPendingSessions = value;
            }
        }



        [DispId(12)]
        public int MaxCachedCookies
        {
            get
            {
                return _LocalServiceSecuritySettingsElement.MaxCachedCookies;
            }
            set
            {
                // Same pass-through rule for the cached-cookie count. A value of 0, for instance,
                // is forwarded as 0.
                _LocalServiceSecuritySettingsElement.MaxCachedCookies = value;
            }
        }



        [DispId(13)]
        public TimeSpan TimestampValidityDuration
        {
            get
            {
                return (TimeSpan)_LocalServiceSecuritySettingsElement.TimestampValidityDuration;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.TimestampValidityDuration = (System.TimeSpan)value;
            }
        }


        /// <summary>
        /// Read-only property. Each read converts the framework collection to the VallaRel type
        /// through a cast, which needs a conversion operator on that type because the two
        /// collection types are unrelated by inheritance.
        /// </summary>
        [DispId(14)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalServiceSecuritySettingsElement.LockAttributes;
            }
        }


        [DispId(15)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalServiceSecuritySettingsElement.LockAllAttributesExcept;
            }
        }


        [DispId(16)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalServiceSecuritySettingsElement.LockElements;
            }
        }


        [DispId(17)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalServiceSecuritySettingsElement.LockAllElementsExcept;
            }
        }


        /// <summary>
        /// The only lock setting here with a setter; it forwards straight to the element's
        /// LockItem.
        /// </summary>
        [DispId(18)]
        public bool LockItem
        {
            get
            {
                return _LocalServiceSecuritySettingsElement.LockItem;
            }
            set
            {
                _LocalServiceSecuritySettingsElement.LockItem = value;
            }
        }



        [DispId(19)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                // Built on each read by a cast from the framework object, as with the lock
                // collections above.
                return (VallaRel.Configuration.ElementInformation)_LocalServiceSecuritySettingsElement.ElementInformation;
            }
        }


        [DispId(20)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_LocalServiceSecuritySettingsElement.CurrentConfiguration;
            }
        }


        [DispId(21)]
        public bool IsReadOnly()
        {
            // Reflects the element's state only. No setter in this wrapper checks it first, so
            // callers must check it themselves to avoid writing to a locked element.
            return (bool)_LocalServiceSecuritySettingsElement.IsReadOnly();
        }


        [DispId(22)]
        public override bool Equals(System.Object compareTo)
        {
            // The argument is passed through ClrUtils.UnwrapObject, and the element's Equals then
            // gives the answer. The wrapper object itself is never compared.
            return (bool)_LocalServiceSecuritySettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        [DispId(23)]
        public bool Equals(ClrObject compareTo)
        {
            // Picked by overload resolution when the argument is statically a ClrObject, and
            // otherwise identical to the override above.
            return (bool)_LocalServiceSecuritySettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        [DispId(24)]
        public override int GetHashCode()
        {
            // Hashes the element, not the wrapper, so hashing stays consistent with the delegating
            // Equals.
            return (int)_LocalServiceSecuritySettingsElement.GetHashCode();
        }


        [DispId(25)]
        public override System.String ToString()
        {
            return (System.String)_LocalServiceSecuritySettingsElement.ToString();
        }


        [DispId(26)]
        public VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Passes the element to ClrUtils.Wrap under the base wrapper type. This undoes the
            // narrowing that the ServiceModelConfigurationElement constructor performs.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement>(_LocalServiceSecuritySettingsElement);
        }


        [DispId(27)]
        public new VallaRel.Type GetType()
        {
            // The new modifier hides Object.GetType instead of overriding it, so code holding this
            // wrapper as an object still calls Object.GetType. This version returns the element's
            // runtime type, converted to VallaRel.Type by the return.
            return (System.Type)_LocalServiceSecuritySettingsElement.GetType();
        }


        [DispId(28)]
        public System.Type GetWrappedType()
        {
            // base.GetType() resolves to Object.GetType, so this returns the runtime type of the
            // wrapper instance, not of the held element.
            return (System.Type)(base.GetType());
        }

        [DispId(29)]
        public object Unwrap()
        {
            // Gives out the element reference itself, so writes made through it are visible
            // through this wrapper's getters.
            return _LocalServiceSecuritySettingsElement;
        }


        [DispId(30)]
        public IntPtr AsPointer()
        {
            // Passes the held element, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_LocalServiceSecuritySettingsElement);
        }


        [DispId(31)]
        public ClrObject AsClrObject()
        {
            // Matches the implicit ClrObject conversion, minus its null check, which has no effect
            // when called on an existing instance.
            return ClrUtils.AsClrObject(_LocalServiceSecuritySettingsElement);
        }
    }
}
