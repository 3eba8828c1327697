/*
 * Adapts a System.ServiceModel.ServiceContractAttribute to the VallaRel ClrObject layer, with
 * DispId values giving each member a fixed COM dispatch id. One private field holds the underlying
 * attribute, and every property, comparison and conversion forwards to it. The implicit operators
 * move between the wrapper, the raw attribute and ClrObject, mapping null to null. Because
 * property setters write straight through, any wrapper built around the same attribute instance
 * sees the same changes.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.Net.Security;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Net.Security;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.Runtime.InteropServices;
using Attribute = VallaRel.Attribute;

namespace VallaRel.ServiceModel
{
    public class ServiceContractAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute that every member reads or writes. It is assigned only in the
        /// constructors, and the first constructor stores its argument as given.
        /// </summary>
        private System.ServiceModel.ServiceContractAttribute _ServiceContractAttribute;

        public ServiceContractAttribute(System.ServiceModel.ServiceContractAttribute serviceContractAttribute)
        {
            _ServiceContractAttribute = serviceContractAttribute;
        }

        public ServiceContractAttribute()
        {
            _ServiceContractAttribute = new System.ServiceModel.ServiceContractAttribute();
        }

        public ServiceContractAttribute(Attribute attribute) : this(attribute.UnWrap<System.ServiceModel.ServiceContractAttribute>()) {  }

        public static implicit operator ServiceContractAttribute(System.ServiceModel.ServiceContractAttribute serviceContractAttribute)
        {
            // Null maps to null rather than to a wrapper around a null attribute.
            return serviceContractAttribute is null ? null : new ServiceContractAttribute(serviceContractAttribute);
        }

        public static implicit operator System.ServiceModel.ServiceContractAttribute(ServiceContractAttribute serviceContractAttribute)
        {
            // Returns the stored instance itself rather than a new attribute, so edits made on
            // either side show up on the other.
            return serviceContractAttribute is null ? null : serviceContractAttribute._ServiceContractAttribute;
        }
        
        public static implicit operator ServiceContractAttribute(ClrObject rObject)
        {
            // The cast needs the object held by the ClrObject to be a ServiceContractAttribute.
            // Any other type makes this conversion throw InvalidCastException.
            return rObject == null ? null : new ServiceContractAttribute((System.ServiceModel.ServiceContractAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ServiceContractAttribute serviceContractAttribute)
        {
            return serviceContractAttribute is null ? null : serviceContractAttribute._ServiceContractAttribute.AsClrObject();
        }

        [DispId(0)]
        public string ConfigurationName
        {
            get { return _ServiceContractAttribute.ConfigurationName; }
            set { _ServiceContractAttribute.ConfigurationName = value; }
        }
        [DispId(1)]
        public string Name
        {
            get { return _ServiceContractAttribute.Name; }
            set { _ServiceContractAttribute.Name = value; }
        }
        [DispId(2)]
        public string Namespace
        {
            get { return _ServiceContractAttribute.Namespace; }
            set { _ServiceContractAttribute.Namespace = value; }
        }
        [DispId(3)]
        public ProtectionLevel ProtectionLevel
        {
            get { return _ServiceContractAttribute.ProtectionLevel; }
            set { _ServiceContractAttribute.ProtectionLevel = value; }
        }
        [DispId(4)]
        public bool HasProtectionLevel
        {
            // Read-only. The framework attribute sets it to true once ProtectionLevel has been
            // assigned, which tells an explicit None apart from an unset level.
            get { return _ServiceContractAttribute.HasProtectionLevel; }
        }
        [DispId(5)]
        public SessionMode SessionMode
        {
            get { return _ServiceContractAttribute.SessionMode; }
            set { _ServiceContractAttribute.SessionMode = value; }
        }
        [DispId(6)]
        public Type CallbackContract
        {
            get { return _ServiceContractAttribute.CallbackContract; }
            set { _ServiceContractAttribute.CallbackContract = value; }
        }
        [DispId(7)]
        public Object TypeId
        {
            get { return _ServiceContractAttribute.TypeId; }
        }
        [DispId(8)]
        public ClrObject TypeId_
        {
            // The same TypeId value as the previous property, but converted to a ClrObject for
            // callers that work only with wrapped objects.
            get { return _ServiceContractAttribute.TypeId.AsClrObject(); }
        }

        [DispId(9)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped before the call, so passing another wrapper compares the
            // two underlying attributes and not the wrapper objects.
            return _ServiceContractAttribute.Equals(obj.UnwrapObject());
        }
        [DispId(10)]
        public Boolean Equals(ClrObject obj)
        {
            return _ServiceContractAttribute.Equals(obj.UnwrapObject());
        }
        [DispId(11)]
        public override Int32 GetHashCode()
        {
            // Taken from the wrapped attribute so that it stays consistent with the forwarding
            // Equals overloads.
            return _ServiceContractAttribute.GetHashCode();
        }
        [DispId(12)]
        public Boolean Match(Object obj)
        {
            // Match is forwarded with the unwrapped argument, in the same way as Equals.
            return _ServiceContractAttribute.Match(obj.UnwrapObject());
        }
        [DispId(13)]
        public Boolean Match(ClrObject obj)
        {
            return _ServiceContractAttribute.Match(obj.UnwrapObject());
        }
        [DispId(14)]
        public Boolean IsDefaultAttribute()
        {
            // True when every settable value on the wrapped attribute still has its default.
            return _ServiceContractAttribute.IsDefaultAttribute();
        }
        [DispId(15)]
        public override String ToString()
        {
            return _ServiceContractAttribute.ToString();
        }
        [DispId(16)]
        public Attribute AsAttribute()
        {
            // Exposes the same underlying attribute through the general Attribute wrapper type.
            return _ServiceContractAttribute.Wrap<Attribute>();
        }
        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ServiceContractAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        [DispId(18)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped attribute's type, so callers see
            // System.ServiceModel.ServiceContractAttribute.
            return _ServiceContractAttribute.GetType();
        }
        [DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper class, the reverse of what the
            // hiding GetType above returns.
            return base.GetType();
        }
        [DispId(20)]
        public Object Unwrap()
        {
            // Returns the same instance that the implicit conversion to the raw attribute returns.
            return _ServiceContractAttribute;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return _ServiceContractAttribute.AsPointer();
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return _ServiceContractAttribute.AsClrObject();
        }
        
    }
}
