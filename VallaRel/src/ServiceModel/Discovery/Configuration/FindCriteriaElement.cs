/*
 * Wraps a framework find-criteria configuration element, which holds the settings for a discovery
 * search, behind the VallaRel IClrObject surface. Members forward to one held framework element.
 * ScopeMatchBy, Duration, MaxResults and LockItem can be written, and their setters store straight
 * into that element. Implicit conversions map between the wrapper, the framework element and
 * ClrObject, with null mapped to null. DiscoveryClientSettingsElement.FindCriteria obtains
 * instances of this class through the conversion from the framework element.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel.Discovery.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class FindCriteriaElement : IClrObject
    {
        /// <summary>
        /// The framework element behind every member. Only the constructors set it.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.FindCriteriaElement _FindCriteriaElement;

        /// <summary>
        /// Stores the argument without copying or checking it. A null argument makes later member
        /// calls throw NullReferenceException.
        /// </summary>
        public FindCriteriaElement(System.ServiceModel.Discovery.Configuration.FindCriteriaElement findCriteriaElement)
        {
            _FindCriteriaElement = findCriteriaElement;
        }

        /// <summary>
        /// Creates a fresh framework element that holds default criteria.
        /// </summary>
        public FindCriteriaElement()
        {
            _FindCriteriaElement = new System.ServiceModel.Discovery.Configuration.FindCriteriaElement();
        }

        /// <summary>
        /// Unwraps a general configuration-element wrapper through ClrUtils.UnWrap.
        /// AsConfigurationElement is the reverse.
        /// </summary>
        public FindCriteriaElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.FindCriteriaElement>(configurationelement))
        {
        }

        #region Conversion

        /// <summary>
        /// DiscoveryClientSettingsElement.FindCriteria runs through this conversion, so each read
        /// there yields a new wrapper, or null when the framework value is null.
        /// </summary>
        public static implicit operator FindCriteriaElement(System.ServiceModel.Discovery.Configuration.FindCriteriaElement findCriteriaElement)
        {
            if (findCriteriaElement != null)
            {
                return new FindCriteriaElement(findCriteriaElement);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Discovery.Configuration.FindCriteriaElement(FindCriteriaElement findCriteriaElement)
        {
            if (findCriteriaElement != null)
            {
                // Returns the held element itself, so edits made through the framework type and
                // through this wrapper touch the same object.
                return findCriteriaElement._FindCriteriaElement;
            }
            return null;
        }

        public static implicit operator FindCriteriaElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Casts the unwrapped object. A different type throws InvalidCastException, and a
                // null unwrap result yields a wrapper that holds null.
                return new FindCriteriaElement((System.ServiceModel.Discovery.Configuration.FindCriteriaElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(FindCriteriaElement findCriteriaElement)
        {
            if (findCriteriaElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(findCriteriaElement._FindCriteriaElement);
            }
            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// DispIds count up from 0 in declaration order and act as fixed dispatch identifiers for
        /// late-bound callers.
        /// </summary>
        [DispId( 0)]
        public ContractTypeNameElementCollection ContractTypeNames
        {
            get
            {
                return _FindCriteriaElement.ContractTypeNames;
            }
        }

        [DispId( 1)]
        public ScopeElementCollection Scopes
        {
            get
            {
                return _FindCriteriaElement.Scopes;
            }
        }

        [DispId( 2)]
        public Uri ScopeMatchBy
        {
            get
            {
                return _FindCriteriaElement.ScopeMatchBy;
            }

            set
            {
                // Stored unchecked here, so any validation of the Uri is left to the framework
                // element.
                _FindCriteriaElement.ScopeMatchBy = value;
            }
        }

        [DispId( 3)]
        public VallaRel.ServiceModel.Configuration.XmlElementElementCollection Extensions
        {
            get
            {
                return _FindCriteriaElement.Extensions;
            }
        }

        [DispId( 4)]
        public TimeSpan Duration
        {
            get
            {
                return _FindCriteriaElement.Duration;
            }

            set
            {
                // Goes straight into the held element without any range check in this wrapper.
                _FindCriteriaElement.Duration = value;
            }
        }

        [DispId( 5)]
        public int MaxResults
        {
            get
            {
                return _FindCriteriaElement.MaxResults;
            }

            set
            {
                // No bounds are applied here. Any limits on the count come from the framework
                // element's setter.
                _FindCriteriaElement.MaxResults = value;
            }
        }

        [DispId( 6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _FindCriteriaElement.LockAttributes;
            }
        }

        [DispId( 7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _FindCriteriaElement.LockAllAttributesExcept;
            }
        }

        [DispId( 8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _FindCriteriaElement.LockElements;
            }
        }

        [DispId( 9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _FindCriteriaElement.LockAllElementsExcept;
            }
        }

        [DispId( 10)]
        public bool LockItem
        {
            get
            {
                return _FindCriteriaElement.LockItem;
            }

            set
            {
                // Writes the lock into the held element itself.
                _FindCriteriaElement.LockItem = value;
            }
        }

        [DispId( 11)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _FindCriteriaElement.ElementInformation;
            }
        }

        [DispId( 12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _FindCriteriaElement.CurrentConfiguration;
            }
        }

        [DispId( 13)]
        public bool IsReadOnly()
        {
            return _FindCriteriaElement.IsReadOnly();
        }

        [DispId( 14)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument first and then uses the framework element's own Equals.
            return _FindCriteriaElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId( 15)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _FindCriteriaElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId( 16)]
        public override int GetHashCode()
        {
            // Uses the held element's hash to match the delegated Equals.
            return _FindCriteriaElement.GetHashCode();
        }

        [DispId( 17)]
        public override string ToString()
        {
            return _FindCriteriaElement.ToString();
        }

        [DispId( 18)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            // Hands the held element to ClrUtils.Wrap so it can be used as the general
            // configuration-element wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_FindCriteriaElement);
        }

        [DispId( 19)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework element's type. A call through an
            // object-typed reference gets the wrapper's type instead.
            return _FindCriteriaElement.GetType();
        }

        [DispId( 20)]
        public Type GetWrappedType()
        {
            // object.GetType through base, so this is the wrapper's own runtime type.
            return base.GetType();
        }

        [DispId( 21)]
        public object Unwrap()
        {
            // The held reference, not a copy.
            return _FindCriteriaElement;
        }

        [DispId( 22)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the held element through ClrUtils.AsPointer, not from this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_FindCriteriaElement);
        }

        [DispId( 23)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FindCriteriaElement);
        }

        #endregion

    }
}
