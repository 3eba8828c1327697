/*
 * Wraps the framework ActivityScheduledQueryElementCollection from WCF activity tracking
 * configuration behind an IClrObject facade that COM callers can reach. Every member forwards to
 * the single instance held in _ActivityScheduledQueryElementCollection. Element values and lock
 * collections pass through casts, while enumerators and interface views go through Wrap. Instances
 * come from one of three constructors or from the implicit conversions, which map null to null in
 * each direction. The field is assigned only during construction, so a wrapper stays bound to one
 * collection for its whole life.
 */
#region Imports

using System;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections;

#endregion

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Each public member carries a distinct DispId from 0 through 33 in declaration order.
    /// Late-bound COM callers address members by these numbers, so inserting or renumbering one
    /// changes which member such a call reaches.
    /// </summary>
    public class ActivityScheduledQueryElementCollection : IClrObject
    {
        /// <summary>
        /// Every property and method reads or mutates this one instance. The conversion to the
        /// framework type hands it back directly, so changes made through either view show in the
        /// other.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElementCollection _ActivityScheduledQueryElementCollection;

        /// <summary>
        /// Keeps the passed reference rather than a copy, so the caller and this wrapper share one
        /// collection.
        /// </summary>
        public ActivityScheduledQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElementCollection activityScheduledQueryElementCollection)
        {
            _ActivityScheduledQueryElementCollection = (activityScheduledQueryElementCollection);
        }

        /// <summary>
        /// Starts from a new, empty framework collection.
        /// </summary>
        public ActivityScheduledQueryElementCollection()
        {
            _ActivityScheduledQueryElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElementCollection();
        }

        /// <summary>
        /// Chains to the wrapping constructor, so UnWrap runs first. Its result, typed by the
        /// generic argument, becomes the held instance.
        /// </summary>
        public ActivityScheduledQueryElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) :
            this(trackingconfigurationcollection.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElementCollection>())
        { }

        #region Converters

        /// <summary>
        /// A null source yields a null wrapper, not a wrapper around null, so a missing collection
        /// still tests as null on this side.
        /// </summary>
        public static implicit operator ActivityScheduledQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElementCollection activityScheduledQueryElementCollection)
        {
            if (activityScheduledQueryElementCollection != null)
            {
                return new ActivityScheduledQueryElementCollection(activityScheduledQueryElementCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast to the framework collection type. An object of an unrelated
        /// type makes that cast throw InvalidCastException before any wrapper is built.
        /// </summary>
        public static implicit operator ActivityScheduledQueryElementCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ActivityScheduledQueryElementCollection((System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElementCollection)rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the held instance itself, so framework-side code mutates the very collection
        /// this wrapper exposes.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElementCollection(ActivityScheduledQueryElementCollection activityScheduledQueryElementCollection)
        {
            if (activityScheduledQueryElementCollection != null)
            {
                return activityScheduledQueryElementCollection._ActivityScheduledQueryElementCollection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A null wrapper gives null; otherwise the held collection goes through AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ActivityScheduledQueryElementCollection activityScheduledQueryElementCollection)
        {
            if (activityScheduledQueryElementCollection != null)
            {
                return activityScheduledQueryElementCollection._ActivityScheduledQueryElementCollection.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Properties

        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _ActivityScheduledQueryElementCollection.CollectionType;
            }
        }

        /// <summary>
        /// Reads cast the framework entry to ActivityScheduledQueryElement. Writes cast the value
        /// back to the framework element type before it replaces the entry at index.
        /// </summary>
        [DispId(1)]
        public ActivityScheduledQueryElement this[int index]
        {
            get
            {
                return (ActivityScheduledQueryElement)_ActivityScheduledQueryElementCollection[index];
            }
            set
            {
                _ActivityScheduledQueryElementCollection[index] = (System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement)value;
            }
        }

        [DispId(2)]
        public int Count
        {
            get
            {
                return _ActivityScheduledQueryElementCollection.Count;
            }
        }

        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _ActivityScheduledQueryElementCollection.EmitClear;
            }
            set
            {
                _ActivityScheduledQueryElementCollection.EmitClear = value;
            }
        }

        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _ActivityScheduledQueryElementCollection.IsSynchronized;
            }
        }

        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _ActivityScheduledQueryElementCollection.SyncRoot;
            }
        }

        /// <summary>
        /// The same lock object as SyncRoot, returned through AsClrObject instead of as a plain
        /// object.
        /// </summary>
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _ActivityScheduledQueryElementCollection.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// This getter and the three that follow cast the framework ConfigurationLockCollection to
        /// the VallaRel type of the same name. Nothing is cached, so every read goes to the
        /// framework property again.
        /// </summary>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        { 
            get
            {

                return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElementCollection.LockAttributes;
            }
        }

        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElementCollection.LockAllAttributesExcept;
            }
        }

        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElementCollection.LockElements;
            }
        }

        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElementCollection.LockAllElementsExcept;
            }
        }

        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return _ActivityScheduledQueryElementCollection.LockItem;
            }
            set
            {
                _ActivityScheduledQueryElementCollection.LockItem = value;
            }
        }

        /// <summary>
        /// ElementInformation and CurrentConfiguration are converted the same way, from their
        /// framework types to the VallaRel types of the same name.
        /// </summary>
        [DispId(12)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)_ActivityScheduledQueryElementCollection.ElementInformation;
            }
        }

        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)_ActivityScheduledQueryElementCollection.CurrentConfiguration;
            }
        }

        #endregion

        #region Methods

        [DispId(14)]
        public void Add(ActivityScheduledQueryElement element)
        {
            _ActivityScheduledQueryElementCollection.Add(element);
        }

        [DispId(15)]
        public void Clear()
        {
            _ActivityScheduledQueryElementCollection.Clear();
        }

        [DispId(16)]
        public int IndexOf(ActivityScheduledQueryElement element)
        {
            return _ActivityScheduledQueryElementCollection.IndexOf(element);
        }

        [DispId(17)]
        public void Remove(ActivityScheduledQueryElement element)
        {
            _ActivityScheduledQueryElementCollection.Remove(element);
        }

        [DispId(18)]
        public void RemoveAt(int index)
        {
            _ActivityScheduledQueryElementCollection.RemoveAt(index);
        }

        [DispId(19)]
        public bool IsReadOnly()
        {
            return _ActivityScheduledQueryElementCollection.IsReadOnly();
        }

        /// <summary>
        /// The argument passes through UnwrapObject before the held collection's Equals sees it.
        /// GetHashCode also delegates to the held collection, so equality and hashing both rest on
        /// the framework instance rather than on the wrapper.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            return _ActivityScheduledQueryElementCollection.Equals(compareTo.UnwrapObject());
        }

        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            return _ActivityScheduledQueryElementCollection.Equals(compareTo.UnwrapObject());
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _ActivityScheduledQueryElementCollection.GetHashCode();
        }

        /// <summary>
        /// The wrapper array is cast to ConfigurationElement[] before the framework copy; index is
        /// the starting slot in that array.
        /// </summary>
        [DispId(23)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            _ActivityScheduledQueryElementCollection.CopyTo((System.Configuration.ConfigurationElement[])(array), index);
        }

        /// <summary>
        /// Each call takes a new enumerator from the held collection and wraps it as the VallaRel
        /// IEnumerator.
        /// </summary>
        [DispId(24)]
        public IEnumerator GetEnumerator()
        {
            return _ActivityScheduledQueryElementCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(25)]
        public override string ToString()
        {
            return ((object)_ActivityScheduledQueryElementCollection).ToString();
        }

        /// <summary>
        /// This and the next two methods pass the same held instance to Wrap and differ only in the
        /// view type they request.
        /// </summary>
        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
        {
            return _ActivityScheduledQueryElementCollection.Wrap<GenericTrackingConfigurationCollection>();
        }

        [DispId(27)]
        public ICollection AsICollection()
        {
            return _ActivityScheduledQueryElementCollection.Wrap<ICollection>();
        }

        [DispId(28)]
        public IEnumerable AsIEnumerable()
        {
            return _ActivityScheduledQueryElementCollection.Wrap<IEnumerable>();
        }

        /// <summary>
        /// The new modifier hides object.GetType, so a call through this class reports the wrapped
        /// framework type. GetWrappedType returns base.GetType, the wrapper's own runtime type. A
        /// call made through an object-typed reference bypasses the hiding and also gets the
        /// wrapper type.
        /// </summary>
        [DispId(29)]
        public new Type GetType()
        {
            return _ActivityScheduledQueryElementCollection.GetType();
        }

        [DispId(30)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the held instance typed as object; callers cast it or use the implicit
        /// conversion to get the framework type.
        /// </summary>
        [DispId(31)]
        public object Unwrap()
        {
            return _ActivityScheduledQueryElementCollection;
        }

        [DispId(32)]
        public IntPtr AsPointer()
        {
            return _ActivityScheduledQueryElementCollection.AsPointer();
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return _ActivityScheduledQueryElementCollection.AsClrObject();
        }

        #endregion
    }
}
