/*
 * Exposes a framework ComponentAccessControlAttribute to COM by holding one instance and
 * forwarding every property and method to it. Callers can build the wrapper around an existing
 * attribute, create a new one with or without a flag, or unwrap one from an Attribute. The
 * conversion members and implicit operators move the same underlying object between the wrapper,
 * the framework type, Attribute forms and ClrObject.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    public class ComponentAccessControlAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework attribute; it is set once by a constructor, and every later call
        /// reads through it.
        /// </summary>
        private System.EnterpriseServices.ComponentAccessControlAttribute _ComponentAccessControlAttribute;

        public ComponentAccessControlAttribute(System.EnterpriseServices.ComponentAccessControlAttribute componentAccessControlAttribute)
        {
            _ComponentAccessControlAttribute = componentAccessControlAttribute;
        }

        public ComponentAccessControlAttribute()
        {
            // Builds a fresh framework attribute with its parameterless constructor, so the flag
            // takes whatever default the framework type assigns.
            _ComponentAccessControlAttribute = new System.EnterpriseServices.ComponentAccessControlAttribute();
        }

        public ComponentAccessControlAttribute(bool val)
        {
            _ComponentAccessControlAttribute = new System.EnterpriseServices.ComponentAccessControlAttribute(val);
        }

        /// <summary>
        /// Uses ClrUtils.UnWrap to obtain the framework attribute from a generic Attribute, then
        /// stores it through the wrapping constructor.
        /// </summary>
        public ComponentAccessControlAttribute(Attribute attribute)
            :this(ClrUtils.UnWrap <System.EnterpriseServices.ComponentAccessControlAttribute>(attribute))
        {
        }

        /// <summary>
        /// Dispatch id 0 makes this the default member a late-bound COM client reaches when no
        /// member name is given.
        /// </summary>
        [DispId(0)]
        public Boolean Value { get { return _ComponentAccessControlAttribute.Value; } }

        [DispId(1)]
        public Object TypeId { get { return _ComponentAccessControlAttribute.TypeId; } }

        /// <summary>
        /// Returns the same TypeId, passed through AsClrObject so COM callers receive a ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_ { get { return _ComponentAccessControlAttribute.TypeId.AsClrObject(); } }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // The argument is run through UnwrapObject, so the framework Equals compares against
            // the unwrapped form of what was passed.
            return _ComponentAccessControlAttribute.Equals (obj.UnwrapObject ()); 
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ComponentAccessControlAttribute.Equals(obj.UnwrapObject ());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwards to the framework attribute, matching Equals, which compares through the
            // same instance.
            return _ComponentAccessControlAttribute.GetHashCode();
        }

        [DispId(6)]
        public Boolean Match(Object obj)
        {
            // Unwraps the argument before calling the framework Match, as Equals does.
            return _ComponentAccessControlAttribute.Match (obj.UnwrapObject ());
        }

        [DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _ComponentAccessControlAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _ComponentAccessControlAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override String ToString()
        {
            return _ComponentAccessControlAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap <Attribute>(_ComponentAccessControlAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ComponentAccessControlAttribute);
        }

        [DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework attribute's type, not the wrapper's;
            // GetWrappedType supplies the wrapper's own type.
            return _ComponentAccessControlAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            // Returns the held reference itself, so changes made through it are visible through
            // this wrapper.
            return _ComponentAccessControlAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer (_ComponentAccessControlAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComponentAccessControlAttribute);
        }

        public static implicit operator ComponentAccessControlAttribute(System.EnterpriseServices.ComponentAccessControlAttribute componentAccessControlAttribute)
        {
            // Null converts to null; any other value is wrapped in a new wrapper, so converting
            // twice gives two wrappers around one attribute.
            return componentAccessControlAttribute == null ? null : new ComponentAccessControlAttribute(componentAccessControlAttribute);
        }

        public static implicit operator System.EnterpriseServices.ComponentAccessControlAttribute(ComponentAccessControlAttribute componentAccessControlAttribute)
        {
            return componentAccessControlAttribute == null ? null : componentAccessControlAttribute._ComponentAccessControlAttribute;
        }

        public static implicit operator ComponentAccessControlAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a non-null object that
            // is not this framework attribute type.
            return rObject == null ? null : new ComponentAccessControlAttribute((System.EnterpriseServices.ComponentAccessControlAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ComponentAccessControlAttribute componentAccessControlAttribute)
        {
            return componentAccessControlAttribute == null ? null : ClrUtils.AsClrObject(componentAccessControlAttribute._ComponentAccessControlAttribute);
        }

    }
}
