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
    /// Represents a class that wraps an instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement"/>
    /// </summary>
    public class CustomTrackingQueryElement : IClrObject
    {

        #region IClrObject Implementation
        /// <summary>
        /// Wraps the same raw element with no copy. A null element gives null.
        /// </summary>
        public static implicit operator CustomTrackingQueryElement(System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement customTrackingQueryElement)
        {
            if (customTrackingQueryElement == null) return null;
            return new CustomTrackingQueryElement(customTrackingQueryElement);
        }
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement(CustomTrackingQueryElement customTrackingQueryElement)
        {
            // Hands back the held instance itself. A null wrapper gives null.
            if (customTrackingQueryElement == null) return null;
            return customTrackingQueryElement.m_CustomTrackingQueryElement;
        }
        #endregion
        public static implicit operator CustomTrackingQueryElement(ClrObject rObject)
        {
            // The cast types null as ClrObject so the comparison is not read against the
            // conversions declared here.
            if (rObject == (ClrObject) null) return null;
            // Throws InvalidCastException when the wrapped object is not a
            // CustomTrackingQueryElement.
            return new CustomTrackingQueryElement((System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement) (ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(CustomTrackingQueryElement customTrackingQueryElement)
        {
            if (customTrackingQueryElement == null) return null;
            // Built from the raw element, so unwrapping the result gives the library object.
            return ClrUtils.AsClrObject(customTrackingQueryElement.m_CustomTrackingQueryElement);
        }
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomTrackingQueryElement"/> class
        /// </summary>
        /// <param name="customTrackingQueryElement">An instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement"/> to wrap</param>
        public CustomTrackingQueryElement(System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement customTrackingQueryElement)
        {
            // Stored without a null check. A null argument fails on the first member access.
            m_CustomTrackingQueryElement = customTrackingQueryElement;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomTrackingQueryElement"/> class
        /// </summary>
        public CustomTrackingQueryElement()
        {
            // A new, detached element with library defaults until it is added to a collection.
            m_CustomTrackingQueryElement = new System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomTrackingQueryElement"/> class
        /// </summary>
        /// <param name="trackingqueryelement">A clr object which wraps an instance of <see cref="System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement"/></param>
        public CustomTrackingQueryElement(TrackingQueryElement trackingqueryelement) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement>(trackingqueryelement)){}
        #endregion
        
        #region Private Member(s)
        /// <summary>
        /// The only state the wrapper has. Members read and write this shared element directly.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElement m_CustomTrackingQueryElement;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the name of the tracking record to query for.
        /// </summary>
        /// <value></value>
        /// <returns>The name of the tracking record to query for. The default value is <c>null</c>. </returns>
        [DispId(0)]
        public string Name
        {
            get
            {
                return m_CustomTrackingQueryElement.Name;
            }
            set
            {
                // Writes through to the shared element. The new name is seen by every holder of
                // that element.
                m_CustomTrackingQueryElement.Name = value;
            }
        }
        /// <summary>
        /// Gets the name of the activity associated with this query element.
        /// </summary>
        /// <value></value>
        /// <returns>The name of the activity associated with this query element.  The default value is an empty string (""). </returns>
        [DispId(1)]
        public string ActivityName
        {
            get
            {
                return m_CustomTrackingQueryElement.ActivityName;
            }
            set
            {
                // Has a setter even though the summary describes it as read-only. Writes go to the
                // shared element.
                m_CustomTrackingQueryElement.ActivityName = value;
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
                // Turned into the AnnotationElementCollection wrapper type on every read, so
                // repeated reads do not return the same wrapper object.
                return m_CustomTrackingQueryElement.Annotations;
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
                return m_CustomTrackingQueryElement.ElementKey;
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
                // Same key as ElementKey, boxed as a ClrObject for COM and script clients. It
                // needs its own DispId.
                return ClrUtils.AsClrObject(m_CustomTrackingQueryElement.ElementKey);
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
                return m_CustomTrackingQueryElement.LockAttributes;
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
                return m_CustomTrackingQueryElement.LockAllAttributesExcept;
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
                return m_CustomTrackingQueryElement.LockElements;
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
                return m_CustomTrackingQueryElement.LockAllElementsExcept;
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
                return m_CustomTrackingQueryElement.LockItem;
            }
            set
            {
                // Sets the lock on the shared element, so it covers all references to it.
                m_CustomTrackingQueryElement.LockItem = value;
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
                return m_CustomTrackingQueryElement.ElementInformation;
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
                return m_CustomTrackingQueryElement.CurrentConfiguration;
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
            return m_CustomTrackingQueryElement.IsReadOnly();
        }
        #region Overrides
        /// <summary>
        /// DispIds are what late-bound clients bind to. Renumbering one changes which member an
        /// existing call reaches.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped so wrappers and raw elements compare by the underlying
            // instance.
            return m_CustomTrackingQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for ClrObject callers. It compares the same way as the object overload.
            return m_CustomTrackingQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(15)]
        public override int GetHashCode()
        {
            // Taken from the wrapped element so it stays consistent with Equals.
            return m_CustomTrackingQueryElement.GetHashCode();
        }
        [DispId(16)]
        public override string ToString()
        {
            return m_CustomTrackingQueryElement.ToString();
        }
        #endregion
        // Special Casting Methods
        [DispId(17)]
        public TrackingQueryElement AsTrackingQueryElement()
        {
            // Same instance presented as its base query type, with no copy.
            return ClrUtils.Wrap<TrackingQueryElement>(m_CustomTrackingQueryElement);
        }
        // Reflection
        [DispId(18)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped element's type, not this wrapper's.
            return m_CustomTrackingQueryElement.GetType();
        }
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(20)]
        public object Unwrap()
        {
            // Gives the raw element itself, for code that needs the library object.
            return m_CustomTrackingQueryElement;
        }
        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // Goes through ClrUtils for the wrapped element, not for this wrapper.
            return ClrUtils.AsPointer(m_CustomTrackingQueryElement);
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, for clients that cannot use
            // conversion operators.
            return ClrUtils.AsClrObject(m_CustomTrackingQueryElement);
        }
        #endregion
    }
}
