/*
 * Wraps a System.Runtime.Caching.Configuration.MemoryCacheSettingsCollection, the list of
 * per-cache settings elements, for the VallaRel interop layer. The indexers, Add, Remove and
 * IndexOf take and return MemoryCacheElement wrappers. The implicit operators declared on
 * MemoryCacheElement convert those wrappers to and from library elements at each call, so elements
 * are re-wrapped on every read. The remaining members forward to the held collection, the As*
 * methods give other views of it through ClrUtils.Wrap, and the conversions here map null to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Configuration;

namespace VallaRel.Runtime.Caching.Configuration
{
    using MS = System.Runtime.Caching.Configuration;

    public class MemoryCacheSettingsCollection : IClrObject
    {
        #region Constructors

        /// <summary>
        /// The wrapped collection. Every member forwards to it, so Add, Remove and Clear change the
        /// library collection itself.
        /// </summary>
        private MS.MemoryCacheSettingsCollection _MemoryCacheSettingsCollection;

        public MemoryCacheSettingsCollection(MS.MemoryCacheSettingsCollection memoryCacheSettingsCollection)
        {
            _MemoryCacheSettingsCollection = memoryCacheSettingsCollection;
        }

        public MemoryCacheSettingsCollection()
        {
            // Starts an empty library collection, not one read from a configuration file.
            _MemoryCacheSettingsCollection = new MS.MemoryCacheSettingsCollection();
        }

        /// <summary>
        /// Converts a ConfigurationElementCollection wrapper by passing whatever ClrUtils.UnWrap
        /// returns for the library collection type to the storing constructor.
        /// </summary>
        public MemoryCacheSettingsCollection(ConfigurationElementCollection configurationelementcollection) : this(ClrUtils.UnWrap<MS.MemoryCacheSettingsCollection>(configurationelementcollection))
        {
        }

        #endregion Constructors


        #region Wrapper/UnWrapper

        public static implicit operator MemoryCacheSettingsCollection(MS.MemoryCacheSettingsCollection memoryCacheSettingsCollection)
        {
            return (null == memoryCacheSettingsCollection) ? null : new MemoryCacheSettingsCollection(memoryCacheSettingsCollection);
        }

        public static implicit operator MS.MemoryCacheSettingsCollection(MemoryCacheSettingsCollection memoryCacheSettingsCollection)
        {
            return (null == memoryCacheSettingsCollection) ? null : memoryCacheSettingsCollection._MemoryCacheSettingsCollection;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type; a null from
        /// UnwrapObject is stored as the field.
        /// </summary>
        public static implicit operator MemoryCacheSettingsCollection(ClrObject rObject) { return rObject == null ? null : new MemoryCacheSettingsCollection((MS.MemoryCacheSettingsCollection)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MemoryCacheSettingsCollection memoryCacheSettingsCollection) { return memoryCacheSettingsCollection == null ? null : ClrUtils.AsClrObject(memoryCacheSettingsCollection._MemoryCacheSettingsCollection); }

        #endregion Wrapper/UnWrapper


        #region Indexers

        /// <summary>
        /// Reading converts the library element through MemoryCacheElement's implicit operator, so
        /// each read makes a new wrapper and a null element stays null. Writing unwraps the given
        /// wrapper back to the library element it holds.
        /// </summary>
        [DispId(0)]
        public new MemoryCacheElement this[int index] { get => _MemoryCacheSettingsCollection[index]; set => _MemoryCacheSettingsCollection[index] = value; }
        /// <summary>
        /// Lookup by key has no setter here; new entries go in through Add. The result is wrapped
        /// the same way as with the integer indexer.
        /// </summary>
        [DispId(1)]
        public new MemoryCacheElement this[string key] { get => _MemoryCacheSettingsCollection[key]; }

        #endregion Indexers


        #region Properties

        [DispId(2)]
        public new System.Configuration.ConfigurationElementCollectionType CollectionType { get => _MemoryCacheSettingsCollection.CollectionType; }
        [DispId(3)]
        public new int Count { get => _MemoryCacheSettingsCollection.Count; }
        [DispId(4)]
        public new bool EmitClear { get => _MemoryCacheSettingsCollection.EmitClear; set => _MemoryCacheSettingsCollection.EmitClear = value; }
        [DispId(5)]
        public new bool IsSynchronized { get => _MemoryCacheSettingsCollection.IsSynchronized; }
        [DispId(6)]
        public new object SyncRoot { get => _MemoryCacheSettingsCollection.SyncRoot; }
        /// <summary>
        /// The same object as SyncRoot, returned as a ClrObject instead of a plain object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get => ClrUtils.AsClrObject(_MemoryCacheSettingsCollection.SyncRoot); }
        [DispId(8)]
        public new ConfigurationLockCollection LockAttributes { get => _MemoryCacheSettingsCollection.LockAttributes; }
        [DispId(9)]
        public new ConfigurationLockCollection LockAllAttributesExcept { get => _MemoryCacheSettingsCollection.LockAllAttributesExcept; }
        [DispId(10)]
        public new ConfigurationLockCollection LockElements { get => _MemoryCacheSettingsCollection.LockElements; }
        [DispId(11)]
        public new ConfigurationLockCollection LockAllElementsExcept { get => _MemoryCacheSettingsCollection.LockAllElementsExcept; }
        [DispId(12)]
        public new bool LockItem { get => _MemoryCacheSettingsCollection.LockItem; set => _MemoryCacheSettingsCollection.LockItem = value; }
        [DispId(13)]
        public new ElementInformation ElementInformation { get => _MemoryCacheSettingsCollection.ElementInformation; }
        [DispId(14)]
        public new VallaRel.Configuration.Configuration CurrentConfiguration { get => _MemoryCacheSettingsCollection.CurrentConfiguration; }

        #endregion Properties


        #region Methods

        [DispId(15)]
        public int IndexOf(MemoryCacheElement cache) { return _MemoryCacheSettingsCollection.IndexOf(cache); }
        /// <summary>
        /// Add, Remove and IndexOf pass the wrapper through MemoryCacheElement's conversion to the
        /// library type. They therefore act on the element the wrapper holds, and a null wrapper
        /// arrives as null.
        /// </summary>
        [DispId(16)]
        public void Add(MemoryCacheElement cache) { _MemoryCacheSettingsCollection.Add(cache); }
        [DispId(17)]
        public void Remove(MemoryCacheElement cache) { _MemoryCacheSettingsCollection.Remove(cache); }
        [DispId(18)]
        public void RemoveAt(int index) { _MemoryCacheSettingsCollection.RemoveAt(index); }
        [DispId(19)]
        public void Clear() { _MemoryCacheSettingsCollection.Clear(); }

        [DispId(20)]
        public bool IsReadOnly()
        {
            return _MemoryCacheSettingsCollection.IsReadOnly();
        }
        [DispId(21)]
        public override bool Equals(object compareTo)
        {
            // The argument goes through ClrUtils.UnwrapObject before comparing, and GetHashCode
            // forwards too, so equality and hashing follow the held collection.
            return _MemoryCacheSettingsCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(22)]
        public bool Equals(ClrObject compareTo)
        {
            return _MemoryCacheSettingsCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(23)]
        public override int GetHashCode()
        {
            return _MemoryCacheSettingsCollection.GetHashCode();
        }
        [DispId(24)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The array argument is converted implicitly to the array type that the library's
            // CopyTo expects; copying then starts at index.
            _MemoryCacheSettingsCollection.CopyTo(array, index);
        }
        [DispId(25)]
        public IEnumerator GetEnumerator()
        {
            // The library enumerator is returned through ClrUtils.Wrap as a VallaRel IEnumerator,
            // unlike the indexers, which rely on the MemoryCacheElement operators.
            return ClrUtils.Wrap<IEnumerator>(_MemoryCacheSettingsCollection.GetEnumerator());
        }
        [DispId(26)]
        public override string ToString()
        {
            return _MemoryCacheSettingsCollection.ToString();
        }
        [DispId(27)]
        public ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // Each As* method passes the held collection itself to ClrUtils.Wrap to expose it as a
            // base class or interface view.
            return ClrUtils.Wrap<ConfigurationElementCollection>(_MemoryCacheSettingsCollection);
        }
        [DispId(28)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_MemoryCacheSettingsCollection);
        }
        [DispId(29)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_MemoryCacheSettingsCollection);
        }

        #endregion Methods


        #region IClrObject Members

        [DispId(30)]
        public new Type GetType() { return _MemoryCacheSettingsCollection.GetType(); }

        [DispId(31)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(32)]
        public object Unwrap() { return _MemoryCacheSettingsCollection; }

        [DispId(33)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MemoryCacheSettingsCollection); }

        [DispId(34)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MemoryCacheSettingsCollection); }

        #endregion IClrObject Members
    }
}
