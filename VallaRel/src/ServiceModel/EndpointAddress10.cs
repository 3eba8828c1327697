/*
 * Wraps a System.ServiceModel.EndpointAddress10, the WS-Addressing 1.0 serializable form of an
 * endpoint address, and forwards each exposed member to the held instance. Conversion operators
 * pass it between the library type, ClrObject and this wrapper, with null mapped to null.
 * EndpointAddress10Helper keeps no state and exposes the library type's static members as instance
 * methods. A caller holding a helper can therefore build a 1.0 form from an EndpointAddress or add
 * the schema to a schema set.
 */
namespace VallaRel.ServiceModel
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using VallaRel.Xml.Serialization;
    using VallaRel.Xml;
    using VallaRel.Xml.Schema;

    public class EndpointAddress10 : IClrObject
    {
        /// <summary>
        /// This is the only state, and it is set once by the constructor. The forwarding members
        /// dereference it, so it must be non-null for them to work.
        /// </summary>
        private System.ServiceModel.EndpointAddress10
            _EndpointAddress10;

        public EndpointAddress10(System.ServiceModel.EndpointAddress10
            endpointAddress10)
        {
            _EndpointAddress10 = endpointAddress10;
        }

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so converting the same library object twice
        /// gives two different wrapper references.
        /// </summary>
        public static implicit operator EndpointAddress10(
            System.ServiceModel.EndpointAddress10 endpointAddress10)
        {
            if (endpointAddress10 != null)
            {
                return new EndpointAddress10(endpointAddress10);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.EndpointAddress10(
            EndpointAddress10 endpointAddress10)
        {
            if (endpointAddress10 != null)
            {
                return endpointAddress10._EndpointAddress10;
            }
            return null;
        }

        /// <summary>
        /// If the unwrapped object is not an EndpointAddress10, the explicit cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator EndpointAddress10(ClrObject
            rObject)
        {
            if (rObject != null)
            {
                return new EndpointAddress10((System.ServiceModel.EndpointAddress10)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EndpointAddress10
            endpointAddress10)
        {
            if (endpointAddress10 != null)
            {
                return ClrUtils.AsClrObject(endpointAddress10._EndpointAddress10);
            }
            return null;
        }

        /// <summary>
        /// Takes the library's EndpointAddress back out of the 1.0 form and converts it to the
        /// VallaRel EndpointAddress type through a cast.
        /// </summary>
        [DispId(0)]
        public EndpointAddress ToEndpointAddress()
        {
            return (EndpointAddress)_EndpointAddress10.ToEndpointAddress();
        }

        [DispId(1)]
        public override string ToString()
        {
            return _EndpointAddress10.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals sees
        /// it, so both equality and the hash code below come from the library object.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _EndpointAddress10.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _EndpointAddress10.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _EndpointAddress10.GetHashCode();
        }

        [DispId(5)]
        public IXmlSerializable AsIXmlSerializable()
        {
            return _EndpointAddress10.Wrap<IXmlSerializable>();
        }

        /// <summary>
        /// Because this hides object.GetType with new, it is only chosen when the call is made
        /// through this class's static type.
        /// </summary>
        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            return (Type)_EndpointAddress10.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _EndpointAddress10;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return _EndpointAddress10.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _EndpointAddress10.AsClrObject();
        }
    }

    public class EndpointAddress10Helper
    {
        [DispId(0)]
        public EndpointAddress10 FromEndpointAddress(EndpointAddress
            address)
        {
            // The address is cast down to the library type, the library builds the 1.0 form from
            // it, and that result is cast back to this wrapper.
            return (EndpointAddress10)System.ServiceModel.EndpointAddress10.FromEndpointAddress((System.ServiceModel.EndpointAddress)address);
        }

        [DispId(1)]
        public XmlQualifiedName GetSchema(XmlSchemaSet xmlSchemaSet)
        {
            // The library adds its schema to the supplied set and returns the qualified name of
            // its schema type. Both the set and the name cross between the VallaRel and System.Xml
            // types by cast.
            return (XmlQualifiedName)System.ServiceModel.EndpointAddress10.GetSchema((System.Xml.Schema.XmlSchemaSet)xmlSchemaSet);
        }
    }
}
