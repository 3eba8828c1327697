/*
 * Wraps one framework WorkflowInstanceQueryElement, named through the
 * WorkflowInstanceQueryElementCOM alias, and exposes its state and annotation collections, element
 * key, locks and configuration context under DispId numbers 0 to 21. The held instance is set once
 * by a constructor. Every property, method and conversion works on that instance at the time of
 * the call, so wrappers sharing it agree. Implicit operators convert among the wrapper, the
 * framework type and ClrObject, returning null for null. The TrackingQueryElement constructor and
 * AsTrackingQueryElement convert to and from the base query wrapper through ClrUtils.
 */
using System;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Common;
using WorkflowInstanceQueryElementCOM = System.ServiceModel.Activities.Tracking.Configuration.WorkflowInstanceQueryElement;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Apart from States, this wrapper's members match those of the state machine query wrapper in
    /// the same namespace, though the DispId values are shifted by one from Annotations onward.
    /// </summary>
    public class WorkflowInstanceQueryElement : IClrObject
    {
        /// <summary>
        /// This is the main property.  it allows the class to hold the instance of the contained object, WorkflowInstanceQueryElement.
        /// </summary>
        private WorkflowInstanceQueryElementCOM _WorkflowInstanceQueryElement;
        #region "Constructor"
        /// <summary>
        /// Keeps the passed element as it is and does not check for null; a null element makes any
        /// later member access throw NullReferenceException.
        /// </summary>
        public WorkflowInstanceQueryElement(WorkflowInstanceQueryElementCOM workflowInstanceQueryElement)
        {
          _WorkflowInstanceQueryElement = workflowInstanceQueryElement;
        }

        /// <summary>
        /// Creates a new query element through the framework's parameterless constructor, so this
        /// wrapper starts with its own instance.
        /// </summary>
        public WorkflowInstanceQueryElement()
        {
          _WorkflowInstanceQueryElement = new WorkflowInstanceQueryElementCOM();
        }

       /// <summary>
       /// Chains to the storing constructor with what ClrUtils.UnWrap returns for the base query
       /// wrapper, cast to the framework type.
       /// </summary>
       public WorkflowInstanceQueryElement(TrackingQueryElement trackingqueryelement): this((WorkflowInstanceQueryElementCOM) ClrUtils.UnWrap<WorkflowInstanceQueryElementCOM>(trackingqueryelement))
       { }

        #endregion

        #region "Operators"

        /// <summary>
        /// Null stays null. Any other element is wrapped in a newly created object on each
        /// conversion, so the wrappers differ by reference while sharing the element.
        /// </summary>
        public static implicit operator WorkflowInstanceQueryElement(WorkflowInstanceQueryElementCOM workflowInstanceQueryElement)
        {
            if (workflowInstanceQueryElement != null)
            {
                return new WorkflowInstanceQueryElement(workflowInstanceQueryElement);
            }

            return null;
        }

        /// <summary>
        /// Gives back the very element this wrapper holds, so the wrapper and the caller keep
        /// working on one object.
        /// </summary>
        public static implicit operator WorkflowInstanceQueryElementCOM(WorkflowInstanceQueryElement workflowInstanceQueryElement)
        {
            if (workflowInstanceQueryElement != null)
            { 
                    return workflowInstanceQueryElement._WorkflowInstanceQueryElement;
            }

            return null;
        }


        /// <summary>
        /// After ClrUtils.UnwrapObject, the value is cast to the framework query type; a value of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator WorkflowInstanceQueryElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WorkflowInstanceQueryElement((WorkflowInstanceQueryElementCOM)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(WorkflowInstanceQueryElement workflowInstanceQueryElement)
        {
            if (workflowInstanceQueryElement != null)
            {
                return  ClrUtils.AsClrObject(workflowInstanceQueryElement._WorkflowInstanceQueryElement);
            }

            return null;
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Each access converts the framework States collection current at that moment; no setter
        /// exists, so the collection object cannot be replaced through this wrapper.
        /// </summary>
        [DispId(0)]
        public StateElementCollection States {
             get {return (StateElementCollection) _WorkflowInstanceQueryElement.States;}
        }
        [DispId(1)]
        public AnnotationElementCollection Annotations {
             get {return (AnnotationElementCollection) _WorkflowInstanceQueryElement.Annotations;}
        }
 
        /// <summary>
        /// Properties forward to the held element on every read or write. DispIds run from 0 to 21
        /// without gaps, and keeping them stable keeps late-bound callers on the same members.
        /// </summary>
        [DispId(2)]
        public Object ElementKey {
             get {return _WorkflowInstanceQueryElement.ElementKey;}
        }
        /// <summary>
        /// The same key that ElementKey returns, converted by ClrUtils.AsClrObject; the underscore
        /// separates the two names.
        /// </summary>
        [DispId(3)]
        public ClrObject ElementKey_ {
             get {return ClrUtils.AsClrObject(_WorkflowInstanceQueryElement.ElementKey);}
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes {
             get {return (ConfigurationLockCollection) _WorkflowInstanceQueryElement.LockAttributes;}
        }
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept {
             get {return (ConfigurationLockCollection) _WorkflowInstanceQueryElement.LockAllAttributesExcept;}
        }
        [DispId(6)]
        public ConfigurationLockCollection LockElements {
             get {return (ConfigurationLockCollection) _WorkflowInstanceQueryElement.LockElements;}
        }
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept {
             get {return (ConfigurationLockCollection) _WorkflowInstanceQueryElement.LockAllElementsExcept;}
        }
        [DispId(8)]
        public Boolean LockItem {
             get {return _WorkflowInstanceQueryElement.LockItem;}
              set {_WorkflowInstanceQueryElement.LockItem = value;}
        }
        [DispId(9)]
        public ElementInformation ElementInformation {
             get {return (ElementInformation) _WorkflowInstanceQueryElement.ElementInformation;}
        }
        /// <summary>
        /// Written with the full name because the short name Configuration would refer to the
        /// surrounding namespace.
        /// </summary>
        [DispId(10)]
        public  VallaRel.Configuration.Configuration CurrentConfiguration {
             get {return (VallaRel.Configuration.Configuration) _WorkflowInstanceQueryElement.CurrentConfiguration;}
        }
        #endregion

        #region "Methods"

        [DispId(11)]
        public Boolean IsReadOnly()
        {
            return  _WorkflowInstanceQueryElement.IsReadOnly();
        }
        /// <summary>
        /// ClrUtils.UnwrapObject runs on the comparand first, and then the held element's Equals
        /// gives the answer.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object compareTo)
        {
            return  _WorkflowInstanceQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public Boolean Equals(ClrObject compareTo)
        {
            return  _WorkflowInstanceQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Delegates to the held element, matching the Equals overloads above.
        /// </summary>
        [DispId(14)]
        public override int GetHashCode()
        {
            return  _WorkflowInstanceQueryElement.GetHashCode();
        }
        [DispId(15)]
        public override string ToString()
        {
            return  _WorkflowInstanceQueryElement.ToString();
        }

        /// <summary>
        /// Wraps the held element as a TrackingQueryElement through ClrUtils.Wrap, which is the
        /// reverse of the TrackingQueryElement constructor.
        /// </summary>
        [DispId(16)]
        public TrackingQueryElement AsTrackingQueryElement()
        {
            return ClrUtils.Wrap<TrackingQueryElement>(_WorkflowInstanceQueryElement);
        }

        #endregion

        #region "IClrObject"

        /// <summary>
        /// With new, this hides object.GetType only when it is called through this class, returning
        /// the held element's type; calls through object return the wrapper's type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        { 
            return (Type)_WorkflowInstanceQueryElement.GetType();
        }

        /// <summary>
        /// Uses object.GetType on this wrapper, so the answer is this wrapper class.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        { 
           return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held element itself, which is null when the storing constructor received
        /// null.
        /// </summary>
        [DispId(19)]
        public new object Unwrap()
        { 
            return _WorkflowInstanceQueryElement as object;
        }

        /// <summary>
        /// Both this method and AsClrObject below pass the held element to ClrUtils rather than the
        /// wrapper.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer()
        { 
            return ClrUtils.AsPointer(_WorkflowInstanceQueryElement);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        { 
            return (ClrObject) ClrUtils.AsClrObject(_WorkflowInstanceQueryElement);
        }

        #endregion

    }

}
