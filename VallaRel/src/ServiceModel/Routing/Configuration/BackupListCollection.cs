/*
 * Wraps one framework BackupListCollection, whose items are themselves BackupEndpointCollection
 * objects looked up by name, for use through this library's types and through COM late binding.
 * Reads and edits forward to the held framework list. Items cross the boundary through
 * BackupEndpointCollection's conversion operators: the indexer turns a framework item into a fresh
 * wrapper, while Add and Remove turn a wrapper back into the framework collection it holds. The
 * conversion operators here map null to null and otherwise build a new wrapper or return the held
 * object, so wrapper identity is not stable across conversions.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Routing.Configuration
{ 
    public class BackupListCollection : IClrObject
    {
        /// <summary>
        /// The single piece of state, assigned only by constructors. Every member dereferences it
        /// without a null check.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.BackupListCollection _BackupListCollection;

        public BackupListCollection(System.ServiceModel.Routing.Configuration.BackupListCollection backupListCollection)
        {
            _BackupListCollection = backupListCollection;
        }

        public BackupListCollection()
        {
            _BackupListCollection = new System.ServiceModel.Routing.Configuration.BackupListCollection();
        }

        /// <summary>
        /// Chains to the first constructor with whatever object ClrUtils.UnWrap returns for the
        /// general collection wrapper.
        /// </summary>
        public BackupListCollection(ConfigurationElementCollection configurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.BackupListCollection>(configurationelementcollection))
        {

        }

        /// <summary>
        /// Builds a new wrapper each time, so repeated conversions of one framework list give
        /// different wrapper references. Equals compares them through the framework list they both
        /// hold.
        /// </summary>
        public static implicit operator BackupListCollection(System.ServiceModel.Routing.Configuration.BackupListCollection backupListCollection)
        {
            if (backupListCollection != null)
            {
                return new BackupListCollection(backupListCollection);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.Routing.Configuration.BackupListCollection(BackupListCollection backupListCollection)
        {
            if (backupListCollection != null)
            {
                return backupListCollection._BackupListCollection;
            }

            return null;
        }

        public static implicit operator BackupListCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A ClrObject holding a different type makes this cast throw InvalidCastException.
                return new BackupListCollection((System.ServiceModel.Routing.Configuration.BackupListCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(BackupListCollection backupListCollection)
        {
            if (backupListCollection != null)
            {
                return ClrUtils.AsClrObject(backupListCollection._BackupListCollection);
            }

            return null;
        }



        [DispId(0)]
        public BackupEndpointCollection this[string name]
        {
            // The framework indexer returns a framework BackupEndpointCollection, and the cast
            // runs BackupEndpointCollection's implicit operator. That yields a new wrapper on each
            // read, or null when the framework returns null. For example, reading this["a"] twice
            // gives two separate wrapper objects.
            get { return (BackupEndpointCollection)_BackupListCollection[name]; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _BackupListCollection.Count; }
        }

        [DispId(2)]
        public bool EmitClear
        {
            get { return _BackupListCollection.EmitClear; }
            set { _BackupListCollection.EmitClear = value; }
        }

        [DispId(3)]
        public bool IsSynchronized
        {
            get { return _BackupListCollection.IsSynchronized; }
        }

        [DispId(4)]
        public object SyncRoot
        {
            get { return _BackupListCollection.SyncRoot; }
        }

        [DispId(5)]
        public ClrObject SyncRoot_
        {
            // Same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers that
            // need a ClrObject.
            get { return ClrUtils.AsClrObject(_BackupListCollection.SyncRoot); }
        }

        [DispId(6)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get { return _BackupListCollection.CollectionType; }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            // Explicit cast to this library's lock collection wrapper. The following lock
            // properties, ElementInformation and CurrentConfiguration use the same cast pattern.
            get { return (ConfigurationLockCollection)_BackupListCollection.LockAttributes; }
        }

        [DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_BackupListCollection.LockAllAttributesExcept; }
        }

        [DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_BackupListCollection.LockElements; }
        }

        [DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_BackupListCollection.LockAllElementsExcept; }
        }

        [DispId(11)]
        public bool LockItem
        {
            get { return _BackupListCollection.LockItem; }
            set { _BackupListCollection.LockItem = value; }
        }

        [DispId(12)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_BackupListCollection.ElementInformation; }
        }

        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_BackupListCollection.CurrentConfiguration; }
        }



        [DispId(14)]
        public void Add(BackupEndpointCollection element)
        {
            // BackupEndpointCollection's implicit operator converts the wrapper argument to the
            // framework collection it holds, so that exact object is what the framework list
            // receives. A null argument arrives as null.
            _BackupListCollection.Add(element);
        }

        [DispId(15)]
        public void Clear()
        {
            _BackupListCollection.Clear();
        }

        [DispId(16)]
        public void Remove(BackupEndpointCollection element)
        {
            // Converts the argument the same way as Add, so the framework decides removal on the
            // held collection, not on the wrapper reference.
            _BackupListCollection.Remove(element);
        }

        [DispId(17)]
        public bool IsReadOnly()
        {
            return _BackupListCollection.IsReadOnly();
        }

        [DispId(18)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument so a wrapper is compared by the framework object it holds.
            // GetHashCode below uses the same held object, which keeps the pair consistent.
            return _BackupListCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(19)]
        public bool Equals(ClrObject compareTo)
        {
            return _BackupListCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            return _BackupListCollection.GetHashCode();
        }

        [DispId(21)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The array argument converts to the framework's element array on the call. Index is
            // where in that array the first item lands.
            _BackupListCollection.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_BackupListCollection.GetEnumerator());
        }

        [DispId(23)]
        public override string ToString()
        {
            return _BackupListCollection.ToString();
        }

        [DispId(24)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            return ClrUtils.Wrap<ConfigurationElementCollection>(_BackupListCollection);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_BackupListCollection);
        }

        [DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_BackupListCollection);
        }

        [DispId(27)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the framework list's type, while GetWrappedType
            // returns the wrapper type. Calls through an object-typed reference still reach
            // object.GetType.
            return _BackupListCollection.GetType();
        }

        [DispId(28)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(29)]
        public object Unwrap()
        {
            return _BackupListCollection;
        }

        [DispId(30)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BackupListCollection);
        }

        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BackupListCollection);
        }
    }
}
