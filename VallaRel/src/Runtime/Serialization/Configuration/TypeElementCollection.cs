/*
 * Wraps a System.Runtime.Serialization.Configuration.TypeElementCollection for IClrObject and COM
 * dispatch callers, and forwards its members to one private inner collection.
 * DeclaredTypeElement.KnownTypes hands out this wrapper through the implicit operator here, which
 * keeps the raw reference, so edits made through it change that declared type's own known-types
 * collection. Elements pass through TypeElement's conversions: the indexer getter wraps raw
 * elements, while the setter, Add, IndexOf and Remove turn wrappers back into RD.TypeElement.
 * Unlike DeclaredTypeElementCollection, it offers only positional access, with no lookup by type
 * name.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using RD = System.Runtime.Serialization.Configuration;
using System.Runtime.InteropServices;
using System.Configuration;
using VallaRel.Collections;


namespace VallaRel.Runtime.Serialization.Configuration
{
    public class TypeElementCollection : IClrObject
    {
        /// <summary>
        /// Holds all of the state; Unwrap returns this reference and the constructors only assign
        /// it.
        /// </summary>
        RD.TypeElementCollection _TypeElementCollection;
        public TypeElementCollection(
            RD.TypeElementCollection typeElementCollection
            )
        {
            // Keeps the given collection rather than copying it, which is why KnownTypes edits
            // reach the owning element.
            _TypeElementCollection = typeElementCollection;
        }
        public TypeElementCollection()
        {
            // Creates a new, empty inner collection that is not tied to any DeclaredTypeElement.
            _TypeElementCollection =
                new RD.TypeElementCollection();
        }
        /// <summary>
        /// ClrUtils.UnWrap pulls out the object inside a generic collection wrapper as
        /// RD.TypeElementCollection, and the constructor then chains to the wrapping constructor.
        /// </summary>
        public TypeElementCollection(
            VallaRel.Configuration.ConfigurationElementCollection 
            ConfigurationElementCollection
            ) : this(
                ClrUtils.UnWrap<RD.TypeElementCollection>(
                    ConfigurationElementCollection
                    )
                )
        { }
        /// <summary>
        /// Each conversion allocates a new wrapper, so every read of KnownTypes yields a distinct
        /// object over the same raw collection.
        /// </summary>
        public static implicit operator TypeElementCollection(RD.TypeElementCollection typeElementCollection)
        {
            if (typeElementCollection != null)
                return new TypeElementCollection(
                    typeElementCollection
                    );
            return null;
        }
        public static implicit operator RD.TypeElementCollection(
            TypeElementCollection typeElementCollection)
        {
            if (typeElementCollection != null)
                return typeElementCollection
                    ._TypeElementCollection;
            return null;
        }
        /// <summary>
        /// For a non-null ClrObject, the unwrapped object must be an RD.TypeElementCollection, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator TypeElementCollection(
            ClrObject rObject
            )
        {
            if (rObject != null)
                return new TypeElementCollection(
                    (RD.TypeElementCollection)
                    ClrUtils.UnwrapObject(rObject)
                    );
            return null;
        }
        public static implicit operator ClrObject(
            TypeElementCollection typeElementCollection)
        {
            if (typeElementCollection != null)
                return ClrUtils.AsClrObject(typeElementCollection
                    ._TypeElementCollection);
            return null;
        }
        /// <summary>
        /// Dispatch ID 0 makes this indexer the COM default member. The getter's cast turns the raw
        /// RD.TypeElement into the TypeElement wrapper through a user-defined conversion, and the
        /// setter's cast goes the other way before the value is stored.
        /// </summary>
        [DispId(0)]
        public TypeElement this[int index]
        {
            get
            {
                return (TypeElement)
                    _TypeElementCollection[index];
            }
            set
            {
                _TypeElementCollection[index] =
                    (RD.TypeElement)value;
            }
        }
        /// <summary>
        /// This is dispatch ID 1 here but 7 in DeclaredTypeElementCollection, so late-bound callers
        /// cannot reuse IDs between the two collection wrappers.
        /// </summary>
        [DispId(1)]
        public ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return _TypeElementCollection.CollectionType;
            }
        }
        [DispId(2)]
        public Int32 Count
        {
            get
            {
                // Read live from the inner collection, so it reflects Add, Remove and Clear at
                // once.
                return _TypeElementCollection.Count;
            }
        }
        /// <summary>
        /// Forwards the inner flag that decides whether a clear directive is written on save.
        /// </summary>
        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _TypeElementCollection.EmitClear;
            }
            set
            {
                _TypeElementCollection.EmitClear = value;
            }
        }
        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _TypeElementCollection.IsSynchronized;
            }
        }
        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _TypeElementCollection.SyncRoot;
            }
        }
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Returns the same object as SyncRoot, handed out through ClrUtils.AsClrObject for
                // callers that work only with ClrObject.
                return ClrUtils.AsClrObject(
                    _TypeElementCollection.SyncRoot);
            }
        }
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAttributes
        {
            get
            {
                // The cast uses a user-defined conversion to the VallaRel lock collection type.
                // The other lock getters and ElementInformation and CurrentConfiguration convert
                // their results the same way.
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _TypeElementCollection.LockAttributes;
            }
        }
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _TypeElementCollection.LockAllAttributesExcept;
            }
        }
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockElements
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _TypeElementCollection.LockElements;
            }
        }
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _TypeElementCollection.LockAllElementsExcept;
            }
        }
        [DispId(11)]
        public Boolean LockItem
        {
            get
            {
                return _TypeElementCollection.LockItem;
            }
            set
            {
                _TypeElementCollection.LockItem = value;
            }
        }
        [DispId(12)]
        public VallaRel.Configuration.
            ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.
                    ElementInformation)
                    _TypeElementCollection.ElementInformation;
            }
        }
        [DispId(13)]
        public VallaRel.Configuration.Configuration
            CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.
                    Configuration)
                    _TypeElementCollection.CurrentConfiguration;
            }
        }
        [DispId(14)]
        public void Add(TypeElement element)
        {
            // The TypeElement wrapper is implicitly converted to RD.TypeElement before the inner
            // Add, so the raw element is stored rather than the wrapper.
            _TypeElementCollection.Add(element);
        }
        [DispId(15)]
        public void Clear()
        {
            _TypeElementCollection.Clear();
        }
        [DispId(16)]
        public Int32 IndexOf(TypeElement element)
        {
            // The argument is converted to RD.TypeElement first, so the inner collection searches
            // for the raw element and returns its own result unchanged.
            return _TypeElementCollection.IndexOf(element);
        }
        [DispId(17)]
        public void Remove(TypeElement element)
        {
            // Converts the wrapper to RD.TypeElement as Add does, then removes that raw element;
            // RemoveAt below removes by position instead.
            _TypeElementCollection.Remove(element);
        }
        [DispId(18)]
        public void RemoveAt(int index)
        {
            _TypeElementCollection.RemoveAt(index);
        }
        [DispId(19)]
        public Boolean IsReadOnly()
        {
            return _TypeElementCollection.IsReadOnly();
        }
        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // The argument passes through ClrUtils.UnwrapObject, so the inner collection's Equals
            // decides the result; the ClrObject overload below does the same.
            return _TypeElementCollection.Equals(
                ClrUtils.UnwrapObject(compareTo)
                );
        }
        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            return _TypeElementCollection.Equals(
                ClrUtils.UnwrapObject(compareTo)
                );
        }
        [DispId(22)]
        public override int GetHashCode()
        {
            // Forwards to the inner collection, matching Equals, so equal collections hash alike.
            return _TypeElementCollection.GetHashCode();
        }
        [DispId(23)]
        public void CopyTo(
            VallaRel.Configuration.ConfigurationElementArray array,
            Int32 index)
        {
            // The array wrapper becomes a System.Configuration.ConfigurationElement[] through a
            // user-defined conversion, and the inner CopyTo places the elements into it starting
            // at index.
            _TypeElementCollection.CopyTo(
                (ConfigurationElement[])array, index);
        }
        [DispId(24)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        { 
            // Each call wraps a new enumerator from the inner collection, so separate enumerations
            // do not share a position.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(
                _TypeElementCollection.GetEnumerator()); 
        }
        [DispId(25)]
        public override string ToString()
        {
            return _TypeElementCollection.ToString();
        }
        [DispId(26)]
        public VallaRel.Configuration.ConfigurationElementCollection
            AsConfigurationElementCollection()
        {
            // Passes the inner collection itself to ClrUtils.Wrap. The ICollection and IEnumerable
            // views below work the same way, and the ConfigurationElementCollection constructor
            // takes the generic view.
            return ClrUtils.Wrap<
                VallaRel.Configuration.ConfigurationElementCollection>(
                _TypeElementCollection);
        }
        [DispId(27)]
        public VallaRel.Collections.ICollection 
            AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(
                _TypeElementCollection);
        }
        [DispId(28)]
        public VallaRel.Collections.IEnumerable
            AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(
                _TypeElementCollection);
        }
        [DispId(29)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so it reports the inner collection's type only when
            // called through this class.
            return _TypeElementCollection.GetType();
        }
        [DispId(30)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's own class, not the inner collection's.
            return base.GetType();
        }
        [DispId(31)]
        public Object Unwrap()
        {
            // Returns the live inner collection, the same one DeclaredTypeElement.KnownTypes
            // exposes when this wrapper came from there.
            return _TypeElementCollection;
        }
        [DispId(32)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TypeElementCollection);
        }
        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TypeElementCollection);
        }
    };
}
