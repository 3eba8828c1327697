/*
 * Wraps one framework StateElement from workflow tracking configuration so that callers using this
 * library's ClrObject and COM dispatch conventions can read and change it. Each property and
 * method forwards to the single wrapped instance in the private field. Results are converted into
 * the library's wrapper types on the way out, and arguments are unwrapped on the way in. Implicit
 * conversions link the wrapper, the framework type and ClrObject in both directions, and each one
 * maps null to null instead of wrapping it.
 */
namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System.ServiceModel.Activities.Tracking.Configuration;

    public class StateElement : IClrObject
    {
        /// <summary>
        /// The one framework instance that every member reads and writes; only the constructors
        /// assign it, and nothing reassigns it afterwards.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.StateElement _StateElement;

        /// <summary>
        /// Stores the given instance as it is, with no null check, so a null here surfaces as a
        /// NullReferenceException at the first member call.
        /// </summary>
        public StateElement(System.ServiceModel.Activities.Tracking.Configuration.StateElement stateElement)
        {
            _StateElement = stateElement;
        }

        public StateElement()
        {
            // Starts from a newly constructed framework element instead of an existing one.
            _StateElement = new System.ServiceModel.Activities.Tracking.Configuration.StateElement();
        }

        /// <summary>
        /// Takes the wrapper of the base tracking element, gets the framework StateElement behind
        /// it from ClrUtils.UnWrap, and passes that to the wrapping constructor.
        /// </summary>
        public StateElement(TrackingConfigurationElement trackingconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.StateElement>(trackingconfigurationelement))
        { }

        public static implicit operator StateElement(System.ServiceModel.Activities.Tracking.Configuration.StateElement stateElement)
        {
            // A null framework element stays null instead of becoming a wrapper around nothing.
            if (stateElement != null)
            {
                return new StateElement(stateElement);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.StateElement(StateElement stateElement)
        {
            if (stateElement != null)
            {
                // Returns the stored reference itself, so changes made through the wrapper and
                // through the framework object are seen on both sides.
                return stateElement._StateElement;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator StateElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // framework StateElement.
                return new StateElement((System.ServiceModel.Activities.Tracking.Configuration.StateElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(StateElement stateElement)
        {
            if (stateElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(stateElement._StateElement);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DispId values are the dispatch identifiers that COM clients bind to, running 0 to 20 in
        /// this class; renumbering one changes which member such a client reaches.
        /// </summary>
        [DispId(0)]
        public object ElementKey
        {
            get
            {
                return _StateElement.ElementKey;
            }
        }

        [DispId(1)]
        public ClrObject ElementKey_
        {
            get
            {
                // Gives the same key as ElementKey, passed through ClrUtils.AsClrObject for
                // callers that take a ClrObject instead of an object.
                return VallaRel.Common.ClrUtils.AsClrObject((object)_StateElement.ElementKey);
            }
        }

        [DispId(2)]
        public string Name
        {
            get
            {
                return _StateElement.Name;
            }
            set
            {
                _StateElement.Name = value;
            }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)_StateElement.LockAttributes;
            }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_StateElement.LockAllAttributesExcept;
            }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_StateElement.LockElements;
            }
        }

        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_StateElement.LockAllElementsExcept;
            }
        }

        [DispId(7)]
        public bool LockItem
        {
            get
            {
                return _StateElement.LockItem;
            }
            set
            {
                _StateElement.LockItem = value;
            }
        }

        [DispId(8)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_StateElement.ElementInformation;
            }
        }

        [DispId(9)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)_StateElement.CurrentConfiguration;
            }
        }

        [DispId(10)]
        public bool IsReadOnly()
        {
            return _StateElement.IsReadOnly();
        }

        [DispId(11)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // two framework instances; GetHashCode below delegates in the same way, which keeps
            // the two consistent.
            return _StateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(12)]
        public bool Equals(ClrObject compareTo)
        {
            return _StateElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _StateElement.GetHashCode();
        }

        [DispId(14)]
        public override string ToString()
        {
            return _StateElement.ToString();
        }

        [DispId(15)]
        public TrackingConfigurationElement AsTrackingConfigurationElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<TrackingConfigurationElement>(_StateElement);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped framework element.
        /// </summary>
        [DispId(16)]
        public new VallaRel.Type GetType()
        {
            return _StateElement.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType called on this wrapper, so this returns the wrapper's
            // own type, the opposite of GetType above.
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _StateElement;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_StateElement);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_StateElement);
        }
    }
}
