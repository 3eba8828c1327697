/*
 * Wraps a System.Xml.Serialization.XmlSerializerFactory so it can be passed as an IClrObject.
 * Every CreateSerializer overload hands its arguments straight to the inner factory. Arguments and
 * results cross between this library's types and the System types through implicit conversions, so
 * the factory's own behaviour is left as it is. Conversions to and from the System type and
 * ClrObject map null to null and share the inner instance instead of copying it.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Xml.Serialization
{
    public class XmlSerializerFactory : IClrObject
    {
        /// <summary>
        /// One inner factory per wrapper, though several wrappers can share it, because the
        /// conversion from the System type wraps without copying.
        /// </summary>
        private System.Xml.Serialization.XmlSerializerFactory _XmlSerializerFactory;

        public XmlSerializerFactory(System.Xml.Serialization.XmlSerializerFactory xmlSerializerFactory) { _XmlSerializerFactory = xmlSerializerFactory; }
        /// <summary>
        /// Creates a fresh inner factory that is unrelated to any other wrapper's.
        /// </summary>
        public XmlSerializerFactory() { _XmlSerializerFactory = new System.Xml.Serialization.XmlSerializerFactory(); }

        public static implicit operator XmlSerializerFactory(System.Xml.Serialization.XmlSerializerFactory xmlSerializerFactory)
        {
            if (xmlSerializerFactory != null) return new XmlSerializerFactory(xmlSerializerFactory);
            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlSerializerFactory(XmlSerializerFactory xmlSerializerFactory)
        {
            if (xmlSerializerFactory != null) return xmlSerializerFactory._XmlSerializerFactory;
            return null;
        }

        public static implicit operator XmlSerializerFactory(ClrObject rObject)
        {
            // UnwrapObject's result is cast to the factory type, so a ClrObject around anything
            // else throws InvalidCastException here.
            if (rObject != null) return new XmlSerializerFactory((System.Xml.Serialization.XmlSerializerFactory)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(XmlSerializerFactory xmlSerializerFactory)
        {
            if (xmlSerializerFactory != null) return ClrUtils.AsClrObject(xmlSerializerFactory._XmlSerializerFactory);
            return null;
        }

        /// <summary>
        /// The fullest of the five-argument forms. The shorter overloads below pass only some of
        /// these values and leave the rest to the System factory's own defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XmlSerializer CreateSerializer(Type type, XmlAttributeOverrides overrides, TypeArray extraTypes, XmlRootAttribute root, string defaultNamespace) { return _XmlSerializerFactory.CreateSerializer(type, overrides, extraTypes, root, defaultNamespace); }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlSerializer CreateSerializer(Type type, XmlRootAttribute root) { return _XmlSerializerFactory.CreateSerializer(type, root); }
        [System.Runtime.InteropServices.DispId(2)]
        public XmlSerializer CreateSerializer(Type type, TypeArray extraTypes) { return _XmlSerializerFactory.CreateSerializer(type, extraTypes); }
        [System.Runtime.InteropServices.DispId(3)]
        public XmlSerializer CreateSerializer(Type type, XmlAttributeOverrides overrides) { return _XmlSerializerFactory.CreateSerializer(type, overrides); }
        /// <summary>
        /// The only overload that takes a prebuilt type mapping instead of a Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public XmlSerializer CreateSerializer(XmlTypeMapping xmlTypeMapping) { return _XmlSerializerFactory.CreateSerializer(xmlTypeMapping); }
        [System.Runtime.InteropServices.DispId(5)]
        public XmlSerializer CreateSerializer(Type type) { return _XmlSerializerFactory.CreateSerializer(type); }
        [System.Runtime.InteropServices.DispId(6)]
        public XmlSerializer CreateSerializer(Type type, string defaultNamespace) { return _XmlSerializerFactory.CreateSerializer(type, defaultNamespace); }
        /// <summary>
        /// Same as the first overload with an added location string, which is forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public XmlSerializer CreateSerializer(Type type, XmlAttributeOverrides overrides, TypeArray extraTypes, XmlRootAttribute root, string defaultNamespace, string location) { return _XmlSerializerFactory.CreateSerializer(type, overrides, extraTypes, root, defaultNamespace, location); }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() { return _XmlSerializerFactory.ToString(); }
        /// <summary>
        /// Unwraps the argument, so wrappers around the same factory are compared through the inner
        /// object's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj) { return _XmlSerializerFactory.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) { return _XmlSerializerFactory.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() { return _XmlSerializerFactory.GetHashCode(); }
        /// <summary>
        /// Hides object.GetType to report the inner factory's type. GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType() { return _XmlSerializerFactory.GetType(); }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap() { return _XmlSerializerFactory; }
        /// <summary>
        /// Hands the inner factory, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_XmlSerializerFactory); }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_XmlSerializerFactory); }
    }
}
