using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.ServiceModel.Activities.Tracking;
using VallaRel.Collections;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel annotation element, a name and value pair, for callers outside
    /// .NET. Every member forwards to the single wrapped instance.
    /// </summary>
    public class AnnotationElement : IClrObject
    {
        /// <summary>
        /// Set only in the constructors. Members use it without a null check.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement _AnnotationElement;
        
        /// <summary>
        /// Shares the given element instead of copying it. A null argument is accepted here and
        /// fails on first member access.
        /// </summary>
        public AnnotationElement(System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement annotationElement)
        {
            _AnnotationElement = annotationElement;
        }

        /// <summary>
        /// Starts from a new framework annotation element with its default Name and Value.
        /// </summary>
        public AnnotationElement()
        {
            _AnnotationElement = new System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement();
        }

        /// <summary>
        /// Lets a caller recover the annotation wrapper from its base tracking element view. If the
        /// wrapped object is not an annotation element, the cast throws.
        /// </summary>
        public AnnotationElement(TrackingConfigurationElement trackingconfigurationelement)
            : this((System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement)ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement>(trackingconfigurationelement)) { }

        public static implicit operator AnnotationElement(System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement annotationElement)
        {
            // Null stays null, and any other input gets a new wrapper each time. Compare wrappers
            // with Equals, not by reference.
            return annotationElement != null ? new AnnotationElement(annotationElement) : (AnnotationElement)null;
        }

        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement(AnnotationElement annotationElement)
        {
            // Hands back the wrapped element itself, so edits made either way are shared.
            return annotationElement != null ? annotationElement._AnnotationElement : (System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement)null;
        }

        public static implicit operator AnnotationElement(ClrObject rObject)
        {
            // A ClrObject that holds anything other than an annotation element makes the cast
            // throw.
            return rObject != null ? new AnnotationElement((System.ServiceModel.Activities.Tracking.Configuration.AnnotationElement)ClrUtils.UnwrapObject(rObject)) : (AnnotationElement)null;
        }

        public static implicit operator ClrObject(AnnotationElement annotationElement)
        {
            // Wraps the framework element rather than this wrapper, so the round trip keeps the
            // same element.
            return annotationElement != null ? ClrUtils.AsClrObject(annotationElement._AnnotationElement) : (ClrObject)null;
        }

        ///<summary>
        ///Gets the key that identifies this element in its collection.
        ///</summary>
        ///<returns>
        ///The key for this element.
        ///</returns>
        [DispId(0)]
        public object ElementKey { get { return _AnnotationElement.ElementKey; } }

        ///<summary>
        ///Gets the key that identifies this element in its collection.
        ///</summary>
        ///<returns>
        ///The key for this element, as a ClrObject.
        ///</returns>
        [DispId(1)]
        public ClrObject ElementKey_ { get { return ClrUtils.AsClrObject((object)_AnnotationElement.ElementKey); } }

        ///<summary>
        ///Gets or sets the name of the annotation.
        ///</summary>
        ///<returns>
        ///The name of the annotation.
        ///</returns>
        [DispId(2)]
        public string Name { get { return _AnnotationElement.Name; } set { _AnnotationElement.Name = value; } }

        ///<summary>
        ///Gets or sets the value of the annotation.
        ///</summary>
        ///<returns>
        ///The value of the annotation.
        ///</returns>
        [DispId(3)]
        public string Value { get { return _AnnotationElement.Value; } set { _AnnotationElement.Value = value; } }

        ///<summary>
        ///Gets or sets the locked attributes.
        ///</summary>
        ///<returns>
        ///A list of locked attributes.
        ///</returns>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElement.LockAttributes; } }

        ///<summary>
        ///Gets or sets all attibutes except for the ones listed.
        ///</summary>
        ///<returns>
        ///A list of unlocked attributes.
        ///</returns>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElement.LockAllAttributesExcept; } }

        ///<summary>
        ///Gets or sets the locked elements.
        ///</summary>
        ///<returns>
        ///A list of locked elements.
        ///</returns>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElement.LockElements; } }

        ///<summary>
        ///Gets or sets all elements except for the ones listed.
        ///</summary>
        ///<returns>
        ///A list of unlocked elements.
        ///</returns>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_AnnotationElement.LockAllElementsExcept; } }

        ///<summary>
        ///Gets or sets a value indicating whether the element is locked.
        ///</summary>
        ///<returns>
        ///true if the element is locked; otherwise, false. The default is false.
        ///</returns>
        [DispId(8)]
        public bool LockItem { get { return _AnnotationElement.LockItem; } set { _AnnotationElement.LockItem = value;  } }

        ///<summary>
        ///Gets the ElementInformation object for this configuration element.
        ///</summary>
        ///<returns>
        ///An ElementInformation that contains information about the element.
        ///</returns>
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_AnnotationElement.ElementInformation; } }

        ///<summary>
        ///Gets a Configuration object that represents the configuration file that applies to the current instance of ConfigurationElement.
        ///</summary>
        ///<returns>
        ///A Configuration object.
        ///</returns>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_AnnotationElement.CurrentConfiguration; } }

        ///<summary>
        ///Gets a value that indicates whether the object is read-only.
        ///</summary>
        ///<returns>
        ///true if the object is read-only; otherwise, false.
        ///</returns>
        [DispId(11)]
        public bool IsReadOnly() { return _AnnotationElement.IsReadOnly(); }

        ///<summary>
        ///Indicates whether the specified System.Object is equal to the current System.Object.
        ///</summary>
        ///<param name="compareTo">The System.Object to compare with the current System.Object.</param>
        ///<returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [DispId(12)]
        public override bool Equals(System.Object compareTo) { return _AnnotationElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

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
        [DispId(13)]
        public bool Equals(ClrObject compareTo) { return _AnnotationElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        ///<summary>
        ///Serves as a hash function for a particular type.
        ///</summary>
        ///<returns>
        ///A hash code for the current System.Object.
        ///</returns>
        [DispId(14)]
        public override int GetHashCode() { return _AnnotationElement.GetHashCode(); }

        ///<summary>
        ///Returns a string that represents the current object.
        ///</summary>
        ///<returns>
        ///A string that represents the current object.
        ///</returns>
        [DispId(15)]
        public override System.String ToString() { return _AnnotationElement.ToString(); }

        /// <summary>
        /// The same element, viewed through the base tracking element wrapper. No copy is made.
        /// </summary>
        [DispId(16)]
        public TrackingConfigurationElement AsTrackingConfigurationElement() { return ClrUtils.Wrap<TrackingConfigurationElement>(_AnnotationElement); }

        ///<summary>
        ///Gets the Type of the current instance.
        ///</summary>
        ///<returns>
        ///The exact runtime type of the current instance.
        ///</returns>
        [DispId(17)]
        public new VallaRel.Type GetType() { return _AnnotationElement.GetType(); }

        /// <summary>
        /// This is the wrapper's own type. GetType reports the type of the wrapped element instead.
        /// </summary>
        [DispId(18)]
        public new Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the shared framework element, not a copy.
        /// </summary>
        [DispId(19)]
        public new object Unwrap() { return _AnnotationElement; }

        ///<summary>
        ///Converts the wrapped _AnnotationElement field to an System.IntPtr
        ///</summary>
        ///<returns>
        ///System.IntPtr
        ///</returns>
        [DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AnnotationElement); }

        ///<summary>
        ///Converts the wrapped _AnnotationElement field to a ClrObject
        ///</summary>
        ///<returns>
        ///ClrObject
        ///</returns>
        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AnnotationElement); }
    }
}
