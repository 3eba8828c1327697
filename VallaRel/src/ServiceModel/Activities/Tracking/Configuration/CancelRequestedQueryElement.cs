namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    using System;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Activities;
    using System.ServiceModel.Activities.Tracking.Configuration;
    using VallaRel.Collections;
    using VallaRel.Configuration;
    using VallaRel.Reflection;
    using VallaRel.Common;

    /// <summary>
    /// Represents a class that wraps an instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement"/>
    /// </summary>
    public class CancelRequestedQueryElement : IClrObject
    {

        #region IClrObject Implementation
        /// <summary>
        /// Converting a raw element gives a new wrapper around that same instance, not a copy.
        /// Later changes through the wrapper reach the raw element and everything else that holds
        /// it. A null raw element gives null, so callers never get a wrapper with nothing inside.
        /// </summary>
        public static implicit operator CancelRequestedQueryElement(System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement cancelRequestedQueryElement)
        {
            if (cancelRequestedQueryElement == null) return null;
            return new CancelRequestedQueryElement(cancelRequestedQueryElement);
        }
        /// <summary>
        /// Hands back the exact instance held inside, so anything set through the wrapper is
        /// already there. A null wrapper gives null and does not throw.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement(CancelRequestedQueryElement cancelRequestedQueryElement)
        {
            if (cancelRequestedQueryElement == null) return null;
            return cancelRequestedQueryElement.m_CancelRequestedQueryElement;
        }
        #endregion
        public static implicit operator CancelRequestedQueryElement(ClrObject rObject)
        {
            // The cast gives null the ClrObject type, so the comparison is read against ClrObject
            // and not against one of the implicit conversions declared in this class.
            if (rObject == (ClrObject) null) return null;
            // The cast throws InvalidCastException when the unwrapped object is neither null nor a
            // CancelRequestedQueryElement. Anything passed in as a ClrObject must hold one of
            // these elements.
            return new CancelRequestedQueryElement((System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement) (ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(CancelRequestedQueryElement cancelRequestedQueryElement)
        {
            if (cancelRequestedQueryElement == null) return null;
            // Null turns into null. Otherwise the ClrObject is built from the raw element, not
            // from this wrapper, so unwrapping it later gives the configuration element itself.
            return ClrUtils.AsClrObject(cancelRequestedQueryElement.m_CancelRequestedQueryElement);
        }
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelRequestedQueryElement"/> class
        /// </summary>
        /// <param name="cancelRequestedQueryElement">An instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement"/> to wrap</param>
        public CancelRequestedQueryElement(System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement cancelRequestedQueryElement)
        {
            // The argument is stored as given, with no null check. A wrapper built from null fails
            // on its first member access, not here.
            m_CancelRequestedQueryElement = cancelRequestedQueryElement;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelRequestedQueryElement"/> class
        /// </summary>
        public CancelRequestedQueryElement()
        {
            // Starts from a new, detached element with the library defaults. It belongs to no
            // configuration until it is added to a collection.
            m_CancelRequestedQueryElement = new System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelRequestedQueryElement"/> class
        /// </summary>
        /// <param name="trackingqueryelement">A clr object which wraps an instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement"/></param>
        public CancelRequestedQueryElement(TrackingQueryElement trackingqueryelement) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement>(trackingqueryelement)){}
        #endregion
        
        #region Private Member(s)
        /// <summary>
        /// This one reference is all the state the wrapper has. Every member reads or writes
        /// through it, and two wrappers of the same element always behave the same.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.CancelRequestedQueryElement m_CancelRequestedQueryElement;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the name of the activity associated with this query element.
        /// </summary>
        /// <value></value>
        /// <returns>A string that contains the name of the activity associated with this query element. </returns>
        [DispId(0)]
        public string ActivityName
        {
            get
            {
                // Reads straight from the wrapped element. Nothing is cached, so a value set
                // through another reference shows at once.
                return m_CancelRequestedQueryElement.ActivityName;
            }
            set
            {
                // Writes through to the shared element. If the configuration holding it is saved,
                // this value goes with it.
                m_CancelRequestedQueryElement.ActivityName = value;
            }
        }
        /// <summary>
        /// Gets or sets the name of the child activity associated with this query element.
        /// </summary>
        /// <value></value>
        /// <returns>A string that contains the name of the child activity associated with this query element. </returns>
        [DispId(1)]
        public string ChildActivityName
        {
            get
            {
                // Read straight from the wrapped element, same as ActivityName.
                return m_CancelRequestedQueryElement.ChildActivityName;
            }
            set
            {
                // Written through to the shared element, same as ActivityName.
                m_CancelRequestedQueryElement.ChildActivityName = value;
            }
        }
        /// <summary>
        /// Gets the collection of additional annotations that are included with the query contained in this element.
        /// </summary>
        /// <value></value>
        /// <returns>An object of type <see cref="T:AnnotationElementCollection"/> that contains the collection of <see cref="T:System.Configuration.ConfigurationElement"/> that specify the annotations for the tracking query. The default value is an empty collection. </returns>
        [DispId(2)]
        public AnnotationElementCollection Annotations
        {
            get
            {
                // The raw collection is turned into the AnnotationElementCollection return type on
                // every read. Callers should not expect the same wrapper object twice.
                return m_CancelRequestedQueryElement.Annotations;
            }
        }
        /// <summary>
        /// Returns the element key for a <see cref="T:System.Configuration.ConfigurationElement"/> .
        /// </summary>
        /// <value></value>
        /// <returns>An object that acts as a key for the <see cref="T:System.Configuration.ConfigurationElement"/> . </returns>
        [DispId(3)]
        public object ElementKey
        {
            get
            {
                // The raw key is returned as a plain object for callers that can take one
                // directly.
                return m_CancelRequestedQueryElement.ElementKey;
            }
        }
        /// <summary>
        /// Returns the element key for a <see cref="T:System.Configuration.ConfigurationElement"/> .
        /// </summary>
        /// <value></value>
        /// <returns>An object that acts as a key for the <see cref="T:System.Configuration.ConfigurationElement"/> . </returns>
        [DispId(4)]
        public ClrObject ElementKey_
        {
            get
            {
                // Same key as ElementKey, but boxed as a ClrObject for COM and script clients that
                // cannot use a plain object. The two need separate DispIds.
                return ClrUtils.AsClrObject(m_CancelRequestedQueryElement.ElementKey);
            }
        }
        /// <summary>
        /// Returns a collection of configuration lock values that are related to the attributes in the element.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(5)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                return m_CancelRequestedQueryElement.LockAttributes;
            }
        }
        /// <summary>
        /// Returns a collection including all configuration lock values except those specifically provided.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(6)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return m_CancelRequestedQueryElement.LockAllAttributesExcept;
            }
        }
        /// <summary>
        /// Returns a collection of configuration lock values that are related to the one locked element.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(7)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return m_CancelRequestedQueryElement.LockElements;
            }
        }
        /// <summary>
        /// Returns a collection including all lock values for a configuration element except those provided.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.ConfigurationLockCollection"/> object. </returns>
        [DispId(8)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return m_CancelRequestedQueryElement.LockAllElementsExcept;
            }
        }
        /// <summary>
        /// Gets or sets a <see cref="T:System.Boolean"/> value indicating whether all attributes of this <see cref="T:System.Configuration.ConfigurationElement"/> are locked.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// <see langword="true"/> if the attribute is locked otherwise <see langword="false"/> .
        /// </returns>
        [DispId(9)]
        public bool LockItem
        {
            get
            {
                return m_CancelRequestedQueryElement.LockItem;
            }
            set
            {
                // Sets the lock flag on the shared element, so it covers every reference to that
                // element, not just this wrapper.
                m_CancelRequestedQueryElement.LockItem = value;
            }
        }
        /// <summary>
        /// Gets an <see cref="T:System.Configuration.ElementInformation"/> object that provides information about a <see cref="T:System.Configuration.ConfigurationElement"/> and provides access to its <see cref="T:System.Configuration.PropertyInformation"/> object.
        /// </summary>
        /// <value></value>
        /// <returns>An <see cref="T:System.Configuration.ElementInformation"/> object that contains information about the <see cref="T:System.Configuration.ConfigurationElement"/>, including a collection of property and attribute information, validation information, source file information, and line number information. </returns>
        [DispId(10)]
        public ElementInformation ElementInformation
        {
            get
            {
                return m_CancelRequestedQueryElement.ElementInformation;
            }
        }
        /// <summary>
        /// Gets the <see cref="T:System.Configuration.Configuration"/> object that represents the configuration where this <see cref="T:System.Configuration.ConfigurationElement"/> resides.
        /// </summary>
        /// <value></value>
        /// <returns>A <see cref="T:System.Configuration.Configuration"/> object that represents the configuration where the configuration element resides or <c>null</c>. </returns>
        [DispId(11)]
        public Configuration CurrentConfiguration
        {
            get
            {
                return m_CancelRequestedQueryElement.CurrentConfiguration;
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Configuration.ConfigurationElement"/> object is read-only.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the <see cref="T:System.Configuration.ConfigurationElement"/> object is read-only; otherwise, <see langword="false"/> .
        /// </returns>
        [DispId(12)]
        public bool IsReadOnly()
        {
            return m_CancelRequestedQueryElement.IsReadOnly();
        }
        #region Overrides
        /// <summary>
        /// Each DispId is the number late-bound COM and script clients use to call a member.
        /// Renumbering or reordering them changes what an existing client ends up calling.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, so a wrapper, a ClrObject or the raw element all
            // compare by the underlying element. Two wrappers of one element are equal.
            return m_CancelRequestedQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for COM callers that pass a ClrObject. It compares the same way as the
            // object overload.
            return m_CancelRequestedQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(15)]
        public override int GetHashCode()
        {
            // Taken from the wrapped element so it stays consistent with Equals, which also
            // compares by that element.
            return m_CancelRequestedQueryElement.GetHashCode();
        }
        [DispId(16)]
        public override string ToString()
        {
            return m_CancelRequestedQueryElement.ToString();
        }
        #endregion
        // Special Casting Methods
        [DispId(17)]
        public TrackingQueryElement AsTrackingQueryElement()
        {
            // Presents the same instance as its base query type. No copy is made, so changes made
            // through the returned wrapper show here too.
            return ClrUtils.Wrap<TrackingQueryElement>(m_CancelRequestedQueryElement);
        }
        // Reflection
        [DispId(18)]
        public VallaRel.Type GetType()
        {
            // Reports the type of the wrapped configuration element rather than of this wrapper.
            return m_CancelRequestedQueryElement.GetType();
        }
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(20)]
        public object Unwrap()
        {
            // Gives the raw element with no copy, for code that needs the library object itself.
            return m_CancelRequestedQueryElement;
        }
        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // Goes through ClrUtils for the wrapped element, not for this wrapper.
            return ClrUtils.AsPointer(m_CancelRequestedQueryElement);
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, for clients that cannot use
            // conversion operators.
            return ClrUtils.AsClrObject(m_CancelRequestedQueryElement);
        }
        #endregion
    }
}
