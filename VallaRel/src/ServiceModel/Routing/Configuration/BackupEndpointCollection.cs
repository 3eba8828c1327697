/*
 * Wraps one framework System.ServiceModel.Routing.Configuration.BackupEndpointCollection so it can
 * be reached through this library's types and through COM late binding. Every member reads, writes
 * or calls the single instance held in the private field, so all wrappers built around the same
 * framework object share its state. Conversion operators move values between the wrapper, the
 * framework type and ClrObject, and map null to null in each direction. Add and Remove rely on the
 * conversion declared on BackupEndpointElement to pass their argument through. Values coming back
 * from the framework are returned as they are, cast to this library's wrapper types, or handed to
 * ClrUtils for wrapping.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Routing.Configuration
{
    public class BackupEndpointCollection : IClrObject
    {
        /// <summary>
        /// The only state. It is assigned by a constructor and never replaced afterwards. If a null
        /// framework reference is passed to the first constructor, every member that dereferences
        /// it throws NullReferenceException.
        /// </summary>
        private System.ServiceModel.Routing.Configuration.BackupEndpointCollection _BackupEndpointCollection;

        public BackupEndpointCollection(System.ServiceModel.Routing.Configuration.BackupEndpointCollection backupEndpointCollection)
        {
            _BackupEndpointCollection = backupEndpointCollection;
        }

        public BackupEndpointCollection()
        {
            _BackupEndpointCollection = new System.ServiceModel.Routing.Configuration.BackupEndpointCollection();
        }

        /// <summary>
        /// Chains to the first constructor with whatever framework object ClrUtils.UnWrap returns
        /// for the given general collection wrapper.
        /// </summary>
        public BackupEndpointCollection(ConfigurationElementCollection configurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Routing.Configuration.BackupEndpointCollection>(configurationelementcollection))
        {

        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so two conversions of one framework object
        /// give two distinct wrapper references. Equals still compares them through the object they
        /// hold. A null input gives null rather than a wrapper around null.
        /// </summary>
        public static implicit operator BackupEndpointCollection(System.ServiceModel.Routing.Configuration.BackupEndpointCollection backupEndpointCollection)
        {
            if (backupEndpointCollection != null)
            {
                return new BackupEndpointCollection(backupEndpointCollection);
            }

            return null;
        }

        /// <summary>
        /// Returns the held framework object itself, not a copy, so changes made through the result
        /// show up through this wrapper. BackupListCollection.Add and Remove rely on this
        /// conversion to hand their argument to the framework list.
        /// </summary>
        public static implicit operator System.ServiceModel.Routing.Configuration.BackupEndpointCollection(BackupEndpointCollection backupEndpointCollection)
        {
            if (backupEndpointCollection != null)
            {
                return backupEndpointCollection._BackupEndpointCollection;
            }

            return null;
        }

        /// <summary>
        /// Unwraps through ClrUtils.UnwrapObject and casts to the framework type. A ClrObject
        /// holding any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator BackupEndpointCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BackupEndpointCollection((System.ServiceModel.Routing.Configuration.BackupEndpointCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(BackupEndpointCollection backupEndpointCollection)
        {
            if (backupEndpointCollection != null)
            {
                return ClrUtils.AsClrObject(backupEndpointCollection._BackupEndpointCollection);
            }

            return null;
        }



        /// <summary>
        /// DispId numbers each member from 0 upward for COM late binding. Changing or reusing a
        /// number changes which member a dispatch caller reaches.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get { return _BackupEndpointCollection.Name; }
            set { _BackupEndpointCollection.Name = value; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _BackupEndpointCollection.Count; }
        }

        [DispId(2)]
        public bool EmitClear
        {
            get{ return _BackupEndpointCollection.EmitClear; }
            set { _BackupEndpointCollection.EmitClear = value; }
        }

        [DispId(3)]
        public bool IsSynchronized
        {
            get { return _BackupEndpointCollection.IsSynchronized; }
        }

        [DispId(4)]
        public object SyncRoot
        {
            get { return _BackupEndpointCollection.SyncRoot; }
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject for
        /// callers that need a ClrObject instead of a plain object.
        /// </summary>
        [DispId(5)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_BackupEndpointCollection.SyncRoot); }
        }

        [DispId(6)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get { return _BackupEndpointCollection.CollectionType; }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            // The explicit cast turns the framework lock collection into this library's
            // ConfigurationLockCollection wrapper. The other three lock properties,
            // ElementInformation and CurrentConfiguration follow the same cast pattern.
            get { return (ConfigurationLockCollection)_BackupEndpointCollection.LockAttributes; }
        }

        [DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_BackupEndpointCollection.LockAllAttributesExcept; }
        }

        [DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_BackupEndpointCollection.LockElements; }
        }

        [DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_BackupEndpointCollection.LockAllElementsExcept; }
        }

        [DispId(11)]
        public bool LockItem
        {
            get { return _BackupEndpointCollection.LockItem; }
            set { _BackupEndpointCollection.LockItem = value; }
        }

        [DispId(12)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_BackupEndpointCollection.ElementInformation; }
        }

        [DispId(13)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_BackupEndpointCollection.CurrentConfiguration; }
        }



        [DispId(14)]
        public void Add(BackupEndpointElement element)
        {
            // BackupEndpointElement's implicit operator converts the wrapper element to the
            // framework element it holds, so that exact object is what the framework collection
            // receives. A null element arrives at the framework as null.
            _BackupEndpointCollection.Add(element);
        }

        [DispId(15)]
        public void Clear()
        {
            _BackupEndpointCollection.Clear();
        }

        [DispId(16)]
        public void Remove(BackupEndpointElement element)
        {
            _BackupEndpointCollection.Remove(element);
        }

        [DispId(17)]
        public bool IsReadOnly()
        {
            return _BackupEndpointCollection.IsReadOnly();
        }

        [DispId(18)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument first, so a wrapper passed in is compared by the framework
            // object it holds, not by the wrapper reference.
            return _BackupEndpointCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(19)]
        public bool Equals(ClrObject compareTo)
        {
            return _BackupEndpointCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped object so hash codes stay consistent with Equals, which
            // also compares the wrapped objects.
            return _BackupEndpointCollection.GetHashCode();
        }

        [DispId(21)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The ConfigurationElementArray argument is converted to the framework's element array
            // on the call. Index is the position in that array where the first element is written.
            _BackupEndpointCollection.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_BackupEndpointCollection.GetEnumerator());
        }

        [DispId(23)]
        public override string ToString()
        {
            return _BackupEndpointCollection.ToString();
        }

        [DispId(24)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            return ClrUtils.Wrap<ConfigurationElementCollection>(_BackupEndpointCollection);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_BackupEndpointCollection);
        }

        [DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_BackupEndpointCollection);
        }

        [DispId(27)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so this returns the framework type held in the field,
            // while GetWrappedType returns the wrapper's own runtime type. Code that reaches the
            // object through an object-typed reference still gets the wrapper type from
            // object.GetType.
            return _BackupEndpointCollection.GetType();
        }

        [DispId(28)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(29)]
        public object Unwrap()
        {
            // Returns the held instance itself, so edits through the result affect this wrapper
            // too.
            return _BackupEndpointCollection;
        }

        [DispId(30)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BackupEndpointCollection);
        }

        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BackupEndpointCollection);
        }
    }
}
