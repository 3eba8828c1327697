/*
 * Wraps one System.ServiceModel LocalClientSecuritySettingsElement so it can be handled through
 * the IClrObject contract and through COM dispatch ids. A constructor sets the wrapped element
 * once, and every property and method reads or writes straight through it; the wrapper keeps no
 * other state. The four implicit operators move between the wrapper, the framework element and
 * ClrObject, and each of them maps null to null. Unwrap, AsPointer, AsClrObject and
 * AsServiceModelConfigurationElement hand the same held element back to the caller or to ClrUtils.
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
    public class LocalClientSecuritySettingsElement : IClrObject
    {

        /// <summary>
        /// This is the only state: the framework element that every member forwards to. Only
        /// constructors assign it, so a wrapper never switches elements. The element itself stays
        /// mutable, both through the setters here and through anyone else who holds it, such as a
        /// caller of Unwrap.
        /// </summary>
        System.ServiceModel.Configuration.LocalClientSecuritySettingsElement _LocalClientSecuritySettingsElement;
        /// <summary>
        /// Stores the given element as is, with no null check. If null is passed, every later
        /// member dereferences a null field and throws NullReferenceException. The implicit
        /// operators below screen out null before they reach this constructor.
        /// </summary>
        public LocalClientSecuritySettingsElement(System.ServiceModel.Configuration.LocalClientSecuritySettingsElement localClientSecuritySettingsElement)
        {
            _LocalClientSecuritySettingsElement = localClientSecuritySettingsElement;
        }


        /// <summary>
        /// Builds a new framework element, so the wrapper starts from that element's own defaults
        /// rather than from any loaded configuration.
        /// </summary>
        public LocalClientSecuritySettingsElement()
        {
            _LocalClientSecuritySettingsElement = new System.ServiceModel.Configuration.LocalClientSecuritySettingsElement();
        }

        /// <summary>
        /// Narrows a base-typed wrapper. ClrUtils.UnWrap pulls out the element as the client
        /// settings type and hands it to the storing constructor, which does not check the result
        /// for null. AsServiceModelConfigurationElement goes the other way.
        /// </summary>
        public LocalClientSecuritySettingsElement(VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement servicemodelconfigurationelement)
          : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.LocalClientSecuritySettingsElement>(servicemodelconfigurationelement))
        {
        }


        /// <summary>
        /// Each conversion builds a new wrapper, so converting one element twice gives two distinct
        /// wrapper objects. They differ by reference, but Equals and GetHashCode still agree
        /// because both delegate to the single element.
        /// </summary>
        public static implicit operator LocalClientSecuritySettingsElement(System.ServiceModel.Configuration.LocalClientSecuritySettingsElement localClientSecuritySettingsElement)
        {
            if (localClientSecuritySettingsElement != null) return new LocalClientSecuritySettingsElement(localClientSecuritySettingsElement);
            else return null;
        }
        /// <summary>
        /// Returns the held reference itself, not a copy, so edits made on the result show through
        /// this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.LocalClientSecuritySettingsElement(LocalClientSecuritySettingsElement localClientSecuritySettingsElement)
        {
            if (localClientSecuritySettingsElement != null) return localClientSecuritySettingsElement._LocalClientSecuritySettingsElement;
            else return null;
        }

        /// <summary>
        /// The object returned by ClrUtils.UnwrapObject is cast to the framework type. An object of
        /// any other type throws InvalidCastException here rather than at first use.
        /// </summary>
        public static implicit operator LocalClientSecuritySettingsElement(ClrObject rObject)
        {
            if (rObject != null) return new LocalClientSecuritySettingsElement((System.ServiceModel.Configuration.LocalClientSecuritySettingsElement)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator ClrObject(LocalClientSecuritySettingsElement localClientSecuritySettingsElement)
        {
            if (localClientSecuritySettingsElement != null) return ClrUtils.AsClrObject(localClientSecuritySettingsElement._LocalClientSecuritySettingsElement);
            else return null;
        }

        /// <summary>
        /// DispIds run from 0 to 28 in declaration order. A late-bound caller that cached an id
        /// reaches a different member if members are inserted or reordered. Ids belong to each
        /// class: DetectReplays is 1 here but 0 in the service-side wrapper.
        /// </summary>
        [DispId(0)]
        public bool CacheCookies
        {
            get
            {
                return _LocalClientSecuritySettingsElement.CacheCookies;
            }
            set
            {
                // The wrapper does no validation, so values reach the framework element unchanged.
                // If that element is read-only (see IsReadOnly), any failure comes from the
                // element.
                _LocalClientSecuritySettingsElement.CacheCookies = value;
            }
        }



        [DispId(1)]
        public bool DetectReplays
        {
            get
            {
                return _LocalClientSecuritySettingsElement.DetectReplays;
            }
            set
            {
                _LocalClientSecuritySettingsElement.DetectReplays = value;
            }
        }



        [DispId(2)]
        public int ReplayCacheSize
        {
            get
            {
                return _LocalClientSecuritySettingsElement.ReplayCacheSize;
            }
            set
            {
                // Passed through as is. Any range rule for this count, for example on zero or
                // negative values, is enforced by the framework element if at all, not here.
                _LocalClientSecuritySettingsElement.ReplayCacheSize = value;
            }
        }



        [DispId(3)]
        public TimeSpan MaxClockSkew
        {
            get
            {
                // The getter casts to TimeSpan and the setter to System.TimeSpan. The property
                // therefore carries whatever type TimeSpan names in this namespace, while the
                // element always receives System.TimeSpan.
                return (TimeSpan)_LocalClientSecuritySettingsElement.MaxClockSkew;
            }
            set
            {
                _LocalClientSecuritySettingsElement.MaxClockSkew = (System.TimeSpan)value;
            }
        }



        [DispId(4)]
        public TimeSpan MaxCookieCachingTime
        {
            get
            {
                return (TimeSpan)_LocalClientSecuritySettingsElement.MaxCookieCachingTime;
            }
            set
            {
                _LocalClientSecuritySettingsElement.MaxCookieCachingTime = (System.TimeSpan)value;
            }
        }



        [DispId(5)]
        public TimeSpan ReplayWindow
        {
            get
            {
                return (TimeSpan)_LocalClientSecuritySettingsElement.ReplayWindow;
            }
            set
            {
                _LocalClientSecuritySettingsElement.ReplayWindow = (System.TimeSpan)value;
            }
        }



        [DispId(6)]
        public TimeSpan SessionKeyRenewalInterval
        {
            get
            {
                return (TimeSpan)_LocalClientSecuritySettingsElement.SessionKeyRenewalInterval;
            }
            set
            {
                _LocalClientSecuritySettingsElement.SessionKeyRenewalInterval = (System.TimeSpan)value;
            }
        }



        [DispId(7)]
        public TimeSpan SessionKeyRolloverInterval
        {
            get
            {
                return (TimeSpan)_LocalClientSecuritySettingsElement.SessionKeyRolloverInterval;
            }
            set
            {
                _LocalClientSecuritySettingsElement.SessionKeyRolloverInterval = (System.TimeSpan)value;
            }
        }



        [DispId(8)]
        public bool ReconnectTransportOnFailure
        {
            get
            {
                return _LocalClientSecuritySettingsElement.ReconnectTransportOnFailure;
            }
            set
            {
                _LocalClientSecuritySettingsElement.ReconnectTransportOnFailure = value;
            }
        }



        [DispId(9)]
        public TimeSpan TimestampValidityDuration
        {
            get
            {
                return (TimeSpan)_LocalClientSecuritySettingsElement.TimestampValidityDuration;
            }
            set
            {
                _LocalClientSecuritySettingsElement.TimestampValidityDuration = (System.TimeSpan)value;
            }
        }



        [DispId(10)]
        public int CookieRenewalThresholdPercentage
        {
            get
            {
                // An int percentage passed straight through without clamping or scaling, so a
                // value of 60 reaches the element as 60.
                return _LocalClientSecuritySettingsElement.CookieRenewalThresholdPercentage;
            }
            set
            {
                _LocalClientSecuritySettingsElement.CookieRenewalThresholdPercentage = value;
            }
        }


        /// <summary>
        /// Get-only. Each read casts the framework collection to the VallaRel type, which relies on
        /// a conversion operator declared with that type because the framework collection does not
        /// derive from it.
        /// </summary>
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalClientSecuritySettingsElement.LockAttributes;
            }
        }


        [DispId(12)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalClientSecuritySettingsElement.LockAllAttributesExcept;
            }
        }


        [DispId(13)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalClientSecuritySettingsElement.LockElements;
            }
        }


        [DispId(14)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_LocalClientSecuritySettingsElement.LockAllElementsExcept;
            }
        }


        /// <summary>
        /// Unlike the lock collections, this one is settable and forwards to the element's
        /// LockItem.
        /// </summary>
        [DispId(15)]
        public bool LockItem
        {
            get
            {
                return _LocalClientSecuritySettingsElement.LockItem;
            }
            set
            {
                _LocalClientSecuritySettingsElement.LockItem = value;
            }
        }



        [DispId(16)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                // Converted by cast from the framework object, just as the lock collections are.
                return (VallaRel.Configuration.ElementInformation)_LocalClientSecuritySettingsElement.ElementInformation;
            }
        }


        [DispId(17)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_LocalClientSecuritySettingsElement.CurrentConfiguration;
            }
        }


        /// <summary>
        /// Answers from the element. The setters above do not consult it, so a caller who wants to
        /// avoid a failing write should check this first.
        /// </summary>
        [DispId(18)]
        public bool IsReadOnly()
        {
            return (bool)_LocalClientSecuritySettingsElement.IsReadOnly();
        }


        [DispId(19)]
        public override bool Equals(System.Object compareTo)
        {
            // The argument passes through ClrUtils.UnwrapObject before it reaches the element's
            // Equals. The element alone decides the outcome, and this wrapper's identity plays no
            // part.
            return (bool)_LocalClientSecuritySettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        /// <summary>
        /// This overload is chosen at compile time when the argument's static type is ClrObject.
        /// Otherwise it follows the same path as the override above.
        /// </summary>
        [DispId(20)]
        public bool Equals(ClrObject compareTo)
        {
            return (bool)_LocalClientSecuritySettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }


        [DispId(21)]
        public override int GetHashCode()
        {
            // Delegates to the element so that wrappers which Equals judges equal also hash alike,
            // as hashed collections of wrappers require.
            return (int)_LocalClientSecuritySettingsElement.GetHashCode();
        }


        [DispId(22)]
        public override System.String ToString()
        {
            return (System.String)_LocalClientSecuritySettingsElement.ToString();
        }


        /// <summary>
        /// Inverse of the constructor that takes a ServiceModelConfigurationElement: the same
        /// element goes to ClrUtils.Wrap under the base wrapper type.
        /// </summary>
        [DispId(23)]
        public VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement>(_LocalClientSecuritySettingsElement);
        }


        /// <summary>
        /// The new modifier hides Object.GetType rather than overriding it, so a call through an
        /// object-typed reference still gets Object.GetType. This method reports the held element's
        /// runtime type, converted to VallaRel.Type on return.
        /// </summary>
        [DispId(24)]
        public new VallaRel.Type GetType()
        {
            return (System.Type)_LocalClientSecuritySettingsElement.GetType();
        }


        /// <summary>
        /// base.GetType() is Object.GetType, which yields the runtime type of this wrapper
        /// instance, not of the held element. GetType above reports the element's type instead.
        /// </summary>
        [DispId(25)]
        public System.Type GetWrappedType()
        {
            return (System.Type)(base.GetType());
        }

        /// <summary>
        /// Returns the held element itself, so changes made through it are seen by this wrapper's
        /// properties.
        /// </summary>
        [DispId(26)]
        public object Unwrap()
        {
            return _LocalClientSecuritySettingsElement;
        }


        /// <summary>
        /// The element, not the wrapper, is what goes to ClrUtils.AsPointer.
        /// </summary>
        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LocalClientSecuritySettingsElement);
        }


        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion above. That conversion's null
        /// check never triggers here, because an instance already exists.
        /// </summary>
        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LocalClientSecuritySettingsElement);
        }
    }
}
