/*
 * Wraps a single System.Net.Configuration.WebRequestModuleElementCollection, forwarding every
 * indexer, property and method to the inner collection held in the private field. Elements cross
 * the boundary by cast in both directions: indexers, Add, IndexOf and Remove convert the wrapper
 * element to the System element before calling in, and getters convert back on the way out. Lock
 * collections, element information and the current configuration are cast to their VallaRel
 * counterparts on each read, while CollectionType comes back as the System enum. The As methods
 * and the ConfigurationElementCollection constructor let the same inner collection move between
 * this class and the VallaRel base and interface wrappers.
 */
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Collections;
using System.Configuration;
using System.Net.Configuration;
using System.Net.Mime;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Configuration
{
    /// <summary>
    /// <para>Class: <see cref="System.Net.Configuration.WebRequestModuleElementCollection"/></para>
    /// </summary>
    [Guid("FB158511-97BE-450A-8607-FC56BAAF4587")]
    [JetBrains.Annotations.PublicAPI]
    public class WebRequestModuleElementCollection
        : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// No member reassigns this after construction; every call below reaches the collection
        /// through it.
        /// </summary>
        private System.Net.Configuration.WebRequestModuleElementCollection _WebRequestModuleElementCollection;

        #endregion
        #region Constructors

        /// <summary>
        /// Stores the collection as given, null included; the conversion operators test for null
        /// before calling this.
        /// </summary>
        public WebRequestModuleElementCollection(System.Net.Configuration.WebRequestModuleElementCollection webRequestModuleElementCollection)
        {
            _WebRequestModuleElementCollection = webRequestModuleElementCollection;
        }

        public WebRequestModuleElementCollection()
        {
            _WebRequestModuleElementCollection = new System.Net.Configuration.WebRequestModuleElementCollection();
        }

        /// <summary>
        /// ClrUtils.UnWrap is asked for the System collection type, and the first constructor
        /// stores whatever it returns, building no new collection.
        /// </summary>
        public WebRequestModuleElementCollection(VallaRel.Configuration.ConfigurationElementCollection configurationelementcollection)
            : this(ClrUtils.UnWrap<System.Net.Configuration.WebRequestModuleElementCollection>(configurationelementcollection))
        {
        }
        #endregion

        #region Operators

        public static implicit operator WebRequestModuleElementCollection(System.Net.Configuration.WebRequestModuleElementCollection webRequestModuleElementCollection)
        {
            if (webRequestModuleElementCollection != null)
                return new WebRequestModuleElementCollection(webRequestModuleElementCollection);
            else
                return null;
        }

        public static implicit operator System.Net.Configuration.WebRequestModuleElementCollection(WebRequestModuleElementCollection webRequestModuleElementCollection)
        {
            // Hands back the inner collection itself, so System configuration code sees every
            // change made through this wrapper.
            if (webRequestModuleElementCollection != null)
                return (System.Net.Configuration.WebRequestModuleElementCollection)webRequestModuleElementCollection._WebRequestModuleElementCollection;
            else
                return null;
        }

        public static implicit operator WebRequestModuleElementCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new WebRequestModuleElementCollection((System.Net.Configuration.WebRequestModuleElementCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WebRequestModuleElementCollection webRequestModuleElementCollection)
        {
            if (webRequestModuleElementCollection != null)
                return (ClrObject)ClrUtils.AsClrObject(webRequestModuleElementCollection._WebRequestModuleElementCollection);
            else
                return null;
        }
        #endregion

        #region Indexers

        /// <summary>
        /// There is no bounds check here; an out-of-range index is left to the inner collection's
        /// indexer. The getter casts the System element to the wrapper element type on every read,
        /// and the setter casts the given wrapper back before storing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public WebRequestModuleElement this[int index] { get => (WebRequestModuleElement)_WebRequestModuleElementCollection[index]; set => _WebRequestModuleElementCollection[index] = (System.Net.Configuration.WebRequestModuleElement)value; }
        /// <summary>
        /// Looks up by name with the same casts as the integer indexer; for a missing name,
        /// whatever the inner indexer returns is passed through the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public WebRequestModuleElement this[string name] { get => (WebRequestModuleElement)_WebRequestModuleElementCollection[name]; set => _WebRequestModuleElementCollection[name] = (System.Net.Configuration.WebRequestModuleElement)value; }
        #endregion

        #region Properties

        /// <summary>
        /// Count is read live from the inner collection, so it reflects Add, Remove and Clear made
        /// through either side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int Count => (int)_WebRequestModuleElementCollection.Count;

        /// <summary>
        /// The setter writes straight to the inner collection; the wrapper keeps no copy of the
        /// flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool EmitClear { get => (bool)_WebRequestModuleElementCollection.EmitClear; set => _WebRequestModuleElementCollection.EmitClear = value; }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized => (bool)_WebRequestModuleElementCollection.IsSynchronized;

        [System.Runtime.InteropServices.DispId(5)]
        public object SyncRoot => (object)_WebRequestModuleElementCollection.SyncRoot;

        /// <summary>
        /// This is the same inner SyncRoot object as the property above, only returned through
        /// ClrUtils.AsClrObject; the trailing underscore keeps the two names apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_ => (ClrObject)ClrUtils.AsClrObject(_WebRequestModuleElementCollection.SyncRoot);

        /// <summary>
        /// No cast: the System enum is returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType => _WebRequestModuleElementCollection.CollectionType;

        /// <summary>
        /// Each read casts the inner lock collection to the VallaRel type, the same way the three
        /// lock properties after it do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes => (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElementCollection.LockAttributes;

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept => (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElementCollection.LockAllAttributesExcept;

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements => (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElementCollection.LockElements;

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept => (VallaRel.Configuration.ConfigurationLockCollection)_WebRequestModuleElementCollection.LockAllElementsExcept;

        /// <summary>
        /// Setting it writes through to the inner collection; nothing is cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool LockItem { get => (bool)_WebRequestModuleElementCollection.LockItem; set => _WebRequestModuleElementCollection.LockItem = value; }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation => (VallaRel.Configuration.ElementInformation)_WebRequestModuleElementCollection.ElementInformation;

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration)_WebRequestModuleElementCollection.CurrentConfiguration;

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(15)]
        public void Add(WebRequestModuleElement element)
        {
            // The element is cast to the System type before being added, so the inner collection
            // stores a System.Net.Configuration.WebRequestModuleElement.
            _WebRequestModuleElementCollection.Add((System.Net.Configuration.WebRequestModuleElement)element);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            _WebRequestModuleElementCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public int IndexOf(WebRequestModuleElement element)
        {
            // The search runs in the inner collection against the cast element; the int comes back
            // unchanged, including any not-found value the inner method uses.
            return (int)_WebRequestModuleElementCollection.IndexOf((System.Net.Configuration.WebRequestModuleElement)element);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Remove(WebRequestModuleElement element)
        {
            _WebRequestModuleElementCollection.Remove((System.Net.Configuration.WebRequestModuleElement)element);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Remove(string name)
        {
            // Removal by name; a string argument selects this overload over the element one at
            // compile time.
            _WebRequestModuleElementCollection.Remove(name);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void RemoveAt(int index)
        {
            _WebRequestModuleElementCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsReadOnly()
        {
            return (bool)_WebRequestModuleElementCollection.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override bool Equals(object compareTo)
        {
            // Equality follows the inner collection's Equals on what ClrUtils.UnwrapObject returns
            // for compareTo, not wrapper identity.
            return (bool)_WebRequestModuleElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool Equals(ClrObject compareTo)
        {
            return (bool)_WebRequestModuleElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public override int GetHashCode()
        {
            return (int)_WebRequestModuleElementCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            // The VallaRel array goes through a cast to ConfigurationElement[], the type the inner
            // CopyTo takes; index is passed unchanged as the first target slot.
            _WebRequestModuleElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Each call wraps a new enumerator obtained from the inner collection, so separate
            // calls iterate independently.
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_WebRequestModuleElementCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(27)]
        public override string ToString()
        {
            return _WebRequestModuleElementCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Configuration.ConfigurationElementCollection AsConfigurationElementCollection()
        {
            // Passes the inner collection itself to ClrUtils.Wrap; the
            // ConfigurationElementCollection constructor goes the other way.
            return (VallaRel.Configuration.ConfigurationElementCollection)ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElementCollection>(_WebRequestModuleElementCollection);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_WebRequestModuleElementCollection);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_WebRequestModuleElementCollection);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public new Type GetType()
        {
            // Hides object.GetType only through this class's type: it reports the inner
            // collection's type, while GetWrappedType and object.GetType report the wrapper class.
            return _WebRequestModuleElementCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public object Unwrap()
        {
            // The live inner collection; edits made through it are seen by this wrapper.
            return _WebRequestModuleElementCollection;
        }

        [System.Runtime.InteropServices.DispId(34)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebRequestModuleElementCollection);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_WebRequestModuleElementCollection);
        }

        #endregion

    }
}
