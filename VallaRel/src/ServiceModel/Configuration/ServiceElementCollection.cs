using System;
using System.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
    // ***********************************************************************
    /// <summary>
    /// Wraps the class 
    /// <c>System.ServiceModel.Configuration.ServiceElementCollection</c>.</summary>
    // ***********************************************************************
    public class ServiceElementCollection :
        IClrObject
    {
        #region Constructors.

        /// <summary>
        /// Wraps System.ServiceModel.Configuration.ServiceElementCollection
        /// </summary>
        public ServiceElementCollection(
             System.ServiceModel.Configuration.ServiceElementCollection serviceElementCollection)
        {
            _ServiceElementCollection = 
                serviceElementCollection;
        }

        /// <summary>
        /// A fresh, empty framework collection not yet attached to any loaded configuration.
        /// </summary>
        public ServiceElementCollection()
        {
            _ServiceElementCollection = 
                new System.ServiceModel.Configuration.ServiceElementCollection();
        }

        /// <summary>
        /// The generic wrapper is unwrapped and cast to the concrete collection type before the
        /// main constructor runs. A wrapper around some other collection type fails there instead
        /// of producing a wrapper that throws later.
        /// </summary>
        public ServiceElementCollection(
            GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(ClrUtils.UnWrap <System.ServiceModel.Configuration.ServiceElementCollection>(servicemodelenhancedconfigurationelementcollection)) { }

        #endregion

        #region Implicit Conversion Operators

        public static implicit operator 
            System.ServiceModel.Configuration.ServiceElementCollection(
                ServiceElementCollection serviceElementCollection)
        {
            // A null wrapper converts back to null, so passing a missing wrapper to framework code
            // gives null instead of throwing.
            if (serviceElementCollection == null)
                return null;

            return serviceElementCollection._ServiceElementCollection;
        }

        public static implicit operator 
            ServiceElementCollection(
                System.ServiceModel.Configuration.ServiceElementCollection serviceElementCollection)
        {
            // A null collection maps to a null wrapper, so the conversion never builds a wrapper
            // whose field is null.
            if (serviceElementCollection == null)
                return null;

            return new ServiceElementCollection(serviceElementCollection);
        }

        public static implicit operator
            ServiceElementCollection(
                ClrObject rObject)
        {
            // A null ClrObject converts to a null wrapper instead of to a wrapper around nothing.
            if (rObject == null) 
                return null;

            // The cast is unchecked, so a ClrObject holding anything other than a
            // ServiceElementCollection throws InvalidCastException here rather than yielding null.
            return new ServiceElementCollection(
                (System.ServiceModel.Configuration.ServiceElementCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator
            ClrObject(
                ServiceElementCollection serviceElementCollection)
        {
            // A null wrapper converts to a null ClrObject rather than to a handle around null.
            if (serviceElementCollection == null)
                return null;

            // A new handle is built on each conversion. The handle holds the inner collection, not
            // this wrapper, so unwrapping it gives back the framework object.
            return ClrUtils.AsClrObject(serviceElementCollection._ServiceElementCollection);
        }
        #endregion Implicit Conversion Operators

        #region Properties.

        /// <summary>
        /// Gets the type of this collection.
        /// </summary>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        { get { return (_ServiceElementCollection).CollectionType; } }

        /// <summary>
        /// Gets or sets the named element in this collection.
        /// </summary>
        [DispId(1)]
        public ServiceElement this[object key]
        {
            // A wrapper passed in as the key is unwrapped, as ContainsKey and RemoveAt unwrap
            // theirs. A lookup here therefore receives the same key as those methods do for the
            // same argument.
            get { return _ServiceElementCollection[ClrUtils.UnwrapObject(key)]; }
            
            set { _ServiceElementCollection[ClrUtils.UnwrapObject(key)] = value; }
        }

        /// <summary>
        /// Gets the specified element in this collection.
        /// </summary>
        [DispId(2)]
        public ServiceElement this[int index]
        {
            // The index is passed straight through, so a value outside 0 to Count - 1 raises the
            // collection's own exception.
            get { return _ServiceElementCollection[index]; }
            set { _ServiceElementCollection[index] = value; }
        }

        /// <summary>
        /// Gets the number of elements in this collection.
        /// </summary>
        [DispId(3)]
        public int Count
        { get { return (_ServiceElementCollection).Count; } }

        /// <summary>
        /// Gets or sets a value indicating whether the System.Configuration.ConfigurationElementCollection.Clear() or
        ///     System.Configuration.ConfigurationElementCollection.Remove(System.Object) methods
        ///     generate a &lt;clear&gt; element as a parent of any
        ///     &lt;remove&gt; elements.
        /// </summary>
        [DispId(4)]
        public bool EmitClear
        {
            get { return (_ServiceElementCollection).EmitClear; }
            set { (_ServiceElementCollection).EmitClear = value; }
        }

        /// <summary>
        /// Gets whether access to this collection is synchronized (thread safe).
        /// </summary>
        [DispId(5)]
        public bool IsSynchronized
        { get { return (_ServiceElementCollection).IsSynchronized; } }

        [DispId(6)]
        public object SyncRoot
        { get { return (_ServiceElementCollection).SyncRoot; } }

        /// <summary>
        /// This returns the same lock object as SyncRoot, wrapped in a new handle for callers that
        /// only handle ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        { get { return ClrUtils.AsClrObject(_ServiceElementCollection.SyncRoot); } }


        /// <summary>
        /// Gets the collection of locked attributes.
        /// </summary>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        { get { return _ServiceElementCollection.LockAttributes; } }

        /// <summary>
        /// Gets a collection that prevents any non-default attributes from being defined at a lower level
        ///     in the configuration hierarchy.
        /// </summary>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        { get { return _ServiceElementCollection.LockAllAttributesExcept; } }

        /// <summary>
        /// Gets the collection of locked configuration elements.
        /// </summary>
        [DispId(10)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        { get { return _ServiceElementCollection.LockElements; } }

        /// <summary>
        /// Gets a collection that prevents any non-default elements from being defined at a lower level in
        ///     the configuration hierarchy.
        /// </summary>
        [DispId(11)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        { get { return _ServiceElementCollection.LockAllElementsExcept; } }

        /// <summary>
        /// Gets or sets a value indicating whether the entire section is locked.
        /// </summary>
        [DispId(12)]
        public bool LockItem
        {
            get { return (_ServiceElementCollection).LockItem; }
            set { (_ServiceElementCollection).LockItem = value; }
        }

        /// <summary>
        /// Gets an System.Configuration.ElementInformation object that contains
        ///     the contextual information about a configuration element, such as the line number and validator.
        /// </summary>
        [DispId(13)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        { get { return _ServiceElementCollection.ElementInformation; } }

        /// <summary>
        /// Gets the Configuration in which the ConfigurationElement is declared.
        /// </summary>
        [DispId(14)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        { get { return _ServiceElementCollection.CurrentConfiguration; } }

        #endregion Properties.

        #region public Methods.

        /// <summary>
        /// Adds a <see cref="T:System.ServiceModel.Configuration.ServiceElement" /> instance to the collection.
        /// </summary>
        [DispId(15)]
        public void Add(
            ServiceElement element)
        {
            _ServiceElementCollection.Add(
                element);
        }

        /// <summary>
        /// Clears the collection.
        /// </summary>
        [DispId(16)]
        public void Clear()
        {
            _ServiceElementCollection.Clear();
        }

        /// <summary>
        /// Determines whether the collection contains the specified key.
        /// </summary>
        [DispId(17)]
        public bool ContainsKey(
             object key)
        {
            // The key is unwrapped first, so the key comparison runs on the underlying value
            // rather than on the wrapper.
            return _ServiceElementCollection.ContainsKey(
                ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Determines whether the collection contains the specified key.
        /// </summary>
        [DispId(18)]
        public bool ContainsKey(
             ClrObject key)
        {
            return _ServiceElementCollection.ContainsKey(
                ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Copies the contents of the collection to the specified array with the specified start index.
        /// </summary>
        [DispId(19)]
        public void CopyTo(
            ServiceElementArray array, 
            int start)
        {
            // The wrapped array is converted to the framework array type when passed on. Start
            // must leave room for Count items, or the framework call throws.
            _ServiceElementCollection.CopyTo(
                array, 
                start);
        }

        /// <summary>
        /// Gets the index of the specified element.
        /// </summary>
        [DispId(20)]
        public int IndexOf(
             ServiceElement element)
        {
            return _ServiceElementCollection.IndexOf(element);
        }

        /// <summary>
        /// Removes the specified element from the collection.
        /// </summary>
        [DispId(21)]
        public void Remove(
            ServiceElement element)
        {
            _ServiceElementCollection.Remove(
                element);
        }

        /// <summary>
        /// Removes the specified element from the collection given its key.
        /// </summary>
        [DispId(22)]
        public void RemoveAt(
            object key)
        {
            // The key is unwrapped before removal, matching ContainsKey, so a wrapped key and its
            // underlying value remove the same entry.
            _ServiceElementCollection.RemoveAt(
                ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Removes the specified element from the collection given its key.
        /// </summary>
        [DispId(23)]
        public void RemoveAt(
            ClrObject key)
        {
            _ServiceElementCollection.RemoveAt(
                ClrUtils.UnwrapObject(key));
        }

        /// <summary>
        /// Removes the element from the collection at the specified index.
        /// </summary>
        [DispId(24)]
        public void RemoveAt(
            int index)
        {
            // This overload removes by position. An int key therefore always binds here instead of
            // to the object overload.
            _ServiceElementCollection.RemoveAt(
                index);
        }

        /// <summary>
        /// Gets a value indicating whether the element is read-only.
        /// </summary>
        [DispId(25)]
        public bool IsReadOnly()
        {
            return _ServiceElementCollection.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(26)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before comparing, so a wrapper around this same collection
            // compares equal to this wrapper. Equality is decided by the inner collection's
            // Equals, not by which wrapper holds it.
            return _ServiceElementCollection.Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Same as the object overload, for callers that hold only a ClrObject.
        /// </summary>
        [DispId(27)]
        public bool Equals(ClrObject compareTo)
        {
            return _ServiceElementCollection.Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        [DispId(28)]
        public override int GetHashCode()
        {
            // The hash comes from the inner collection so it agrees with Equals, which also
            // compares inner collections. Two wrappers around one collection give the same hash.
            return _ServiceElementCollection.GetHashCode();
        }

        /// <summary>
        /// Copies the contents of the collection to the specified array starting at the specified index.
        /// </summary>
        [DispId(29)]
        public void CopyTo(
            ConfigurationElementArray array, 
            int index)
        {
            _ServiceElementCollection.CopyTo(
                array, 
                index);
        }

        /// <summary>
        /// Returns a VallaRel.Collections.IEnumerator that can be used to iterate through the collection.
        /// </summary>
        [DispId(30)]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator is wrapped so callers walk the entries through the library
            // interface.
            return ClrUtils.Wrap
                <IEnumerator>
                (_ServiceElementCollection.GetEnumerator());
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [DispId(31)]
        public override string ToString()
        {
            return _ServiceElementCollection.ToString();
        }



        #region Explicit Conversion Methods.

        /// <summary>
        /// Returns the current instance coerced as a
        /// VallaRel.ServiceModel.Configuration.GenericServiceModelEnhancedConfigurationElementCollection.
        /// </summary>
        [DispId(32)]
        public GenericServiceModelEnhancedConfigurationElementCollection
            AsGenericServiceModelEnhancedConfigurationElementCollection()
        {
            // This wraps the same inner collection under another type. Changes made through the
            // result are seen through this wrapper too.
            return ClrUtils.Wrap
                <GenericServiceModelEnhancedConfigurationElementCollection>
                (_ServiceElementCollection);
        }

        /// <summary>
        /// Returns the current instance coerced as a
        /// VallaRel.Collections.ICollection.
        /// </summary>
        [DispId(33)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap
                <ICollection>
                (_ServiceElementCollection);
        }


        /// <summary>
        /// Returns the current instance coerced as a
        /// VallaRel.Collections.IEnumerable.
        /// </summary>
        [DispId(34)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap
                <IEnumerable>
                (_ServiceElementCollection);
        }

        #endregion Explicit Conversion Methods.
        
        #region Reflection.

        /// <summary>
        /// Gets the type of the unwrapped .NET <see cref="System.ServiceModel.Configuration.ServiceElementCollection"/>
        /// </summary>
        [DispId(35)]
        public new Type GetType()
        {
            // The new GetType hides object.GetType and reports the framework collection type. Use
            // GetWrappedType for the wrapper's own type.
            return _ServiceElementCollection.GetType();
        }

        /// <summary>
        /// Gets the type of this <see cref="ServiceElementCollection"/> wrapper.
        /// </summary>
        [DispId(36)]
        public Type GetWrappedType()
        {
            // Base.GetType reaches the hidden object.GetType, so this returns the wrapper type
            // rather than the inner type.
            return base.GetType();
        }

        #endregion Reflection.

        #region Unwrapping & Pointers.

        /// <summary>
        /// Returns the unwrapped .NET wrapped <see cref="System.ServiceModel.Configuration.ServiceElementCollection"/> object
        /// as an object.
        /// </summary>
        [DispId(37)]
        public object
            Unwrap()
        {
            // This returns the inner collection itself, so changes made to it are seen through
            // this wrapper.
            return this._ServiceElementCollection;
        }

        /// <summary>
        /// Returns an IntPtr pointer to the unwrapped .NET <see cref="System.ServiceModel.Configuration.ServiceElementCollection"/>
        /// object.
        /// </summary>
        [DispId(38)]
        public IntPtr
            AsPointer()
        {
            // The address comes from ClrUtils.AsPointer for the inner collection, not for this
            // wrapper.
            return ClrUtils.AsPointer(_ServiceElementCollection);
        }

        /// <summary>
        /// Returns a VallaRel.Common.ClrObject wrapper for the .NET <see cref="System.ServiceModel.Configuration.ServiceElementCollection"/> object.
        /// </summary>
        [DispId(39)]
        public ClrObject 
            AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceElementCollection);
        }
        #endregion Unwrapping & Pointers.

        #endregion public Methods.

        #region private Fields.

        /// <summary>
        /// Every member reads or writes through this field. The object-taking constructor stores
        /// its argument as given, so a null argument leaves it null and makes every member throw
        /// when called.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceElementCollection 
            _ServiceElementCollection;


        #endregion private Fields.
    }
}
