/*
 * Wraps one framework VariableElement, reached through the VariableElementCOM alias, and exposes
 * its name, key, lock collections and configuration context under DispId numbers 0 to 20. A
 * constructor fixes the held instance, and each member forwards to it on every call, so a wrapper
 * never holds values of its own. Implicit operators convert between the wrapper, the framework
 * type and ClrObject, each sending null to null. The TrackingConfigurationElement constructor and
 * AsTrackingConfigurationElement move between this wrapper and the base-element wrapper through
 * ClrUtils.
 */
using System;
using System.ServiceModel.Activities.Tracking.Configuration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Configuration;
using VallaRel.Common;
using VariableElementCOM = System.ServiceModel.Activities.Tracking.Configuration.VariableElement;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// Name is the only string member here and has both a getter and a setter; the other members
    /// read state, or in LockItem's case read and write a flag.
    /// </summary>
    public class VariableElement : IClrObject
    {
        /// <summary>
        /// This is the main property.  it allows the class to hold the instance of the contained object, VariableElement.
        /// </summary>
        private VariableElementCOM _VariableElement;
        #region "Constructor"
        /// <summary>
        /// Adopts the given element unchanged. Passing null is not rejected, but it makes every
        /// later member call throw NullReferenceException.
        /// </summary>
        public VariableElement(VariableElementCOM variableElement)
        {
          _VariableElement = variableElement;
        }

        /// <summary>
        /// Starts from a new, default-constructed framework element that no other wrapper shares.
        /// </summary>
        public VariableElement()
        {
          _VariableElement = new VariableElementCOM();
        }

       /// <summary>
       /// Passes the result of ClrUtils.UnWrap on the base-element wrapper, cast to the framework
       /// type, to the storing constructor; AsTrackingConfigurationElement undoes this step.
       /// </summary>
       public VariableElement(TrackingConfigurationElement trackingconfigurationelement): this((VariableElementCOM) ClrUtils.UnWrap<VariableElementCOM>(trackingconfigurationelement))
       { }

        #endregion

        #region "Operators"

        /// <summary>
        /// Returns null for null. Otherwise it returns a new wrapper every time, so identity checks
        /// between wrappers of one element fail even though they share the element.
        /// </summary>
        public static implicit operator VariableElement(VariableElementCOM variableElement)
        {
            if (variableElement != null)
            {
                return new VariableElement(variableElement);
            }

            return null;
        }

        /// <summary>
        /// The result is the held element itself, so a caller's later edits reach this wrapper.
        /// </summary>
        public static implicit operator VariableElementCOM(VariableElement variableElement)
        {
            if (variableElement != null)
            { 
                    return variableElement._VariableElement;
            }

            return null;
        }


        /// <summary>
        /// The unwrapped object is cast to the framework element type; a value of any other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator VariableElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VariableElement((VariableElementCOM)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(VariableElement variableElement)
        {
            if (variableElement != null)
            {
                return  ClrUtils.AsClrObject(variableElement._VariableElement);
            }

            return null;
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// ElementKey returns the key as a plain object, while ElementKey_ below returns the same
        /// key converted by ClrUtils.AsClrObject.
        /// </summary>
        [DispId(0)]
        public Object ElementKey {
             get {return _VariableElement.ElementKey;}
        }
        [DispId(1)]
        public ClrObject ElementKey_ {
             get {return ClrUtils.AsClrObject(_VariableElement.ElementKey);}
        }
        /// <summary>
        /// Both the getter and the setter go straight to the held element, so a name set here is
        /// what the framework element then reports.
        /// </summary>
        [DispId(2)]
        public String Name {
             get {return _VariableElement.Name;}
              set {_VariableElement.Name = value;}
        }
        [DispId(3)]
        public ConfigurationLockCollection LockAttributes {
             get {return (ConfigurationLockCollection) _VariableElement.LockAttributes;}
        }
        [DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept {
             get {return (ConfigurationLockCollection) _VariableElement.LockAllAttributesExcept;}
        }
        [DispId(5)]
        public ConfigurationLockCollection LockElements {
             get {return (ConfigurationLockCollection) _VariableElement.LockElements;}
        }
        [DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept {
             get {return (ConfigurationLockCollection) _VariableElement.LockAllElementsExcept;}
        }
        [DispId(7)]
        public Boolean LockItem {
             get {return _VariableElement.LockItem;}
              set {_VariableElement.LockItem = value;}
        }
        [DispId(8)]
        public ElementInformation ElementInformation {
             get {return (ElementInformation) _VariableElement.ElementInformation;}
        }
        /// <summary>
        /// The full name is required; inside this namespace, Configuration on its own names the
        /// enclosing namespace.
        /// </summary>
        [DispId(9)]
        public  VallaRel.Configuration.Configuration CurrentConfiguration {
             get {return (VallaRel.Configuration.Configuration) _VariableElement.CurrentConfiguration;}
        }
        #endregion

        #region "Methods"

        [DispId(10)]
        public Boolean IsReadOnly()
        {
            return  _VariableElement.IsReadOnly();
        }
        /// <summary>
        /// Equality is decided by the held element after ClrUtils.UnwrapObject has processed the
        /// argument.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object compareTo)
        {
            return  _VariableElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public Boolean Equals(ClrObject compareTo)
        {
            return  _VariableElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Taken from the held element, like Equals, so the two stay consistent for one held
        /// object.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return  _VariableElement.GetHashCode();
        }
        [DispId(14)]
        public override string ToString()
        {
            return  _VariableElement.ToString();
        }

        /// <summary>
        /// Produces a TrackingConfigurationElement wrapper around the same held element through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(15)]
        public TrackingConfigurationElement AsTrackingConfigurationElement()
        {
            return ClrUtils.Wrap<TrackingConfigurationElement>(_VariableElement);
        }

        #endregion

        #region "IClrObject"

        /// <summary>
        /// Hides object.GetType only for calls made through this class. Those calls report the held
        /// element's type, while calls through object still report the wrapper's type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        { 
            return (Type)_VariableElement.GetType();
        }

        /// <summary>
        /// Reports the wrapper's own class by calling object.GetType on this instance.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        { 
           return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the held element directly, or null if the wrapper was built with null.
        /// </summary>
        [DispId(18)]
        public new object Unwrap()
        { 
            return _VariableElement as object;
        }

        /// <summary>
        /// The held element, not this wrapper, is what ClrUtils converts here and in AsClrObject.
        /// </summary>
        [DispId(19)]
        public IntPtr AsPointer()
        { 
            return ClrUtils.AsPointer(_VariableElement);
        }
        [DispId(20)]
        public ClrObject AsClrObject()
        { 
            return (ClrObject) ClrUtils.AsClrObject(_VariableElement);
        }

        #endregion

    }

}
