/*
 * Wraps a System.Runtime.Serialization.Configuration.DeclaredTypeElementCollection for IClrObject
 * and COM dispatch callers, and forwards its members to one private inner collection. Elements
 * cross between the two through DeclaredTypeElement's implicit operators. Reads wrap each raw
 * element in a new DeclaredTypeElement, while Add, Remove, IndexOf and the indexer setters unwrap
 * the argument back to its raw element. Null converts to null in both directions, so when the
 * inner collection yields null the caller gets null rather than a wrapper around null.
 * ClrUtils.Wrap produces the generic collection, ICollection and IEnumerable views from the inner
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using RD = System.Runtime.Serialization.Configuration;
using System.Runtime.InteropServices;
using System.Configuration;
using VallaRel.Collections;

namespace VallaRel.Runtime.Serialization.Configuration
{
    public class DeclaredTypeElementCollection : IClrObject
    {
        /// <summary>
        /// The single source of state for this wrapper: each constructor assigns it once, and
        /// Unwrap returns it directly.
        /// </summary>
        RD.DeclaredTypeElementCollection _DeclaredTypeElementCollection;
        public DeclaredTypeElementCollection(
            RD.DeclaredTypeElementCollection declaredTypeElementCollection
            )
        {
            // Keeps the caller's collection without copying it, so edits made through either
            // reference are shared.
            _DeclaredTypeElementCollection = declaredTypeElementCollection;
        }
        public DeclaredTypeElementCollection()
        {
            // Creates a new, empty inner collection that belongs to this wrapper alone.
            _DeclaredTypeElementCollection = 
                new RD.DeclaredTypeElementCollection();
        }
        /// <summary>
        /// Accepts the generic collection wrapper returned by AsConfigurationElementCollection or a
        /// similar call. ClrUtils.UnWrap extracts the inner object as
        /// RD.DeclaredTypeElementCollection, and the constructor chains to the wrapping
        /// constructor.
        /// </summary>
        public DeclaredTypeElementCollection(
            VallaRel.Configuration.ConfigurationElementCollection
            ConfigurationElementCollection
            ) : this(
                ClrUtils.UnWrap<RD.DeclaredTypeElementCollection>(
                    ConfigurationElementCollection
                    )
                )
        { }
        /// <summary>
        /// Each conversion allocates a new wrapper, so comparing two such wrappers by reference
        /// gives false even when they hold the same collection.
        /// </summary>
        public static implicit operator DeclaredTypeElementCollection(RD.DeclaredTypeElementCollection declaredTypeElementCollection)
        {
            if (declaredTypeElementCollection != null)
                return new DeclaredTypeElementCollection(
                    declaredTypeElementCollection
                    );
            return null;
        }
        public static implicit 
        operator RD.DeclaredTypeElementCollection(DeclaredTypeElementCollection declaredTypeElementCollection)
        {
            if (declaredTypeElementCollection != null)
                return declaredTypeElementCollection
                    ._DeclaredTypeElementCollection;
            // A null wrapper becomes a null raw collection rather than throwing.
            return null;
        }
        public static implicit operator DeclaredTypeElementCollection(
            ClrObject rObject
            )
        {
            // For a non-null ClrObject, the unwrapped object must really be an
            // RD.DeclaredTypeElementCollection, or the cast throws InvalidCastException.
            if (rObject != null)
                return new DeclaredTypeElementCollection(
                    (RD.DeclaredTypeElementCollection)
                    ClrUtils.UnwrapObject(rObject)
                    );
            return null;
        }
        public static implicit operator ClrObject(
            DeclaredTypeElementCollection declaredTypeElementCollection)
        {
            if (declaredTypeElementCollection != null)
                return ClrUtils.AsClrObject(declaredTypeElementCollection
                    ._DeclaredTypeElementCollection);
            return null;
        }
        /// <summary>
        /// Dispatch ID 0 makes the positional indexer the COM default member. The getter's cast
        /// goes through DeclaredTypeElement's implicit operator and creates a new wrapper on every
        /// read. The setter's cast unwraps the value back to its raw element, so a null value
        /// reaches the inner collection as null.
        /// </summary>
        [DispId(0)]
        public DeclaredTypeElement this[int index]
        { 
            get
            {
                return (DeclaredTypeElement)
                    _DeclaredTypeElementCollection[index];
            }
            set
            {
                _DeclaredTypeElementCollection[index] =
                    (RD.DeclaredTypeElement)value;
            }
        }
        /// <summary>
        /// Looks elements up by their type name key. For example, after Add of an element whose
        /// Type is "Foo", this["Foo"] returns a new wrapper over that same raw element and
        /// Contains("Foo") is true.
        /// </summary>
        [DispId(1)]
        public DeclaredTypeElement this[string typeName]
        {
            get
            {
                return (DeclaredTypeElement)
                    _DeclaredTypeElementCollection[typeName];
            }
            set
            {
                _DeclaredTypeElementCollection[typeName] =
                    (RD.DeclaredTypeElement)value;
            }
        }
        [DispId(2)]
        public Int32 Count
        {
            get
            {
                // Read live from the inner collection on every call, so it reflects Add, Remove
                // and Clear immediately.
                return _DeclaredTypeElementCollection.Count;
            }
        }

        /// <summary>
        /// Forwards the inner flag that decides whether a clear directive is written when the
        /// configuration is saved.
        /// </summary>
        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return _DeclaredTypeElementCollection.EmitClear;
            }
            set
            {
                _DeclaredTypeElementCollection.EmitClear = value;
            }
        }
        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _DeclaredTypeElementCollection.IsSynchronized;
            }
        }
        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                // The raw sync object, for in-process CLR callers.
                return _DeclaredTypeElementCollection.SyncRoot;
            }
        }
        /// <summary>
        /// Returns the same sync object as SyncRoot, but through ClrUtils.AsClrObject for callers
        /// that work only with ClrObject; the trailing underscore keeps the two member names apart.
        /// </summary>
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(
                    _DeclaredTypeElementCollection.SyncRoot);
            }
        }
        [DispId(7)]
        public ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // Returned as the System.Configuration enum value itself, with no wrapping.
                return _DeclaredTypeElementCollection.CollectionType;
            }
        }
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAttributes
        {
            get
            {
                // The explicit cast relies on a user-defined conversion to the VallaRel lock
                // collection type. The remaining lock getters and ElementInformation and
                // CurrentConfiguration convert their results the same way.
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElementCollection.LockAttributes;
            }
        }
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElementCollection.LockAllAttributesExcept;
            }
        }
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockElements
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElementCollection.LockElements;
            }
        }
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElementCollection.LockAllElementsExcept;
            }
        }
        [DispId(12)]
        public Boolean LockItem
        {
            get
            {
                // Reads and writes the inner collection's own lock flag; the elements inside are
                // not touched.
                return _DeclaredTypeElementCollection.LockItem;
            }
            set
            {
                _DeclaredTypeElementCollection.LockItem = value;
            }
        }
        [DispId(13)]
        public VallaRel.Configuration.
            ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.
                    ElementInformation)
                    _DeclaredTypeElementCollection.ElementInformation;
            }
        }
        [DispId(14)]
        public VallaRel.Configuration.Configuration
            CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.
                    Configuration)
                    _DeclaredTypeElementCollection.CurrentConfiguration;
            }
        }
        /// <summary>
        /// DeclaredTypeElement's implicit operator unwraps the argument, so the inner collection
        /// stores the raw element the wrapper already holds. Later edits made through that wrapper
        /// therefore change the stored element.
        /// </summary>
        [DispId(15)]
        public void Add(DeclaredTypeElement element)
        {
            _DeclaredTypeElementCollection.Add(element);
        }
        [DispId(16)]
        public void Clear()
        {
            _DeclaredTypeElementCollection.Clear();
        }
        /// <summary>
        /// Tests by the same type name key that the string indexer and Remove(String) use.
        /// </summary>
        [DispId(17)]
        public Boolean Contains(String typeName)
        {
            return _DeclaredTypeElementCollection.Contains(typeName);
        }
        /// <summary>
        /// Because of the unwrapping, the search is for the raw element inside the given wrapper,
        /// so any wrapper around that same raw element finds it. The inner collection's result is
        /// returned unchanged.
        /// </summary>
        [DispId(18)]
        public Int32 IndexOf(DeclaredTypeElement element)
        {
            return _DeclaredTypeElementCollection.IndexOf(element);
        }
        /// <summary>
        /// Removes by element, unwrapping it as Add does; the overload below removes by type name
        /// key instead.
        /// </summary>
        [DispId(19)]
        public void Remove(DeclaredTypeElement element)
        {
            _DeclaredTypeElementCollection.Remove(element);
        }
        [DispId(20)]
        public void Remove(String typeName)
        {
            _DeclaredTypeElementCollection.Remove(typeName);
        }
        [DispId(21)]
        public void RemoveAt(int index)
        {
            // Removes by position; the index refers to the inner collection's order, the same
            // order the int indexer uses.
            _DeclaredTypeElementCollection.RemoveAt(index);
        }
        [DispId(22)]
        public Boolean IsReadOnly()
        {
            return _DeclaredTypeElementCollection.IsReadOnly();
        }
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, so the inner collection's
        /// Equals decides the result rather than this wrapper's identity; the ClrObject overload
        /// below behaves the same way.
        /// </summary>
        [DispId(23)]
        public override bool Equals(object compareTo)
        {
            return _DeclaredTypeElementCollection.Equals(
                ClrUtils.UnwrapObject(compareTo)
                );
        }
        [DispId(24)]
        public bool Equals(ClrObject compareTo)
        {
            return _DeclaredTypeElementCollection.Equals(
                ClrUtils.UnwrapObject(compareTo)
                );
        }
        /// <summary>
        /// Forwards to the inner collection, matching Equals, so that equal collections hash alike.
        /// </summary>
        [DispId(25)]
        public override int GetHashCode()
        {
            return _DeclaredTypeElementCollection.GetHashCode();
        }
        /// <summary>
        /// A user-defined conversion turns the VallaRel array wrapper into a
        /// System.Configuration.ConfigurationElement[], and the inner CopyTo places the elements
        /// into it starting at index.
        /// </summary>
        [DispId(26)]
        public void CopyTo(
            VallaRel.Configuration.ConfigurationElementArray array,
            Int32 index)
        {
            _DeclaredTypeElementCollection.CopyTo(
                (ConfigurationElement[])array, index);
        }
        /// <summary>
        /// Each call wraps a new enumerator from the inner collection, so separate enumerations do
        /// not share a position.
        /// </summary>
        [DispId(27)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        { 
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(
                _DeclaredTypeElementCollection.GetEnumerator()); 
        }
        [DispId(28)]
        public override string ToString()
        {
            return _DeclaredTypeElementCollection.ToString();
        }
        /// <summary>
        /// Passes the inner collection itself to ClrUtils.Wrap to get the generic configuration
        /// collection view; the ConfigurationElementCollection constructor above takes such a view.
        /// </summary>
        [DispId(29)]
        public VallaRel.Configuration.ConfigurationElementCollection
            AsConfigurationElementCollection()
        {
            return ClrUtils.Wrap<
                VallaRel.Configuration.ConfigurationElementCollection>(
                _DeclaredTypeElementCollection);
        }
        /// <summary>
        /// Same pattern as above, giving the ICollection view.
        /// </summary>
        [DispId(30)]
        public VallaRel.Collections.ICollection 
            AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(
                _DeclaredTypeElementCollection);
        }
        [DispId(31)]
        public VallaRel.Collections.IEnumerable
            AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(
                _DeclaredTypeElementCollection);
        }
        /// <summary>
        /// Hides object.GetType with new, so it reports the inner collection's type only when
        /// called through this class; a call through an object reference gets the wrapper's type.
        /// </summary>
        [DispId(32)]
        public new Type GetType()
        {
            return _DeclaredTypeElementCollection.GetType();
        }
        /// <summary>
        /// base.GetType() returns this wrapper's own class, the counterpart of the hidden GetType
        /// above.
        /// </summary>
        [DispId(33)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(34)]
        public Object Unwrap()
        {
            return _DeclaredTypeElementCollection;
        }
        [DispId(35)]
        public IntPtr AsPointer()
        {
            // Passes the inner collection, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_DeclaredTypeElementCollection);
        }
        [DispId(36)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DeclaredTypeElementCollection);
        }
    };
}
