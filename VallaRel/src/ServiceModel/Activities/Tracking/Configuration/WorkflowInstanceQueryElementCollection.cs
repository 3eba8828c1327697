/*
 * Gives library callers access to a framework WorkflowInstanceQueryElementCollection from workflow
 * tracking configuration. A private field keeps the framework collection, and the indexer, Count,
 * Add, Remove, IndexOf, CopyTo and enumeration forward to it. Elements pass in and out as
 * WorkflowInstanceQueryElement wrappers, and framework results such as lock collections, element
 * information and the enumerator come back as library types. Implicit conversions go between the
 * wrapper, the framework type and ClrObject, returning null for null. The As methods hand the
 * framework collection to ClrUtils.Wrap for views as its generic tracking base, ICollection or
 * IEnumerable.
 */
namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System.ServiceModel.Activities.Tracking.Configuration;

    public class WorkflowInstanceQueryElementCollection : IClrObject
    {
        /// <summary>
        /// The framework collection behind every member; only the constructors set it, so the
        /// wrapper stays bound to one instance for its lifetime.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElementCollection _WorkflowInstanceQueryElementCollection;

        /// <summary>
        /// Keeps the argument as given; with a null argument, the first property or method call
        /// throws a NullReferenceException.
        /// </summary>
        public WorkflowInstanceQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElementCollection workflowInstanceQueryElementCollection)
        {
            _WorkflowInstanceQueryElementCollection = workflowInstanceQueryElementCollection;
        }

        public WorkflowInstanceQueryElementCollection()
        {
            // Wraps a newly created, empty framework collection.
            _WorkflowInstanceQueryElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElementCollection();
        }

        /// <summary>
        /// Uses ClrUtils.UnWrap to get the framework workflow-instance collection out of the
        /// generic tracking collection wrapper, then chains to the wrapping constructor.
        /// </summary>
        public WorkflowInstanceQueryElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElementCollection>(trackingconfigurationcollection))
        { }

        public static implicit operator WorkflowInstanceQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElementCollection workflowInstanceQueryElementCollection)
        {
            if (workflowInstanceQueryElementCollection != null)
            {
                return new WorkflowInstanceQueryElementCollection(workflowInstanceQueryElementCollection);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElementCollection(WorkflowInstanceQueryElementCollection workflowInstanceQueryElementCollection)
        {
            if (workflowInstanceQueryElementCollection != null)
            {
                // Returns the held reference itself, so edits made through either the wrapper or
                // the framework object are visible through both.
                return workflowInstanceQueryElementCollection._WorkflowInstanceQueryElementCollection;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator WorkflowInstanceQueryElementCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // InvalidCastException results if the object from ClrUtils.UnwrapObject is not
                // this framework collection type.
                return new WorkflowInstanceQueryElementCollection((System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(WorkflowInstanceQueryElementCollection workflowInstanceQueryElementCollection)
        {
            if (workflowInstanceQueryElementCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(workflowInstanceQueryElementCollection._WorkflowInstanceQueryElementCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The DispId numbers 0 to 33 identify members to COM dispatch callers, so reordering or
        /// reusing them changes which member those callers reach.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _WorkflowInstanceQueryElementCollection.CollectionType;
            }
        }

        [DispId(1)]
        public WorkflowInstanceQueryElement this[int index]
        {
            get
            {
                // Reading casts the framework element at the position into a
                // WorkflowInstanceQueryElement wrapper, and writing converts the wrapper back
                // through the framework indexer's parameter type.
                return (WorkflowInstanceQueryElement)this._WorkflowInstanceQueryElementCollection[index];
            }
            set
            {
                this._WorkflowInstanceQueryElementCollection[index] = value;
            }
        }

        [DispId(2)]
        public int Count
        {
            get
            {
                return _WorkflowInstanceQueryElementCollection.Count;
            }
        }

        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _WorkflowInstanceQueryElementCollection.EmitClear;
            }
            set
            {
                _WorkflowInstanceQueryElementCollection.EmitClear = value;
            }
        }

        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _WorkflowInstanceQueryElementCollection.IsSynchronized;
            }
        }

        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _WorkflowInstanceQueryElementCollection.SyncRoot;
            }
        }

        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Wraps the same object that SyncRoot returns through ClrUtils.AsClrObject, for
                // callers working in ClrObject terms.
                return VallaRel.Common.ClrUtils.AsClrObject(_WorkflowInstanceQueryElementCollection.SyncRoot);
            }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (ConfigurationLockCollection)_WorkflowInstanceQueryElementCollection.LockAttributes;
            }
        }

        [DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)_WorkflowInstanceQueryElementCollection.LockAllAttributesExcept;
            }
        }

        [DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)_WorkflowInstanceQueryElementCollection.LockElements;
            }
        }

        [DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)_WorkflowInstanceQueryElementCollection.LockAllElementsExcept;
            }
        }

        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return _WorkflowInstanceQueryElementCollection.LockItem;
            }
            set
            {
                _WorkflowInstanceQueryElementCollection.LockItem = value;
            }
        }

        [DispId(12)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)_WorkflowInstanceQueryElementCollection.ElementInformation;
            }
        }

        [DispId(13)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return (Configuration)_WorkflowInstanceQueryElementCollection.CurrentConfiguration;
            }
        }

        [DispId(14)]
        public void Add(WorkflowInstanceQueryElement element)
        {
            // Mutations are passed through without checks of their own; use IsReadOnly to learn
            // whether the framework collection will accept them.
            _WorkflowInstanceQueryElementCollection.Add(element);
        }

        [DispId(15)]
        public void Clear()
        {
            _WorkflowInstanceQueryElementCollection.Clear();
        }

        [DispId(16)]
        public int IndexOf(WorkflowInstanceQueryElement element)
        {
            // The wrapper argument becomes the framework element for the search, and whatever
            // position the framework reports is returned as is.
            return _WorkflowInstanceQueryElementCollection.IndexOf(element);
        }

        [DispId(17)]
        public void Remove(WorkflowInstanceQueryElement element)
        {
            _WorkflowInstanceQueryElementCollection.Remove(element);
        }

        [DispId(18)]
        public void RemoveAt(int index)
        {
            // Positions are zero-based in the framework collection's order, and the framework
            // call, not this wrapper, rejects an out-of-range value.
            _WorkflowInstanceQueryElementCollection.RemoveAt(index);
        }

        [DispId(19)]
        public bool IsReadOnly()
        {
            return _WorkflowInstanceQueryElementCollection.IsReadOnly();
        }

        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // Unwrapping the argument lets a wrapper equal another wrapper of the same framework
            // collection; GetHashCode delegates too, so equal objects hash alike.
            return _WorkflowInstanceQueryElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            return _WorkflowInstanceQueryElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _WorkflowInstanceQueryElementCollection.GetHashCode();
        }

        [DispId(23)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The framework CopyTo fills the destination array starting at the given index.
            _WorkflowInstanceQueryElementCollection.CopyTo(array, index);
        }

        [DispId(24)]
        public IEnumerator GetEnumerator()
        {
            // Wraps the framework enumerator as the library's IEnumerator, so callers iterate
            // through this type.
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_WorkflowInstanceQueryElementCollection.GetEnumerator());
        }

        [DispId(25)]
        public override string ToString()
        {
            return _WorkflowInstanceQueryElementCollection.ToString();
        }

        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
        {
            // Passes the framework collection to ClrUtils.Wrap to get a view typed as the generic
            // tracking base collection, and the two methods below do the same for ICollection and
            // IEnumerable.
            return VallaRel.Common.ClrUtils.Wrap<GenericTrackingConfigurationCollection>(_WorkflowInstanceQueryElementCollection);
        }

        [DispId(27)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_WorkflowInstanceQueryElementCollection);
        }

        [DispId(28)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_WorkflowInstanceQueryElementCollection);
        }

        [DispId(29)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and returns the framework collection's runtime type.
            return _WorkflowInstanceQueryElementCollection.GetType();
        }

        [DispId(30)]
        public Type GetWrappedType()
        {
            // object.GetType on this instance, so the result is the wrapper's class, not the
            // wrapped collection's.
            return base.GetType();
        }

        [DispId(31)]
        public object Unwrap()
        {
            return _WorkflowInstanceQueryElementCollection;
        }

        [DispId(32)]
        public VallaRel.IntPtr AsPointer()
        {
            // ClrUtils builds the pointer and ClrObject forms from the framework collection, not
            // from the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_WorkflowInstanceQueryElementCollection);
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WorkflowInstanceQueryElementCollection);
        }
    }
}
