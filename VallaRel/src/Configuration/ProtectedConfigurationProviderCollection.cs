/*
 * Wraps a framework ProtectedConfigurationProviderCollection for dispatch-based clients and
 * forwards each member to one wrapped instance held in a single field. Implicit conversions move
 * between this wrapper, the framework collection and ClrObject, mapping null to null in every
 * direction, so any of the three can be passed where another is expected. Providers go in through
 * Add until SetReadOnly is called; after that the collection can only be counted, looked up by
 * name, enumerated or copied out. Equality and hashing both go by the wrapped collection, so two
 * wrappers of the same instance compare equal and hash alike.
 */
namespace VallaRel.Configuration
{
    using VallaRel.Common;
    using System;
    using System.Configuration;
    using System.Collections.Generic;

    using VallaRel.Collections;
    using VallaRel.Configuration.Provider;
    /// <summary>
    /// Wraps a framework ProtectedConfigurationProviderCollection; members forward to the wrapped
    /// collection.
    /// </summary>
    public class ProtectedConfigurationProviderCollection : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper built from a null collection throws
        /// NullReferenceException on first use.
        /// </summary>
        private System.Configuration.ProtectedConfigurationProviderCollection _ProtectedConfigurationProviderCollection;

        public ProtectedConfigurationProviderCollection(System.Configuration.ProtectedConfigurationProviderCollection protectedConfigurationProviderCollection)
        {
            _ProtectedConfigurationProviderCollection = protectedConfigurationProviderCollection;
        }

        public ProtectedConfigurationProviderCollection()
        {
            // Starts with an empty collection that is not yet read-only, so Add works until
            // SetReadOnly is called.
            _ProtectedConfigurationProviderCollection = new System.Configuration.ProtectedConfigurationProviderCollection();
        }

        /// <summary>
        /// Throws if the given provider collection does not hold a
        /// ProtectedConfigurationProviderCollection.
        /// </summary>
        public ProtectedConfigurationProviderCollection(ProviderCollection providercollection)
            : this(providercollection.UnWrap<System.Configuration.ProtectedConfigurationProviderCollection>())
        {

        }

        public static implicit operator ProtectedConfigurationProviderCollection(System.Configuration.ProtectedConfigurationProviderCollection protectedConfigurationProviderCollection)
        {
            if (protectedConfigurationProviderCollection != null)
                return new ProtectedConfigurationProviderCollection(protectedConfigurationProviderCollection);
            return null;
        }
        /// <summary>
        /// Hands back the wrapped instance itself, so changes made through the result show through
        /// this wrapper too.
        /// </summary>
        public static implicit operator System.Configuration.ProtectedConfigurationProviderCollection(ProtectedConfigurationProviderCollection protectedConfigurationProviderCollection)
        {
            if (protectedConfigurationProviderCollection != null)
                return protectedConfigurationProviderCollection._ProtectedConfigurationProviderCollection;
            return null;
        }

        public static implicit operator ProtectedConfigurationProviderCollection(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds anything other than
            // the framework collection type.
            if (rObject != null)
                return new ProtectedConfigurationProviderCollection((System.Configuration.ProtectedConfigurationProviderCollection)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(ProtectedConfigurationProviderCollection protectedConfigurationProviderCollection)
        {
            // Wraps the underlying framework collection, not this wrapper, so converting back
            // through the ClrObject conversion builds a new wrapper around the same collection.
            if (protectedConfigurationProviderCollection != null)
                return protectedConfigurationProviderCollection._ProtectedConfigurationProviderCollection.AsClrObject();
            return null;
        }

        /// <summary>
        /// Read-only indexer with no setter: providers enter only through Add.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ProtectedConfigurationProvider this[string name]
        {
            get
            {
                // An unknown name gives a null provider rather than an exception.
                return (ProtectedConfigurationProvider)_ProtectedConfigurationProviderCollection[name];
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int Count
        {
            get
            {
                // Counts the providers currently held; it drops after Remove or Clear and does not
                // change once the collection is read-only.
                return _ProtectedConfigurationProviderCollection.Count;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get
            {
                return _ProtectedConfigurationProviderCollection.IsSynchronized;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object SyncRoot
        {
            get
            {
                return _ProtectedConfigurationProviderCollection.SyncRoot;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same lock object as SyncRoot, handed out as a ClrObject for clients that cannot
                // take a plain object.
                return _ProtectedConfigurationProviderCollection.SyncRoot.AsClrObject();
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Add(ProviderBase provider)
        {
            // The provider must be a ProtectedConfigurationProvider, and the add throws once the
            // collection is read-only or if the name already exists.
            _ProtectedConfigurationProviderCollection.Add((System.Configuration.Provider.ProviderBase)provider);
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Remove(string name)
        {
            // Like Add and Clear, this throws once SetReadOnly has been called.
            _ProtectedConfigurationProviderCollection.Remove(name);
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates the providers held by the wrapped collection, returned through this
            // library's enumerator interface.
            return _ProtectedConfigurationProviderCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void SetReadOnly()
        {
            // After this, Add, Remove and Clear throw NotSupportedException.
            _ProtectedConfigurationProviderCollection.SetReadOnly();
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Clear()
        {
            // Removes every provider at once; the collection stays usable for Add unless it has
            // been made read-only.
            _ProtectedConfigurationProviderCollection.Clear();
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void CopyTo(ProviderBaseArray array, int index)
        {
            // Copies the providers into the array starting at index; the array needs room for
            // Count elements from that position or the copy throws.
            _ProtectedConfigurationProviderCollection.CopyTo((System.Configuration.Provider.ProviderBase[])array, index);
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override string ToString()
        {
            return _ProtectedConfigurationProviderCollection.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj)
        {
            // Compares with the unwrapped argument, so a wrapper equals another wrapper of the
            // same collection.
            return _ProtectedConfigurationProviderCollection.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, for callers that hold a ClrObject.
            return _ProtectedConfigurationProviderCollection.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode()
        {
            // Forwarded to the wrapped collection so that wrappers which compare equal through
            // Equals also give the same hash code.
            return _ProtectedConfigurationProviderCollection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Configuration.Provider.ProviderCollection AsProviderCollection()
        {
            // Presents the same wrapped collection through the ProviderCollection wrapper type.
            return _ProtectedConfigurationProviderCollection.Wrap<VallaRel.Configuration.Provider.ProviderCollection>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _ProtectedConfigurationProviderCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _ProtectedConfigurationProviderCollection.Wrap<VallaRel.Collections.ICollection>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped framework collection's type; GetWrappedType below reports this
            // wrapper's own type instead.
            return (Type)_ProtectedConfigurationProviderCollection.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap()
        {
            // Returns the framework collection itself, the same instance the implicit conversion
            // to the framework type yields.
            return _ProtectedConfigurationProviderCollection;
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.IntPtr AsPointer()
        {
            return _ProtectedConfigurationProviderCollection.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject AsClrObject()
        {
            return _ProtectedConfigurationProviderCollection.AsClrObject();
        }
    }
}
