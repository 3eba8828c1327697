namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Activities;
    using System.ServiceModel.Activities.Tracking.Configuration;
    using VallaRel.Collections;
    using VallaRel.Configuration;
    using VallaRel.Reflection;
    using VallaRel.Common;
    /// <summary>
    /// Represents a class that wraps an instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection"/>
    /// </summary>
    public class CancelRequestedQueryElementCollection : IClrObject
    {

        #region IClrObject Implementation
        /// <summary>
        /// Wraps the same raw collection with no copy. Adding to or removing from either one is
        /// seen by both. Null gives null.
        /// </summary>
        public static implicit operator CancelRequestedQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection cancelRequestedQueryElementCollection)
        {
            if (cancelRequestedQueryElementCollection == null) return null;
            return new CancelRequestedQueryElementCollection(cancelRequestedQueryElementCollection);
        }
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection(CancelRequestedQueryElementCollection cancelRequestedQueryElementCollection)
        {
            // Returns the held collection itself. A null wrapper gives null.
            if (cancelRequestedQueryElementCollection == null) return null;
            return cancelRequestedQueryElementCollection.m_CancelRequestedQueryElementCollection;
        }
        #endregion
        public static implicit operator CancelRequestedQueryElementCollection(ClrObject rObject)
        {
            // The cast resolves the null comparison against ClrObject, not against the conversions
            // declared here.
            if (rObject == (ClrObject) null) return null;
            // Throws InvalidCastException when the unwrapped object is something other than a
            // CancelRequestedQueryElementCollection.
            return new CancelRequestedQueryElementCollection((System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection) (ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(CancelRequestedQueryElementCollection cancelRequestedQueryElementCollection)
        {
            if (cancelRequestedQueryElementCollection == null) return null;
            // Built from the raw collection, so unwrapping the result gives the library collection
            // and not this wrapper.
            return ClrUtils.AsClrObject(cancelRequestedQueryElementCollection.m_CancelRequestedQueryElementCollection);
        }
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelRequestedQueryElementCollection"/> class
        /// </summary>
        /// <param name="cancelRequestedQueryElementCollection">An instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection"/> to wrap</param>
        public CancelRequestedQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection cancelRequestedQueryElementCollection)
        {
            // Stored without a null check. A null argument only fails when a member is first used.
            m_CancelRequestedQueryElementCollection = cancelRequestedQueryElementCollection;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelRequestedQueryElementCollection"/> class
        /// </summary>
        public CancelRequestedQueryElementCollection()
        {
            // A new, empty, detached collection. Nothing is stored until it is attached to a
            // configuration and saved.
            m_CancelRequestedQueryElementCollection = new System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelRequestedQueryElementCollection"/> class
        /// </summary>
        /// <param name="trackingconfigurationcollection">A clr object which wraps an instance of <see cref="GenericTrackingConfigurationCollection`1"/></param>
        public CancelRequestedQueryElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection>(trackingconfigurationcollection)){}
        #endregion
        
        #region Private Member(s)
        /// <summary>
        /// The only state the wrapper has. All reads and writes go to this shared collection.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElementCollection m_CancelRequestedQueryElementCollection;
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns whether the collection is available to be cleared.
        /// </summary>
        /// <value></value>
        /// <returns>The <see cref="T:System.Configuration.ConfigurationElementCollectionType"/> of the collection. The default value is <see cref="F:System.Configuration.ConfigurationElementCollectionType.AddRemoveClearMap"/>. </returns>
        [DispId(0)]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.CollectionType;
            }
        }
        /// <summary>
        /// Returns the ConfigurationElement at the given index.
        /// </summary>
        /// <value></value>
        /// <returns>a <see cref="CancelRequestedQueryElement"/></returns>
        [DispId(1)]
        public CancelRequestedQueryElement this[int index]
        {
            get
            {
                // The raw element at the index is turned into a new wrapper on every read, so
                // reading the same index twice gives two different wrapper objects. Equals still
                // treats them as equal. The wrapped collection handles indexes outside 0 to Count
                // - 1.
                return m_CancelRequestedQueryElementCollection[index];
            }
            set
            {
                // The value is unwrapped through the implicit conversion, and a null wrapper
                // becomes null. The raw element is stored, so later changes through the wrapper
                // reach the collection.
                m_CancelRequestedQueryElementCollection[index] = value;
            }
        }
        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        /// <value></value>
        /// <returns>An <see cref="T:System.Int32"/> value indicating the number of items in the collection. </returns>
        [DispId(2)]
        public int Count
        {
            get
            {
                // Read live on every call, so it reflects additions and removals made through any
                // reference to the collection.
                return m_CancelRequestedQueryElementCollection.Count;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the <c>Clear</c> method is called when any methods that modify the collection are called.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// <see langword="true"/> if <c>Clear</c> is called whenever one of the collection's modification methods is called; otherwise, <see langword="false"/> . The default value is <see langword="false"/> .
        /// </returns>
        [DispId(3)]
        public bool EmitClear
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.EmitClear;
            }
            set
            {
                // Set on the shared collection. It affects how this collection is written out when
                // saved.
                m_CancelRequestedQueryElementCollection.EmitClear = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether access to the collection is synchronized (thread-safe).
        /// </summary>
        /// <value></value>
        /// <returns>
        /// <see langword="true"/> if access to the collection is synchronized; otherwise, <see langword="false"/> . The default value is <see langword="false"/> .
        /// </returns>
        [DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                // Taken from the wrapped collection. Access is not made synchronized by this
                // wrapper.
                return m_CancelRequestedQueryElementCollection.IsSynchronized;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <value></value>
        /// <returns>An object that can be used to synchronize access to the collection. </returns>
        [DispId(5)]
        public object SyncRoot
        {
            get
            {
                // The raw lock object. Use it for callers in this process that can lock on a plain
                // object.
                return m_CancelRequestedQueryElementCollection.SyncRoot;
            }
        }
        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        /// <value></value>
        /// <returns>An object that can be used to synchronize access to the collection. </returns>
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // The same lock object boxed as a ClrObject for COM and script clients. Both forms
                // point to one object.
                return ClrUtils.AsClrObject(m_CancelRequestedQueryElementCollection.SyncRoot);
            }
        }
        /// <summary>
        /// Returns a collection of configuration lock values that are related to the attributes in the element.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(7)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.LockAttributes;
            }
        }
        /// <summary>
        /// Returns a collection including all configuration lock values except those specifically provided.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(8)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.LockAllAttributesExcept;
            }
        }
        /// <summary>
        /// Returns a collection of configuration lock values that are related to the one locked element.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(9)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.LockElements;
            }
        }
        /// <summary>
        /// Returns a collection including all lock values for a configuration element except those provided.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(10)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.LockAllElementsExcept;
            }
        }
        /// <summary>
        /// Gets or sets a <see cref="T:System.Boolean"/> value indicating whether all attributes of this <see cref="T:System.Configuration.ConfigurationElement"/> are locked.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// <see langword="true"/> if the attribute is locked otherwise <see langword="false"/> .
        /// </returns>
        [DispId(11)]
        public bool LockItem
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.LockItem;
            }
            set
            {
                // Sets the lock on the shared collection, not only on this wrapper.
                m_CancelRequestedQueryElementCollection.LockItem = value;
            }
        }
        /// <summary>
        /// Gets an <see cref="T:System.Configuration.ElementInformation"/> object that provides information about a <see cref="T:System.Configuration.ConfigurationElement"/> and provides access to its <see cref="T:System.Configuration.PropertyInformation"/> object.
        /// </summary>
        /// <value></value>
        /// <returns>An <see cref="T:System.Configuration.ElementInformation"/> object that contains information about the <see cref="T:System.Configuration.ConfigurationElement"/>, including a collection of property and attribute information, validation information, source file information, and line number information. </returns>
        [DispId(12)]
        public ElementInformation ElementInformation
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.ElementInformation;
            }
        }
        /// <summary>
        /// Gets the <see cref="T:System.Configuration.Configuration"/> object that represents the configuration where this <see cref="T:System.Configuration.ConfigurationElement"/> resides.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.Configuration"/> object that represents the configuration where the configuration element resides or <c>null</c>. </returns>
        [DispId(13)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return m_CancelRequestedQueryElementCollection.CurrentConfiguration;
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Adds a configuration element to the ConfigurationElementCollection.
        /// </summary>
        /// <param name="element">The <see cref="CancelRequestedQueryElement"/> to add.</param>
        [DispId(14)]
        public void Add(CancelRequestedQueryElement element)
        {
            // The wrapper is unwrapped and the raw element is added, so the element and the
            // collection now share that instance. A null wrapper is passed on as null.
            m_CancelRequestedQueryElementCollection.Add(element);
        }
        /// <summary>
        /// Removes all configuration element objects from the collection.
        /// </summary>
        [DispId(15)]
        public void Clear()
        {
            // Empties the shared collection. Wrappers already handed out for its elements stay
            // valid but are no longer in it.
            m_CancelRequestedQueryElementCollection.Clear();
        }
        /// <summary>
        /// Gets the index of a specified configuration element in the collection.
        /// </summary>
        /// <param name="element">The <see cref="CancelRequestedQueryElement"/> to look. </param>
        /// <returns>
        /// The index of the element specified.  <c>-1</c> if the element is not found.
        /// </returns>
        [DispId(16)]
        public int IndexOf(CancelRequestedQueryElement element)
        {
            // The element is matched by its raw instance. A new wrapper around an element that is
            // in the collection still finds it. Returns -1 when the element is absent.
            return m_CancelRequestedQueryElementCollection.IndexOf(element);
        }
        /// <summary>
        /// Removes a configuration element from the collection.
        /// </summary>
        /// <param name="element">The <see cref="CancelRequestedQueryElement"/> to remove.</param>
        [DispId(17)]
        public void Remove(CancelRequestedQueryElement element)
        {
            // The element is unwrapped before removal, so any wrapper of the stored element
            // removes it.
            m_CancelRequestedQueryElementCollection.Remove(element);
        }
        /// <summary>
        /// Removes the <see cref="T:System.Configuration.ConfigurationElement"/> at the specified index location.
        /// </summary>
        /// <param name="index">The index of the <see cref="CancelRequestedQueryElement"/> to remove. </param>
        [DispId(18)]
        public void RemoveAt(int index)
        {
            // The index is passed on unchanged. The wrapped collection handles values outside 0 to
            // Count - 1.
            m_CancelRequestedQueryElementCollection.RemoveAt(index);
        }
        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Configuration.ConfigurationElement"/> object is read-only.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the <see cref="T:System.Configuration.ConfigurationElement"/> object is read-only; otherwise, <see langword="false"/> .
        /// </returns>
        [DispId(19)]
        public bool IsReadOnly()
        {
            return m_CancelRequestedQueryElementCollection.IsReadOnly();
        }
        #region Overrides
        /// <summary>
        /// DispIds are fixed numbers that late-bound clients bind to. Changing or reusing one sends
        /// existing calls to a different member.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped so wrapped and raw collections compare by the underlying
            // instance.
            return m_CancelRequestedQueryElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for callers that hold a ClrObject. It compares the same way as the object
            // overload.
            return m_CancelRequestedQueryElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(22)]
        public override int GetHashCode()
        {
            // Taken from the wrapped collection so it stays consistent with Equals.
            return m_CancelRequestedQueryElementCollection.GetHashCode();
        }
        #endregion
        /// <summary>
        /// Copies all the elements of the current <see cref="T:System.Configuration.ConfigurationElementCollection"/> to the specified one-dimensional <see cref="T:System.Configuration.ConfigurationElement"/> array starting at the specified destination array index.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Configuration.ConfigurationElement"/> that is the destination of the elements copied from the current <see cref="T:System.Configuration.ConfigurationElementCollection"/> . </param>
        /// <param name="index">The index in the destination array at which copying begins. </param>
        [DispId(23)]
        public void CopyTo(ConfigurationElementArray array, int index)
        {
            // The array wrapper is converted to a raw ConfigurationElement array, so raw elements
            // are copied, not wrappers. The index must leave room for Count elements.
            m_CancelRequestedQueryElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }
        /// <summary>
        /// Returns an enumerator that can iterate through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="IEnumerator"/> for the collection.
        /// </returns>
        [DispId(24)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator comes from the raw collection, so it yields the raw configuration
            // elements, not wrappers of this type.
            return ClrUtils.Wrap<IEnumerator>(m_CancelRequestedQueryElementCollection.GetEnumerator());
        }
        [DispId(25)]
        public override string ToString()
        {
            return m_CancelRequestedQueryElementCollection.ToString();
        }
        // Special Casting Methods
        [DispId(26)]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
        {
            // Presents the same instance as its generic base collection. No copy is made.
            return ClrUtils.Wrap<GenericTrackingConfigurationCollection>(m_CancelRequestedQueryElementCollection);
        }
        [DispId(27)]
        public ICollection AsICollection()
        {
            // Shares the instance through the non-generic collection interface. Changes show on
            // both sides.
            return ClrUtils.Wrap<ICollection>(m_CancelRequestedQueryElementCollection);
        }
        [DispId(28)]
        public IEnumerable AsIEnumerable()
        {
            // Shares the instance for plain enumeration, which yields raw elements.
            return ClrUtils.Wrap<IEnumerable>(m_CancelRequestedQueryElementCollection);
        }
        // Reflection
        [DispId(29)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped collection's type rather than this wrapper's.
            return m_CancelRequestedQueryElementCollection.GetType();
        }
        [DispId(30)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(31)]
        public object Unwrap()
        {
            // Gives the raw collection itself, for code that needs the library object.
            return m_CancelRequestedQueryElementCollection;
        }
        [DispId(32)]
        public VallaRel.IntPtr AsPointer()
        {
            // Goes through ClrUtils for the wrapped collection, not for this wrapper.
            return ClrUtils.AsPointer(m_CancelRequestedQueryElementCollection);
        }
        [DispId(33)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, for clients that cannot use
            // conversion operators.
            return ClrUtils.AsClrObject(m_CancelRequestedQueryElementCollection);
        }
        #endregion
    }
}
