/*
 * Wraps one System.ServiceModel.Configuration.WsdlImporterElementCollection, a configuration
 * collection of WsdlImporterElement entries, and exposes its collection and element members to
 * dispatch callers. Members inherited from the framework's ConfigurationElementCollection and
 * ConfigurationElement are reached by first casting the inner field to that base type. The
 * collection's own members, such as the indexers, Add, Remove, IndexOf and ContainsKey, are called
 * on the field directly. Elements cross between wrapper and framework types through casts, keys
 * pass through ClrUtils.UnwrapObject, and enumerators and interface views come from ClrUtils.Wrap.
 * Every read and write lands on the single inner collection, which Unwrap hands out without
 * copying.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Configuration
{
    public class WsdlImporterElementCollection : IClrObject
    {
        ///////
        //Constructors
        ///////
        private System.ServiceModel.Configuration.WsdlImporterElementCollection
                _WsdlImporterElementCollection;

        /// <summary>
        /// Adopts the given framework collection without copying it or checking it for null; only
        /// the conversion operators below map null to null.
        /// </summary>
        public
        WsdlImporterElementCollection
            (System.ServiceModel.Configuration.WsdlImporterElementCollection
                wsdlImporterElementCollection) =>
                    _WsdlImporterElementCollection = wsdlImporterElementCollection;

        /// <summary>
        /// Starts with a new framework collection that this wrapper alone holds until Unwrap hands
        /// it out.
        /// </summary>
        public
        WsdlImporterElementCollection() => _WsdlImporterElementCollection =
      new System.ServiceModel.Configuration.WsdlImporterElementCollection();

        /// <summary>
        /// Recovers the framework collection from the generic-base wrapper through ClrUtils.UnWrap,
        /// then chains to the adopting constructor, so both wrappers share one inner collection.
        /// </summary>
        public
        WsdlImporterElementCollection
            (GenericServiceModelEnhancedConfigurationElementCollection
                servicemodelenhancedconfigurationelementcollection) : this(
                    ClrUtils.UnWrap<System.ServiceModel.Configuration.
                        WsdlImporterElementCollection>(
                    servicemodelenhancedconfigurationelementcollection)) { }

        /////
        //Operators
        /////

        public static implicit operator
        WsdlImporterElementCollection(
            System.ServiceModel.Configuration.WsdlImporterElementCollection
        wsdlImporterElementCollection)
        {
            // Null stays null; any other framework collection is wrapped without copying.
            if (wsdlImporterElementCollection != null)
            {
                return new WsdlImporterElementCollection(
                    wsdlImporterElementCollection);
            }
            return null;
        }

        public static implicit operator
        System.ServiceModel.Configuration.WsdlImporterElementCollection(
            WsdlImporterElementCollection wsdlImporterElementCollection)
        {
            // Returns the stored reference, so edits made through either side act on one
            // collection.
            if (wsdlImporterElementCollection != null)
                return wsdlImporterElementCollection.
                    _WsdlImporterElementCollection;
            return null;
        }

        public static implicit operator
            WsdlImporterElementCollection(ClrObject rObject)
        {
           if(rObject != null)
           {
              // The unwrapped value is cast to the framework collection type, so an object of any
              // other type fails with InvalidCastException before a wrapper exists.
              return new WsdlImporterElementCollection(
                     (System.ServiceModel.Configuration.
                          WsdlImporterElementCollection)ClrUtils.
                            UnwrapObject(rObject));
           }
           return null;
        }

        public static implicit operator
            ClrObject(WsdlImporterElementCollection
                        wsdlImporterElementCollection)
        {
            // Exposes the inner collection as a ClrObject, matching AsClrObject for a non-null
            // wrapper.
            if (wsdlImporterElementCollection != null)
               return ClrUtils.AsClrObject(wsdlImporterElementCollection.
                    _WsdlImporterElementCollection);
            return null;
        }

        ///////
        //Properties
        ///////

        [DispId(0)]
        public
    System.Configuration.ConfigurationElementCollectionType CollectionType => ((
            System.Configuration.ConfigurationElementCollection)
            _WsdlImporterElementCollection). CollectionType;

        /// <summary>
        /// The key is unwrapped through ClrUtils.UnwrapObject before the lookup, and the framework
        /// result is cast to the wrapper element type. The setter casts the wrapper element back to
        /// the framework type before storing it under that key.
        /// </summary>
        [DispId(1)]
        public WsdlImporterElement this[object key]
        {
            get
            {
                return (WsdlImporterElement)(_WsdlImporterElementCollection
                                                [ClrUtils.UnwrapObject(key)]);
            }
            set
            {
                _WsdlImporterElementCollection[ClrUtils.UnwrapObject(key)] =
                    (System.ServiceModel.Configuration.
                        WsdlImporterElement) value;
            }
        }

        /// <summary>
        /// Positional access. The index reaches the framework collection unchanged, so any range
        /// check is the framework's. DispIds 0 to 39 are each used once in this class, and a new
        /// member needs an unused id.
        /// </summary>
        [DispId(2)]
        public WsdlImporterElement this[int index]
        {
            get
            {
                return (WsdlImporterElement)(
                    _WsdlImporterElementCollection[index]);
            }
            set
            {
                _WsdlImporterElementCollection[index] =
                    (System.ServiceModel.Configuration.
                        WsdlImporterElement) value;
            }
        }

        /// <summary>
        /// Read through the ConfigurationElementCollection base view. Valid positions for the int
        /// indexer and RemoveAt(int) run from 0 to Count minus 1; for example, with Count 3 they
        /// are 0, 1 and 2.
        /// </summary>
        [DispId(3)]
        public int Count => ((
            System.Configuration.ConfigurationElementCollection)
            _WsdlImporterElementCollection).Count;

        /// <summary>
        /// Both accessors go through the base-class view and store nothing in the wrapper.
        /// </summary>
        [DispId(4)]
        public bool EmitClear
        {
            get => ((
                System.Configuration.ConfigurationElementCollection)
                _WsdlImporterElementCollection).EmitClear;
            set =>
                ((
                 System.Configuration.ConfigurationElementCollection)
                 _WsdlImporterElementCollection).EmitClear = value;
        }

        [DispId(5)]
        public bool IsSynchronized => ((
            System.Configuration.ConfigurationElementCollection)
            _WsdlImporterElementCollection).IsSynchronized;

        /// <summary>
        /// Returned as a plain object; SyncRoot_ below passes the same object through
        /// ClrUtils.AsClrObject for callers that need a ClrObject.
        /// </summary>
        [DispId(6)]
        public object SyncRoot => ((
            System.Configuration.ConfigurationElementCollection)
            _WsdlImporterElementCollection).SyncRoot;

        [DispId(7)]
        public ClrObject SyncRoot_ => ClrUtils.AsClrObject(((
            System.Configuration.ConfigurationElementCollection)
            _WsdlImporterElementCollection).SyncRoot);

        /// <summary>
        /// The four lock collections come from the ConfigurationElement base view, are cast to the
        /// declared ConfigurationLockCollection type and have no setters.
        /// </summary>
        [DispId(8)]
        public ConfigurationLockCollection LockAttributes =>
            (ConfigurationLockCollection)((
            System.Configuration.ConfigurationElement)
            _WsdlImporterElementCollection).LockAttributes;

        [DispId(9)]
        public ConfigurationLockCollection LockAllAttributesExcept =>
            (ConfigurationLockCollection)((
            System.Configuration.ConfigurationElement)
            _WsdlImporterElementCollection).LockAllAttributesExcept;

        [DispId(10)]
        public ConfigurationLockCollection LockElements =>
            (ConfigurationLockCollection)((
            System.Configuration.ConfigurationElement)
            _WsdlImporterElementCollection).LockElements;

        [DispId(11)]
        public ConfigurationLockCollection LockAllElementsExcept =>
            (ConfigurationLockCollection)((
            System.Configuration.ConfigurationElement)
            _WsdlImporterElementCollection).LockAllElementsExcept;

        [DispId(12)]
        public bool LockItem
        {
            get => ((
                System.Configuration.ConfigurationElement)
                _WsdlImporterElementCollection).LockItem;
            // The write lands on the shared inner collection, so Unwrap and any other wrapper
            // around it see the new lock state.
            set => ((
                System.Configuration.ConfigurationElement)
                _WsdlImporterElementCollection).LockItem = value;
        }

        [DispId(13)]
        public ElementInformation ElementInformation => (ElementInformation)((
            System.Configuration.ConfigurationElement)
            _WsdlImporterElementCollection).ElementInformation;

        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)((
            System.Configuration.ConfigurationElement)
            _WsdlImporterElementCollection).CurrentConfiguration;

        /////////
        //Methods
        // ////////

        [DispId(15)]
        public void Add(WsdlImporterElement element) =>
            _WsdlImporterElementCollection.Add(
            (System.ServiceModel.Configuration.
                WsdlImporterElement) element);

        /// <summary>
        /// Empties the inner framework collection itself, so every holder of that collection,
        /// including the result of Unwrap, sees the change.
        /// </summary>
        [DispId(16)]
        public void Clear() => _WsdlImporterElementCollection.Clear();

        /// <summary>
        /// Both ContainsKey overloads unwrap the key the same way; C# binds the ClrObject overload
        /// when the argument's static type is ClrObject.
        /// </summary>
        [DispId(17)]
        public bool ContainsKey(object key) =>
            _WsdlImporterElementCollection.ContainsKey(ClrUtils.
                                                    UnwrapObject(key));

        [DispId(18)]
        public bool ContainsKey(ClrObject key) =>
            _WsdlImporterElementCollection.ContainsKey
                                            (ClrUtils.UnwrapObject(key));

        /// <summary>
        /// The wrapper array is cast to a framework element array, and start is the first
        /// destination position to fill. The later CopyTo does the same for ConfigurationElement
        /// arrays.
        /// </summary>
        [DispId(19)]
        public void CopyTo(WsdlImporterElementArray array, int start) =>
            _WsdlImporterElementCollection.CopyTo(
                (System.ServiceModel.Configuration.
                    WsdlImporterElement[]) array, start);

        /// <summary>
        /// Casts the wrapper element back to the framework type before the framework searches for
        /// it.
        /// </summary>
        [DispId(20)]
        public int IndexOf(WsdlImporterElement element) =>
            _WsdlImporterElementCollection.IndexOf(
                (System.ServiceModel.Configuration.
                  WsdlImporterElement) element);

        /// <summary>
        /// Casts the wrapper element to the framework type and removes that element from the inner
        /// collection.
        /// </summary>
        [DispId(21)]
        public void Remove(WsdlImporterElement element) =>
            _WsdlImporterElementCollection.Remove
            ((System.ServiceModel.Configuration.
                    WsdlImporterElement) element);

        /// <summary>
        /// Removes by key after ClrUtils.UnwrapObject. RemoveAt(int) below removes by position, so
        /// the overload C# binds decides between key and position: RemoveAt(2) removes the third
        /// entry, while RemoveAt((object)2) treats the boxed 2 as a key.
        /// </summary>
        [DispId(22)]
        public void RemoveAt(object key) =>
            _WsdlImporterElementCollection.RemoveAt(ClrUtils.
                                            UnwrapObject(key));

        [DispId(23)]
        public void RemoveAt(ClrObject key) =>
            _WsdlImporterElementCollection.RemoveAt(ClrUtils.
                                                UnwrapObject(key));

        /// <summary>
        /// Positional removal. The index goes to the framework collection unchanged, so later
        /// entries shift down by one position.
        /// </summary>
        [DispId(24)]
        public void RemoveAt(int index) =>
            _WsdlImporterElementCollection.RemoveAt(index);

        /// <summary>
        /// The read-only state comes from the inner collection; the wrapper has no flag of its own.
        /// </summary>
        [DispId(25)]
        public bool IsReadOnly() => _WsdlImporterElementCollection.
                                                           IsReadOnly();

        /// <summary>
        /// Equality is decided by the inner collection against whatever ClrUtils.UnwrapObject
        /// yields for the argument.
        /// </summary>
        [DispId(26)]
        public override bool Equals(object compareTo) =>
            _WsdlImporterElementCollection.Equals(ClrUtils.
                                            UnwrapObject(compareTo));

        [DispId(27)]
        public bool Equals(ClrObject compareTo) =>
            _WsdlImporterElementCollection.Equals(ClrUtils.
                                                UnwrapObject(compareTo));

        /// <summary>
        /// Taken from the inner collection, so it stays consistent with both Equals overloads.
        /// </summary>
        [DispId(28)]
        public override int GetHashCode() => _WsdlImporterElementCollection.
                                                            GetHashCode();

        /// <summary>
        /// Casts the wrapper array to a ConfigurationElement array and copies into it starting at
        /// index.
        /// </summary>
        [DispId(29)]
        public void CopyTo(ConfigurationElementArray array, int index) =>
            _WsdlImporterElementCollection.CopyTo((
                System.Configuration.ConfigurationElement[])
                array, index);

        /// <summary>
        /// Each call wraps a new enumerator from the inner collection through ClrUtils.Wrap.
        /// </summary>
        [DispId(30)]
        public IEnumerator GetEnumerator() =>
            ClrUtils.Wrap<IEnumerator>(_WsdlImporterElementCollection.
                                                GetEnumerator());

        [DispId(31)]
        public override string ToString() => _WsdlImporterElementCollection.
                                                                ToString();

        ////////
        //Explicit Methods
        ////////

        [DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection
                AsGenericServiceModelEnhancedConfigurationElementCollection()
                                                                        =>
        ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(
            _WsdlImporterElementCollection);

        [DispId(33)]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(
            _WsdlImporterElementCollection);

        /// <summary>
        /// Like AsICollection, hands the inner collection to ClrUtils.Wrap and differs only in the
        /// wrapper type it requests.
        /// </summary>
        [DispId(34)]
        public IEnumerable
                AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(
                        _WsdlImporterElementCollection);

        /// <summary>
        /// Hides object.GetType and reports the inner collection's type; a call through an
        /// object-typed reference still gets the wrapper's type.
        /// </summary>
        [DispId(35)]
        public new Type GetType() => (
            Type)_WsdlImporterElementCollection.GetType();

        /// <summary>
        /// Here base.GetType is object.GetType, so the result is this wrapper's own runtime type.
        /// </summary>
        [DispId(36)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the stored framework collection itself, not a copy.
        /// </summary>
        [DispId(37)]
        public object Unwrap() => _WsdlImporterElementCollection;

        [DispId(38)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(
                        _WsdlImporterElementCollection);

        /// <summary>
        /// Same result as the implicit ClrObject conversion for a non-null wrapper, since both pass
        /// the inner collection to ClrUtils.AsClrObject.
        /// </summary>
        [DispId(39)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(
                        _WsdlImporterElementCollection);
    }
}
