/*
 * Exposes a framework StateMachineStateQueryElementCollection from workflow tracking configuration
 * through this library's wrapper conventions. One private field holds the framework collection,
 * and the indexer, Add, Remove, IndexOf and the other members forward to it. Elements cross the
 * boundary as StateMachineStateQueryElement wrappers, and results such as the enumerator, the sync
 * root and the lock collections are converted into library types. Implicit conversions link the
 * wrapper, the framework type and ClrObject, mapping null to null. The As methods pass the same
 * framework collection to ClrUtils.Wrap to view it as its generic tracking base, as ICollection or
 * as IEnumerable.
 */
namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System.ServiceModel.Activities.Tracking.Configuration;

    public class StateMachineStateQueryElementCollection : IClrObject
    {
        /// <summary>
        /// Holds the framework collection; only the constructors assign it, so every member acts on
        /// whatever instance was supplied when the wrapper was built.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElementCollection _StateMachineStateQueryElementCollection;

        /// <summary>
        /// No null check is made, so a null argument leaves every later member call to fail with a
        /// NullReferenceException.
        /// </summary>
        public StateMachineStateQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElementCollection stateMachineStateQueryElementCollection)
        {
            _StateMachineStateQueryElementCollection = stateMachineStateQueryElementCollection;
        }

        public StateMachineStateQueryElementCollection()
        {
            // Builds a new, empty framework collection to wrap.
            _StateMachineStateQueryElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElementCollection();
        }

        /// <summary>
        /// Gets the framework state-machine collection behind the generic tracking collection
        /// wrapper from ClrUtils.UnWrap and passes it to the wrapping constructor.
        /// </summary>
        public StateMachineStateQueryElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElementCollection>(trackingconfigurationcollection))
        { }

        public static implicit operator StateMachineStateQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElementCollection stateMachineStateQueryElementCollection)
        {
            if (stateMachineStateQueryElementCollection != null)
            {
                return new StateMachineStateQueryElementCollection(stateMachineStateQueryElementCollection);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElementCollection(StateMachineStateQueryElementCollection stateMachineStateQueryElementCollection)
        {
            if (stateMachineStateQueryElementCollection != null)
            {
                // Hands back the stored reference, so the framework collection and the wrapper
                // share every addition and removal.
                return stateMachineStateQueryElementCollection._StateMachineStateQueryElementCollection;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator StateMachineStateQueryElementCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if ClrUtils.UnwrapObject yields an object
                // of any other type.
                return new StateMachineStateQueryElementCollection((System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(StateMachineStateQueryElementCollection stateMachineStateQueryElementCollection)
        {
            if (stateMachineStateQueryElementCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(stateMachineStateQueryElementCollection._StateMachineStateQueryElementCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DispIds 0 to 33 are the COM dispatch identifiers; clients that bind by identifier depend
        /// on each number staying with its member.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _StateMachineStateQueryElementCollection.CollectionType;
            }
        }

        [DispId(1)]
        public StateMachineStateQueryElement this[int index]
        {
            get
            {
                // The getter casts the framework element at the index into the
                // StateMachineStateQueryElement wrapper, and the setter hands the wrapper value to
                // the framework indexer, so the wrapper converts to the framework element at that
                // assignment.
                return (StateMachineStateQueryElement)this._StateMachineStateQueryElementCollection[index];
            }
            set
            {
                this._StateMachineStateQueryElementCollection[index] = value;
            }
        }

        [DispId(2)]
        public int Count
        {
            get
            {
                return _StateMachineStateQueryElementCollection.Count;
            }
        }

        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _StateMachineStateQueryElementCollection.EmitClear;
            }
            set
            {
                _StateMachineStateQueryElementCollection.EmitClear = value;
            }
        }

        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _StateMachineStateQueryElementCollection.IsSynchronized;
            }
        }

        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _StateMachineStateQueryElementCollection.SyncRoot;
            }
        }

        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Gives the same object as SyncRoot, passed through ClrUtils.AsClrObject for
                // callers that need a ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_StateMachineStateQueryElementCollection.SyncRoot);
            }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)_StateMachineStateQueryElementCollection.LockAttributes;
            }
        }

        [DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_StateMachineStateQueryElementCollection.LockAllAttributesExcept;
            }
        }

        [DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_StateMachineStateQueryElementCollection.LockElements;
            }
        }

        [DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_StateMachineStateQueryElementCollection.LockAllElementsExcept;
            }
        }

        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return _StateMachineStateQueryElementCollection.LockItem;
            }
            set
            {
                _StateMachineStateQueryElementCollection.LockItem = value;
            }
        }

        [DispId(12)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_StateMachineStateQueryElementCollection.ElementInformation;
            }
        }

        [DispId(13)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)_StateMachineStateQueryElementCollection.CurrentConfiguration;
            }
        }

        [DispId(14)]
        public void Add(StateMachineStateQueryElement element)
        {
            // Add, Remove, RemoveAt and Clear go straight to the framework collection with no
            // checks here; IsReadOnly reports whether the framework collection accepts such
            // changes.
            _StateMachineStateQueryElementCollection.Add(element);
        }

        [DispId(15)]
        public void Clear()
        {
            _StateMachineStateQueryElementCollection.Clear();
        }

        [DispId(16)]
        public int IndexOf(StateMachineStateQueryElement element)
        {
            // The element wrapper is converted to the framework element before the lookup, and the
            // framework result is returned unchanged.
            return _StateMachineStateQueryElementCollection.IndexOf(element);
        }

        [DispId(17)]
        public void Remove(StateMachineStateQueryElement element)
        {
            _StateMachineStateQueryElementCollection.Remove(element);
        }

        [DispId(18)]
        public void RemoveAt(int index)
        {
            // The index counts from 0 over the framework collection's current order; bounds are
            // checked by the framework call, not here.
            _StateMachineStateQueryElementCollection.RemoveAt(index);
        }

        [DispId(19)]
        public bool IsReadOnly()
        {
            return _StateMachineStateQueryElementCollection.IsReadOnly();
        }

        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument first, so two wrappers compare by their framework collections;
            // GetHashCode also delegates, which keeps the hashes of equal objects equal.
            return _StateMachineStateQueryElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            return _StateMachineStateQueryElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _StateMachineStateQueryElementCollection.GetHashCode();
        }

        [DispId(23)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The index is the position in the destination array at which copying starts; the
            // framework call does the copying.
            _StateMachineStateQueryElementCollection.CopyTo(array, index);
        }

        [DispId(24)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is wrapped into the library's IEnumerator, so non-generic
            // iteration works through this wrapper.
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_StateMachineStateQueryElementCollection.GetEnumerator());
        }

        [DispId(25)]
        public override string ToString()
        {
            return _StateMachineStateQueryElementCollection.ToString();
        }

        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
        {
            // Each As method gives another view of the framework collection by passing it to
            // ClrUtils.Wrap with the target wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<GenericTrackingConfigurationCollection>(_StateMachineStateQueryElementCollection);
        }

        [DispId(27)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_StateMachineStateQueryElementCollection);
        }

        [DispId(28)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_StateMachineStateQueryElementCollection);
        }

        [DispId(29)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType to report the runtime type of the framework collection.
            return _StateMachineStateQueryElementCollection.GetType();
        }

        [DispId(30)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper itself, so it yields this wrapper class's type
            // and not the wrapped collection's type.
            return base.GetType();
        }

        [DispId(31)]
        public object Unwrap()
        {
            return _StateMachineStateQueryElementCollection;
        }

        [DispId(32)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer and ClrObject forms are built by ClrUtils from the framework collection,
            // not from the wrapper object.
            return VallaRel.Common.ClrUtils.AsPointer(_StateMachineStateQueryElementCollection);
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_StateMachineStateQueryElementCollection);
        }
    }
}
