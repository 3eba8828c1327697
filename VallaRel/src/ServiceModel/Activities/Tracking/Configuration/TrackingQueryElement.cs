/*
 * Wraps a library System.ServiceModel TrackingQueryElement, the base type of
 * ActivityScheduledQueryElement, for use through IClrObject and COM dispatch IDs. Every property,
 * and each method other than GetWrappedType, forwards to the single private field. Implicit
 * operators convert to and from the library type and ClrObject, with null mapped to null. There is
 * no parameterless constructor: both constructors only wrap an element obtained elsewhere. A
 * TrackingConfigurationElement wrapper can be narrowed to this type, and
 * AsTrackingConfigurationElement widens it back.
 */
using System;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    public class TrackingQueryElement : IClrObject
    {
        /// <summary>
        /// The wrapped library element. It is set only by the constructors, and every forwarding
        /// member depends on it being non-null.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement _TrackingQueryElement;

        /// <summary>
        /// Keeps the passed reference without checking it for null. A null here fails later, at the
        /// first member that dereferences the field.
        /// </summary>
        public TrackingQueryElement (System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement trackingQueryElement) { _TrackingQueryElement = trackingQueryElement; }
        /// <summary>
        /// Narrows a TrackingConfigurationElement wrapper: ClrUtils.UnWrap extracts a library
        /// TrackingQueryElement, which is cast and handed to the constructor above.
        /// </summary>
        public TrackingQueryElement( TrackingConfigurationElement trackingconfigurationelement):this((System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement)ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement> (trackingconfigurationelement)) { }


        /// <summary>
        /// The doubled comparison is the same as `== null`. A null input gives a null wrapper,
        /// never a wrapper holding null.
        /// </summary>
        public static implicit operator TrackingQueryElement(System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement trackingQueryElement) { return trackingQueryElement == null  == true ? null : new TrackingQueryElement(trackingQueryElement); }
        /// <summary>
        /// Unwrapping returns the stored field, the same library object the wrapper was built from.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement(TrackingQueryElement trackingQueryElement) { return trackingQueryElement == null  == true ? null : trackingQueryElement._TrackingQueryElement; }
        /// <summary>
        /// Non-null ClrObjects are unwrapped by ClrUtils.UnwrapObject and cast to the library type,
        /// so only objects of that type can pass.
        /// </summary>
        public static implicit operator TrackingQueryElement(ClrObject rObject) { return rObject == (ClrObject)null ? null : new TrackingQueryElement((System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(TrackingQueryElement trackingQueryElement) { return trackingQueryElement == null ? null : ClrUtils.AsClrObject(trackingQueryElement._TrackingQueryElement); }

        /// <summary>
        /// IDs start at 0 here, so Annotations is 0 in this wrapper and 2 in the
        /// ActivityScheduledQueryElement wrapper, which adds two name properties first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public  AnnotationElementCollection Annotations { get { return (AnnotationElementCollection)_TrackingQueryElement.Annotations; } }
        /// <summary>
        /// Raw key as object. ElementKey_ below returns the same key routed through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object/*ClrObject*/ ElementKey { get { return _TrackingQueryElement.ElementKey; } }
        [System.Runtime.InteropServices.DispId(2)]
        public  ClrObject ElementKey_ { get { return ClrUtils.AsClrObject (_TrackingQueryElement.ElementKey); } }
        [System.Runtime.InteropServices.DispId(3)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingQueryElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId(4)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingQueryElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId(5)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingQueryElement.LockElements; } }
        [System.Runtime.InteropServices.DispId(6)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_TrackingQueryElement.LockAllElementsExcept; } }
        /// <summary>
        /// The only settable property here; the value is written straight into the library element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public  bool LockItem { get { return _TrackingQueryElement.LockItem; } set { _TrackingQueryElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_TrackingQueryElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_TrackingQueryElement.CurrentConfiguration; } }

        /// <summary>
        /// Reports the library element's own read-only state; the wrapper keeps no flag of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly() => _TrackingQueryElement.IsReadOnly();
        /// <summary>
        /// Compares the stored element with whatever ClrUtils.UnwrapObject returns for the
        /// argument. GetHashCode forwards the same way, so both agree with the library element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object compareTo) => _TrackingQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject compareTo) => _TrackingQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() => _TrackingQueryElement.GetHashCode ();
        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString() => _TrackingQueryElement.ToString ();
        /// <summary>
        /// Wraps the same stored element as the base TrackingConfigurationElement wrapper via
        /// ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public TrackingConfigurationElement AsTrackingConfigurationElement() => ClrUtils.Wrap<TrackingConfigurationElement> (_TrackingQueryElement);
        /// <summary>
        /// Returns the library element's runtime type, while GetWrappedType returns this wrapper
        /// class's type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public  Type GetType() => (Type)_TrackingQueryElement.GetType ();
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType() => (Type)base.GetType();
        /// <summary>
        /// The stored library object, typed as object; callers cast it back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object/*System.ServiceModel.Activities.Tracking.Configuration.TrackingQueryElement*/ Unwrap() => _TrackingQueryElement;
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_TrackingQueryElement);
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_TrackingQueryElement);
    }
} // end namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
