/*
 * Wraps one framework StateMachineStateQueryElement, the type behind the
 * StateMachineStateQueryElementCOM alias, in a class that exposes its members under fixed DispId
 * numbers. A constructor sets the held instance once, and every property, method and conversion
 * reads or writes through it, so nothing is cached here and two wrappers around one instance see
 * the same state. Implicit operators move between the wrapper, the framework type and ClrObject,
 * each mapping null to null. The TrackingQueryElement constructor and AsTrackingQueryElement move
 * to and from the base-type view through ClrUtils.
 */
using System;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Common;
using StateMachineStateQueryElementCOM = System.ServiceModel.Activities.Tracking.Configuration.StateMachineStateQueryElement;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// The IClrObject region at the end gives access to the held framework instance itself, to its
    /// runtime type, and to forms of it produced by ClrUtils.
    /// </summary>
    public class StateMachineStateQueryElement : IClrObject
    {
        /// <summary>
        /// This is the main property.  it allows the class to hold the instance of the contained object, StateMachineStateQueryElement.
        /// </summary>
        private StateMachineStateQueryElementCOM _StateMachineStateQueryElement;
        #region "Constructor"
        /// <summary>
        /// Stores the given instance as it is, with no null check. A null argument leaves the field
        /// null, and later member calls then throw NullReferenceException. The implicit conversion
        /// from the framework type uses this constructor, so the wrapper it returns shares the
        /// caller's instance.
        /// </summary>
        public StateMachineStateQueryElement(StateMachineStateQueryElementCOM stateMachineStateQueryElement)
        {
          _StateMachineStateQueryElement = stateMachineStateQueryElement;
        }

        /// <summary>
        /// Creates a new framework element through its parameterless constructor, so this wrapper
        /// holds an instance that no other code has yet.
        /// </summary>
        public StateMachineStateQueryElement()
        {
          _StateMachineStateQueryElement = new StateMachineStateQueryElementCOM();
        }

       /// <summary>
       /// Chains to the storing constructor with what ClrUtils.UnWrap yields for the base-type
       /// wrapper, cast to the framework type. It is the reverse of AsTrackingQueryElement.
       /// </summary>
       public StateMachineStateQueryElement(TrackingQueryElement trackingqueryelement): this((StateMachineStateQueryElementCOM) ClrUtils.UnWrap<StateMachineStateQueryElementCOM>(trackingqueryelement))
       { }

        #endregion

        #region "Operators"

        /// <summary>
        /// Null maps to null. Otherwise each conversion builds a new wrapper, so converting the
        /// same instance twice gives two distinct wrapper objects that share it, and reference
        /// comparison between them is false.
        /// </summary>
        public static implicit operator StateMachineStateQueryElement(StateMachineStateQueryElementCOM stateMachineStateQueryElement)
        {
            if (stateMachineStateQueryElement != null)
            {
                return new StateMachineStateQueryElement(stateMachineStateQueryElement);
            }

            return null;
        }

        /// <summary>
        /// Returns the held reference itself rather than a copy, so changes made through the result
        /// show up in this wrapper.
        /// </summary>
        public static implicit operator StateMachineStateQueryElementCOM(StateMachineStateQueryElement stateMachineStateQueryElement)
        {
            if (stateMachineStateQueryElement != null)
            { 
                    return stateMachineStateQueryElement._StateMachineStateQueryElement;
            }

            return null;
        }


        /// <summary>
        /// The value from ClrUtils.UnwrapObject is cast to the framework type, and that cast throws
        /// InvalidCastException when the value is of some other type.
        /// </summary>
        public static implicit operator StateMachineStateQueryElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new StateMachineStateQueryElement((StateMachineStateQueryElementCOM)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(StateMachineStateQueryElement stateMachineStateQueryElement)
        {
            if (stateMachineStateQueryElement != null)
            {
                return  ClrUtils.AsClrObject(stateMachineStateQueryElement._StateMachineStateQueryElement);
            }

            return null;
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Each property forwards to the held instance on every access. The DispId values number
        /// the members from 0 to 21 without gaps. A new member needs an unused number, and
        /// renumbering changes which member late-bound callers reach by ID.
        /// </summary>
        [DispId(0)]
        public String ActivityName {
             get {return _StateMachineStateQueryElement.ActivityName;}
              set {_StateMachineStateQueryElement.ActivityName = value;}
        }
        [DispId(1)]
        public AnnotationElementCollection Annotations {
             // Read-only here; each read converts the framework collection that is current at that
             // moment.
             get {return (AnnotationElementCollection) _StateMachineStateQueryElement.Annotations;}
        }
 
        [DispId(2)]
        public Object ElementKey {
             get {return _StateMachineStateQueryElement.ElementKey;}
        }
        /// <summary>
        /// The same key as ElementKey, passed through ClrUtils.AsClrObject for callers that need a
        /// ClrObject; the trailing underscore keeps the two names apart.
        /// </summary>
        [DispId(3)]
        public ClrObject ElementKey_ {
             get {return ClrUtils.AsClrObject(_StateMachineStateQueryElement.ElementKey);}
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes {
             get {return (ConfigurationLockCollection) _StateMachineStateQueryElement.LockAttributes;}
        }
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept {
             get {return (ConfigurationLockCollection) _StateMachineStateQueryElement.LockAllAttributesExcept;}
        }
        [DispId(6)]
        public ConfigurationLockCollection LockElements {
             get {return (ConfigurationLockCollection) _StateMachineStateQueryElement.LockElements;}
        }
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept {
             get {return (ConfigurationLockCollection) _StateMachineStateQueryElement.LockAllElementsExcept;}
        }
        [DispId(8)]
        public Boolean LockItem {
             get {return _StateMachineStateQueryElement.LockItem;}
              set {_StateMachineStateQueryElement.LockItem = value;}
        }
        [DispId(9)]
        public ElementInformation ElementInformation {
             get {return (ElementInformation) _StateMachineStateQueryElement.ElementInformation;}
        }
        /// <summary>
        /// Written out in full because, inside this namespace, the bare name Configuration would
        /// bind to the enclosing namespace of that name.
        /// </summary>
        [DispId(10)]
        public  VallaRel.Configuration.Configuration CurrentConfiguration {
             get {return (VallaRel.Configuration.Configuration) _StateMachineStateQueryElement.CurrentConfiguration;}
        }
        #endregion

        #region "Methods"

        [DispId(11)]
        public Boolean IsReadOnly()
        {
            return  _StateMachineStateQueryElement.IsReadOnly();
        }
        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject, and then the held instance's own
        /// Equals decides, so the result follows the framework type's equality rules.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object compareTo)
        {
            return  _StateMachineStateQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public Boolean Equals(ClrObject compareTo)
        {
            return  _StateMachineStateQueryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Delegates to the held instance just as Equals does, so hashing and equality follow the
        /// same object.
        /// </summary>
        [DispId(14)]
        public override int GetHashCode()
        {
            return  _StateMachineStateQueryElement.GetHashCode();
        }
        [DispId(15)]
        public override string ToString()
        {
            return  _StateMachineStateQueryElement.ToString();
        }

        /// <summary>
        /// Hands the held instance to ClrUtils.Wrap to get the base-type wrapper; the
        /// TrackingQueryElement constructor goes the other way.
        /// </summary>
        [DispId(16)]
        public TrackingQueryElement AsTrackingQueryElement()
        {
            return ClrUtils.Wrap<TrackingQueryElement>(_StateMachineStateQueryElement);
        }

        #endregion

        #region "IClrObject"

        /// <summary>
        /// Hides object.GetType and returns the held instance's runtime type. A call made through
        /// an object-typed reference still reaches object.GetType and yields the wrapper's own
        /// type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        { 
            return (Type)_StateMachineStateQueryElement.GetType();
        }

        /// <summary>
        /// Calls object.GetType on the wrapper itself, so it returns this wrapper class, not the
        /// held type that GetType above returns.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        { 
           return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference, not a copy; it is null if the storing constructor was given
        /// null.
        /// </summary>
        [DispId(19)]
        public new object Unwrap()
        { 
            return _StateMachineStateQueryElement as object;
        }

        /// <summary>
        /// Passes the held instance, not the wrapper, to ClrUtils, as AsClrObject below does too.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer()
        { 
            return ClrUtils.AsPointer(_StateMachineStateQueryElement);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        { 
            return (ClrObject) ClrUtils.AsClrObject(_StateMachineStateQueryElement);
        }

        #endregion

    }

}
