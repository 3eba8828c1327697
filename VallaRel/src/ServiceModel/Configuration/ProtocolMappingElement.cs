/*
 * Wraps a System.ServiceModel protocol mapping configuration element so it can be handled as a
 * VallaRel object. A single held element receives every property read, write and method call.
 * Implicit conversions move values between the wrapper, the raw element and ClrObject, and a null
 * input gives a null result in each direction. The DispId attributes give each member a fixed
 * dispatch number, 0 through 20.
 */
using System;
using VallaRel.Configuration;
using VallaRel.Common;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class ProtocolMappingElement : IClrObject
    {
        /// <summary>
        /// The held element that every member reads from or writes to; each constructor sets it.
        /// </summary>
        private System.ServiceModel.Configuration.ProtocolMappingElement _ProtocolMappingElement;

        /// <summary>
        /// Stores the given reference rather than a copy, so setters on this wrapper change the
        /// caller's element.
        /// </summary>
        public ProtocolMappingElement(System.ServiceModel.Configuration.ProtocolMappingElement protocolMappingElement)
        {
            _ProtocolMappingElement = protocolMappingElement;
        }
        public ProtocolMappingElement()
        {
            _ProtocolMappingElement = new System.ServiceModel.Configuration.ProtocolMappingElement();
        }
        public ProtocolMappingElement(String schemeType, String binding, String bindingConfiguration)
        {
            _ProtocolMappingElement = new System.ServiceModel.Configuration.ProtocolMappingElement(schemeType, binding, bindingConfiguration);
        }
        /// <summary>
        /// Takes the raw element out of the VallaRel ConfigurationElement with UnWrap and then uses
        /// the storing constructor.
        /// </summary>
        public ProtocolMappingElement(VallaRel.Configuration.ConfigurationElement configurationelement)
            : this(configurationelement.UnWrap<System.ServiceModel.Configuration.ProtocolMappingElement>())
        {
        }
        public static implicit operator ProtocolMappingElement(System.ServiceModel.Configuration.ProtocolMappingElement protocolMappingElement)
        {
            if (protocolMappingElement != null) {
                // Each conversion builds a new wrapper, so two conversions of the same element
                // give different wrapper instances that hold one shared element.
                return new ProtocolMappingElement(protocolMappingElement);
            }
            return null;
        }
        public static implicit operator System.ServiceModel.Configuration.ProtocolMappingElement(ProtocolMappingElement protocolMappingElement)
        {
            if (protocolMappingElement != null) {
                return protocolMappingElement._ProtocolMappingElement;
            }
            return null;
        }
        public static implicit operator ProtocolMappingElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException if the unwrapped object is some
                // other type.
                return new ProtocolMappingElement((System.ServiceModel.Configuration.ProtocolMappingElement)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(ProtocolMappingElement protocolMappingElement)
        {
            if (protocolMappingElement != null)
            {
                // Converts the held element, not the wrapper, so this gives the same result as
                // AsClrObject.
                return protocolMappingElement._ProtocolMappingElement.AsClrObject();
            }
            return null;
        }
        [ DispId(0) ]
        public new String Scheme{ 
            get { return _ProtocolMappingElement.Scheme; } 
            set { _ProtocolMappingElement.Scheme = value; }
        }
        [ DispId(1) ]
        public new String Binding{ 
            get { return _ProtocolMappingElement.Binding; } 
            set { _ProtocolMappingElement.Binding = value; }
        }
        [ DispId(2) ]
        public new String BindingConfiguration{ 
            get { return _ProtocolMappingElement.BindingConfiguration; } 
            set { _ProtocolMappingElement.BindingConfiguration = value; }
        }
        [ DispId(3) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockAttributes{ 
            // The lock collections, ElementInformation and CurrentConfiguration come back as
            // System.Configuration types and are implicitly converted to the VallaRel types in the
            // declared return types.
            get { return _ProtocolMappingElement.LockAttributes; } 
        } 
        [ DispId(4) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept{ 
            get { return _ProtocolMappingElement.LockAllAttributesExcept; } 
        } 
        [ DispId(5) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockElements{ 
            get { return _ProtocolMappingElement.LockElements; } 
        } 
        [ DispId(6) ]
        public new global::VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept{ 
            get { return _ProtocolMappingElement.LockAllElementsExcept; } 
        } 
        [ DispId(7) ]
        public new bool LockItem{ 
            get { return _ProtocolMappingElement.LockItem; } 
            set { _ProtocolMappingElement.LockItem = value;}
        }
        [ DispId(8) ]
        public new global::VallaRel.Configuration.ElementInformation ElementInformation{ 
            get { return _ProtocolMappingElement.ElementInformation; } 
        }
        [ DispId(9) ]
        public new global::VallaRel.Configuration.Configuration CurrentConfiguration{ 
            get { return _ProtocolMappingElement.CurrentConfiguration; } 
        }
        [ DispId(10) ]
        public new bool IsReadOnly()
        {
            return _ProtocolMappingElement.IsReadOnly();
        }
        [ DispId(11) ]
        public override bool Equals(Object compareTo)
        {
            // Unwraps the argument before comparing, so a wrapper and the raw element it holds can
            // compare equal to each other.
            return _ProtocolMappingElement.Equals(compareTo.UnwrapObject());
        }
        [ DispId(12) ]
        public bool Equals(ClrObject compareTo)
        {
            return _ProtocolMappingElement.Equals(compareTo.UnwrapObject());
        }
        [ DispId(13) ]
        public override int GetHashCode()
        {
            // Uses the held element's hash code, which matches the Equals overrides that also
            // compare that element.
            return _ProtocolMappingElement.GetHashCode();
        }
        [ DispId(14) ]
        public override System.String ToString()
        {
            return _ProtocolMappingElement.ToString();
        }
        [ DispId(15) ]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement()
        {
            return _ProtocolMappingElement.Wrap<global::VallaRel.Configuration.ConfigurationElement>();
        }
    
        [ DispId(16) ]
        public global::VallaRel.Type GetType()
        {
            // Gives the runtime type of the held element, not of this wrapper.
            return _ProtocolMappingElement.GetType();
        }
        [ DispId(17) ]
        public global::VallaRel.Type GetWrappedType()
        {
            // base.GetType() is Object.GetType on the wrapper, so this gives this wrapper class's
            // own runtime type, converted to VallaRel.Type.
            return base.GetType();
        }
        [ DispId(18) ]
        public object Unwrap()
        {
            // Hands out the held reference itself, so changes made through it show up in this
            // wrapper.
            return _ProtocolMappingElement;
        }
        [ DispId(19) ]
        public VallaRel.IntPtr AsPointer()
        {
            return _ProtocolMappingElement.AsPointer();
        }
        [ DispId(20) ]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return _ProtocolMappingElement.AsClrObject();
        }
    }
}
