/*
 * Wraps a library System.ServiceModel ActivityScheduledQueryElement in a VallaRel object so it can
 * be used through IClrObject and COM dispatch IDs. All properties, and every method except
 * GetWrappedType, read or write the one private field, so all state lives in the library element.
 * Implicit operators convert between the wrapper, the library type and ClrObject in both
 * directions, and each maps null to null. The TrackingQueryElement constructor and
 * AsTrackingQueryElement move between this wrapper and its base-class wrapper.
 */
using System;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    public class ActivityScheduledQueryElement : IClrObject
    {
        /// <summary>
        /// The wrapped library element, assigned only in the constructors. Members that dereference
        /// it throw NullReferenceException if it is null.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement _ActivityScheduledQueryElement;

        /// <summary>
        /// Stores the given reference as is, with no null check and no copy, so this wrapper and
        /// any other holder of that library object share the same state.
        /// </summary>
        public ActivityScheduledQueryElement (System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement activityScheduledQueryElement) { _ActivityScheduledQueryElement = activityScheduledQueryElement; }
        /// <summary>
        /// Creates a new library element with its default constructor, for callers that have no
        /// existing element to wrap.
        /// </summary>
        public ActivityScheduledQueryElement() { _ActivityScheduledQueryElement = new System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement (); }
        /// <summary>
        /// Turns a base-class wrapper into this derived one: the argument goes through
        /// ClrUtils.UnWrap for the library ActivityScheduledQueryElement type, and the result is
        /// cast to that type and passed to the storing constructor above.
        /// </summary>
        public ActivityScheduledQueryElement( TrackingQueryElement trackingqueryelement):this((System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement)ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement> (trackingqueryelement)) { }


        /// <summary>
        /// `== null == true` evaluates the same as `== null`, so a null library element yields a
        /// null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator ActivityScheduledQueryElement(System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement activityScheduledQueryElement) { return activityScheduledQueryElement == null  == true ? null : new ActivityScheduledQueryElement(activityScheduledQueryElement); }
        /// <summary>
        /// Returns the stored field itself, so unwrapping hands back the very library object this
        /// wrapper holds.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement(ActivityScheduledQueryElement activityScheduledQueryElement) { return activityScheduledQueryElement == null  == true ? null : activityScheduledQueryElement._ActivityScheduledQueryElement; }
        /// <summary>
        /// A null ClrObject maps to null. Otherwise the result of ClrUtils.UnwrapObject is cast to
        /// the library type, so a ClrObject holding another kind of object cannot pass the cast.
        /// </summary>
        public static implicit operator ActivityScheduledQueryElement(ClrObject rObject) { return rObject == (ClrObject)null ? null : new ActivityScheduledQueryElement((System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(ActivityScheduledQueryElement activityScheduledQueryElement) { return activityScheduledQueryElement == null ? null : ClrUtils.AsClrObject(activityScheduledQueryElement._ActivityScheduledQueryElement); }

        /// <summary>
        /// Dispatch IDs run from 0 in declaration order. The same member gets a different ID in the
        /// TrackingQueryElement wrapper: Annotations is 2 here but 0 there. Inserting or reordering
        /// members changes the IDs that late-bound callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public  string ActivityName { get { return _ActivityScheduledQueryElement.ActivityName; } set { _ActivityScheduledQueryElement.ActivityName = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public  string ChildActivityName { get { return _ActivityScheduledQueryElement.ChildActivityName; } set { _ActivityScheduledQueryElement.ChildActivityName = value; } }
        /// <summary>
        /// Read-only: the collection cannot be replaced through the wrapper, only its contents. The
        /// library value is cast to the VallaRel AnnotationElementCollection on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public  AnnotationElementCollection Annotations { get { return (AnnotationElementCollection)_ActivityScheduledQueryElement.Annotations; } }
        /// <summary>
        /// Hands out the raw key object. ElementKey_, DispId 4, returns the same key passed through
        /// ClrUtils.AsClrObject for callers that work with ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object/*ClrObject*/ ElementKey { get { return _ActivityScheduledQueryElement.ElementKey; } }
        [System.Runtime.InteropServices.DispId(4)]
        public  ClrObject ElementKey_ { get { return ClrUtils.AsClrObject (_ActivityScheduledQueryElement.ElementKey); } }
        /// <summary>
        /// This and the three lock collections below are getters only; each casts the library lock
        /// collection to the VallaRel ConfigurationLockCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId(6)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId(7)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElement.LockElements; } }
        [System.Runtime.InteropServices.DispId(8)]
        public  VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ActivityScheduledQueryElement.LockAllElementsExcept; } }
        /// <summary>
        /// Writing LockItem changes the library element directly, because the setter forwards to
        /// the stored field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public  bool LockItem { get { return _ActivityScheduledQueryElement.LockItem; } set { _ActivityScheduledQueryElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_ActivityScheduledQueryElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_ActivityScheduledQueryElement.CurrentConfiguration; } }

        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly() => _ActivityScheduledQueryElement.IsReadOnly();
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the library Equals runs, so the
        /// comparison is against that result rather than the argument itself. GetHashCode also
        /// forwards to the library element, keeping hashing in line with this equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object compareTo) => _ActivityScheduledQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject compareTo) => _ActivityScheduledQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() => _ActivityScheduledQueryElement.GetHashCode ();
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString() => _ActivityScheduledQueryElement.ToString ();
        /// <summary>
        /// Builds a base-class wrapper with ClrUtils.Wrap over the same stored element, the reverse
        /// of the TrackingQueryElement constructor above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public TrackingQueryElement AsTrackingQueryElement() => ClrUtils.Wrap<TrackingQueryElement> (_ActivityScheduledQueryElement);
        /// <summary>
        /// Hides object.GetType and reports the wrapped library element's type. GetWrappedType
        /// below returns the wrapper's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public  Type GetType() => (Type)_ActivityScheduledQueryElement.GetType ();
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() => (Type)base.GetType();
        /// <summary>
        /// Returns the stored reference typed as object, so callers must cast it back to the
        /// library type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object/*System.ServiceModel.Activities.Tracking.Configuration.ActivityScheduledQueryElement*/ Unwrap() => _ActivityScheduledQueryElement;
        /// <summary>
        /// AsPointer and AsClrObject hand the stored library element to ClrUtils, not the wrapper
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ActivityScheduledQueryElement);
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ActivityScheduledQueryElement);
    }
} // end namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
