/*
 * Wraps a System.ServiceModel.EndpointAddressAugust2004, the serializable form of an endpoint
 * address for the August 2004 WS-Addressing draft. The conversion operators map null to null in
 * each direction, and every other member forwards to the one held instance. The member layout and
 * DispId numbering match the WS-Addressing 1.0 wrapper, so a dispatch caller can use the same
 * identifiers for either form. EndpointAddressAugust2004Helper keeps no state; its instance
 * methods reach the library type's static factory and schema members.
 */
namespace VallaRel.ServiceModel
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using VallaRel.Xml.Serialization;
    using VallaRel.Xml;
    using VallaRel.Xml.Schema;

    public class EndpointAddressAugust2004 : IClrObject
    {
        /// <summary>
        /// This is the only state. Nothing reassigns it after construction, so every member works
        /// on the same library object.
        /// </summary>
        private System.ServiceModel.EndpointAddressAugust2004
            _EndpointAddressAugust2004;

        /// <summary>
        /// Accepts null without complaint. The conversion operators never pass null here, but a
        /// direct call can, and then every forwarding member would throw NullReferenceException.
        /// </summary>
        public EndpointAddressAugust2004(System.ServiceModel.EndpointAddressAugust2004
            endpointAddressAugust2004)
        {
            _EndpointAddressAugust2004 = endpointAddressAugust2004;
        }

        public static implicit operator EndpointAddressAugust2004(
            System.ServiceModel.EndpointAddressAugust2004 endpointAddressAugust2004)
        {
            if (endpointAddressAugust2004 != null)
            {
                return new EndpointAddressAugust2004(endpointAddressAugust2004);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.EndpointAddressAugust2004(
            EndpointAddressAugust2004 endpointAddressAugust2004)
        {
            if (endpointAddressAugust2004 != null)
            {
                return endpointAddressAugust2004._EndpointAddressAugust2004;
            }
            return null;
        }

        /// <summary>
        /// Unwraps and then casts, so a ClrObject holding some other type fails with
        /// InvalidCastException rather than yielding a null wrapper.
        /// </summary>
        public static implicit operator EndpointAddressAugust2004(
            ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EndpointAddressAugust2004((System.ServiceModel.EndpointAddressAugust2004)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(
            EndpointAddressAugust2004 endpointAddressAugust2004)
        {
            if (endpointAddressAugust2004 != null)
            {
                return ClrUtils.AsClrObject(endpointAddressAugust2004._EndpointAddressAugust2004);
            }
            return null;
        }

        /// <summary>
        /// DispId 0 goes to this method, which shifts ToString and the members after it one number
        /// higher than in AddressingVersion.
        /// </summary>
        [DispId(0)]
        public EndpointAddress ToEndpointAddress()
        {
            // Returns the plain EndpointAddress that this serializable form carries, converted by
            // cast to the VallaRel type.
            return (EndpointAddress)_EndpointAddressAugust2004.ToEndpointAddress();
        }

        [DispId(1)]
        public override string ToString()
        {
            return _EndpointAddressAugust2004.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _EndpointAddressAugust2004.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _EndpointAddressAugust2004.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _EndpointAddressAugust2004.GetHashCode();
        }

        /// <summary>
        /// Hands out the held object through Wrap&lt;IXmlSerializable&gt;, so callers reach its XML
        /// read, write and schema members through that interface type.
        /// </summary>
        [DispId(5)]
        public IXmlSerializable AsIXmlSerializable()
        {
            return _EndpointAddressAugust2004.Wrap<IXmlSerializable>();
        }

        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            return (Type)_EndpointAddressAugust2004.GetType();
        }

        /// <summary>
        /// Reports the wrapper class's runtime type via object.GetType. GetType above reports the
        /// library object's type.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _EndpointAddressAugust2004;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return _EndpointAddressAugust2004.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _EndpointAddressAugust2004.AsClrObject();
        }
    }

    public class EndpointAddressAugust2004Helper
    {
        [DispId(0)]
        public EndpointAddressAugust2004 FromEndpointAddress(EndpointAddress
            address)
        {
            // The argument is cast to the library EndpointAddress, wrapped by the library in its
            // August 2004 form, and returned cast to this wrapper class.
            return (EndpointAddressAugust2004)System.ServiceModel.EndpointAddressAugust2004.FromEndpointAddress((System.ServiceModel.EndpointAddress)address);
        }

        [DispId(1)]
        public XmlQualifiedName GetSchema(XmlSchemaSet xmlSchemaSet)
        {
            // The library adds the August 2004 addressing schema to the given set and returns its
            // type's qualified name.
            return (XmlQualifiedName)System.ServiceModel.EndpointAddressAugust2004.GetSchema((System.Xml.Schema.XmlSchemaSet)xmlSchemaSet);
        }
    }
}
