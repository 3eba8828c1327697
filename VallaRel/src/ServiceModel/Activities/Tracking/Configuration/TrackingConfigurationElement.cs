using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.ServiceModel.Activities.Tracking;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Wraps the System.ServiceModel base tracking configuration element that the specific tracking
    /// elements derive from. It has no parameterless constructor, so it can only wrap an existing
    /// element.
    /// </summary>
    public class TrackingConfigurationElement : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors. It is never checked for null before it is used.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement _TrackingConfigurationElement;
        
        /// <summary>
        /// Shares the given element. A null argument is stored and fails on first member access.
        /// </summary>
        public TrackingConfigurationElement(System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement trackingConfigurationElement)
        {
            _TrackingConfigurationElement = trackingConfigurationElement;
        }

        /// <summary>
        /// Narrows a general configuration element wrapper to the tracking element view. If the
        /// wrapped object is not a tracking element, the cast throws.
        /// </summary>
        public TrackingConfigurationElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this((System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement)ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement>(configurationelement)) { }

        public static implicit operator TrackingConfigurationElement(System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement trackingConfigurationElement)
        {
            // Null maps to null. Each conversion creates a distinct wrapper, so identity must be
            // compared through Equals.
            return trackingConfigurationElement != null ? new TrackingConfigurationElement(trackingConfigurationElement) : (TrackingConfigurationElement)null;
        }

        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement(TrackingConfigurationElement trackingConfigurationElement)
        {
            // Returns the wrapped element itself, so the caller and this wrapper see the same
            // state.
            return trackingConfigurationElement != null ? trackingConfigurationElement._TrackingConfigurationElement : (System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement)null;
        }

        public static implicit operator TrackingConfigurationElement(ClrObject rObject)
        {
            // A ClrObject must hold a tracking element, including any derived type such as an
            // annotation element. Otherwise the cast throws.
            return rObject != null ? new TrackingConfigurationElement((System.ServiceModel.Activities.Tracking.Configuration.TrackingConfigurationElement)ClrUtils.UnwrapObject(rObject)) : (TrackingConfigurationElement)null;
        }

        public static implicit operator ClrObject(TrackingConfigurationElement trackingConfigurationElement)
        {
            // Wraps the underlying element and never this wrapper, which keeps conversion
            // symmetric.
            return trackingConfigurationElement != null ? ClrUtils.AsClrObject(trackingConfigurationElement._TrackingConfigurationElement) : (ClrObject)null;
        }

        ///<summary>
        ///Gets the key that identifies this element in its collection.
        ///</summary>
        ///<returns>
        ///The key for this element.
        ///</returns>
        [DispId(0)]
        public object ElementKey { get { return _TrackingConfigurationElement.ElementKey; } }

        ///<summary>
        ///Gets the key that identifies this element in its collection.
        ///</summary>
        ///<returns>
        ///The key for this element, as a ClrObject.
        ///</returns>
        [DispId(1)]
        public ClrObject ElementKey_ { get { return ClrUtils.AsClrObject((object)_TrackingConfigurationElement.ElementKey); } }

        ///<summary>
        ///Gets or sets the locked attributes.
        ///</summary>
        ///<returns>
        ///A list of locked attributes.
        ///</returns>
        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingConfigurationElement.LockAttributes; } }

        ///<summary>
        ///Gets or sets all attibutes except for the ones listed.
        ///</summary>
        ///<returns>
        ///A list of unlocked attributes.
        ///</returns>
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingConfigurationElement.LockAllAttributesExcept; } }

        ///<summary>
        ///Gets or sets the locked elements.
        ///</summary>
        ///<returns>
        ///A list of locked elements.
        ///</returns>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingConfigurationElement.LockElements; } }

        ///<summary>
        ///Gets or sets all elements except for the ones listed.
        ///</summary>
        ///<returns>
        ///A list of unlocked elements.
        ///</returns>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingConfigurationElement.LockAllElementsExcept; } }

        ///<summary>
        ///Gets or sets a value indicating whether the element is locked.
        ///</summary>
        ///<returns>
        ///true if the element is locked; otherwise, false. The default is false.
        ///</returns>
        [DispId(6)]
        public bool LockItem { get { return _TrackingConfigurationElement.LockItem; } set { _TrackingConfigurationElement.LockItem = (System.Boolean)value;  } }

        ///<summary>
        ///Gets the ElementInformation object for this configuration element.
        ///</summary>
        ///<returns>
        ///An ElementInformation that contains information about the element.
        ///</returns>
        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_TrackingConfigurationElement.ElementInformation; } }

        ///<summary>
        ///Gets a Configuration object that represents the configuration file that applies to the current instance of ConfigurationElement.
        ///</summary>
        ///<returns>
        ///A Configuration object.
        ///</returns>
        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_TrackingConfigurationElement.CurrentConfiguration; } }

        ///<summary>
        ///Gets a value that indicates whether the object is read-only.
        ///</summary>
        ///<returns>
        ///true if the object is read-only; otherwise, false.
        ///</returns>
        [DispId(9)]
        public bool IsReadOnly() { return _TrackingConfigurationElement.IsReadOnly(); }

        ///<summary>
        ///Indicates whether the specified System.Object is equal to the current System.Object.
        ///</summary>
        ///<param name="compareTo">The System.Object to compare with the current System.Object.</param>
        ///<returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(10)]
        public override bool Equals(System.Object compareTo) { return _TrackingConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        ///<summary>
        ///
        ///        Indicates whether the specified ClrObject is equal to the current ClrObject.
        ///        
        ///</summary>
        ///<param name="compareTo">
        ///The ClrObject to compare with the current ClrObject.
        ///</param>
        ///<returns>
        ///true if the specified ClrObject is equal to the current ClrObject; otherwise, false.
        ///</returns>
        [DispId(11)]
        public bool Equals(ClrObject compareTo) { return _TrackingConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        ///<summary>
        ///Serves as a hash function for a particular type.
        ///</summary>
        ///<returns>
        ///A hash code for the current System.Object.
        ///</returns>
        [DispId(12)]
        public override int GetHashCode() { return _TrackingConfigurationElement.GetHashCode(); }

        ///<summary>
        ///Returns a string that represents the current object.
        ///</summary>
        ///<returns>
        ///A string that represents the current object.
        ///</returns>
        [DispId(13)]
        public override System.String ToString() { return _TrackingConfigurationElement.ToString(); }

        /// <summary>
        /// Widens to the general configuration element wrapper over the same object. The
        /// constructor that takes a ConfigurationElement narrows it back.
        /// </summary>
        [DispId(14)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() { return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_TrackingConfigurationElement); }

        ///<summary>
        ///Gets the Type of the current instance.
        ///</summary>
        ///<returns>
        ///The exact runtime type of the current instance.
        ///</returns>
        [DispId(15)]
        public new VallaRel.Type GetType() { return _TrackingConfigurationElement.GetType(); }

        /// <summary>
        /// Reports the wrapper type, while GetType reports the wrapped element's runtime type.
        /// </summary>
        [DispId(16)]
        public new Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the shared framework element. Edits made to it are seen through this wrapper.
        /// </summary>
        [DispId(17)]
        public new object Unwrap() { return _TrackingConfigurationElement; }

        ///<summary>
        ///Converts the wrapped _TrackingConfigurationElement field to an System.IntPtr
        ///</summary>
        ///<returns>
        ///System.IntPtr
        ///</returns>
        [DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_TrackingConfigurationElement); }

        ///<summary>
        ///Converts the wrapped _TrackingConfigurationElement field to a ClrObject
        ///</summary>
        ///<returns>
        ///ClrObject
        ///</returns>
        [DispId(19)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_TrackingConfigurationElement); }
    }
}
