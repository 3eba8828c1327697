/*
 * Wraps an existing System.Xml.Serialization.XmlSerializerImplementation, the base type of
 * generated serializer code that supplies a reader, a writer, method tables and per-type
 * serializers, and exposes it as an IClrObject. The only constructor takes an existing instance,
 * so a wrapper can only come from an implementation created elsewhere. Every member reads from or
 * calls into that instance. Conversions to and from the System type and ClrObject map null to null
 * without copying.
 */
using System;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Xml.Serialization
{
    public class XmlSerializerImplementation : IClrObject
    {
        private System.Xml.Serialization.XmlSerializerImplementation _XmlSerializerImplementation;

        /// <summary>
        /// There is no parameterless constructor because the System type is abstract, so there is
        /// nothing this class could create on its own.
        /// </summary>
        public XmlSerializerImplementation(System.Xml.Serialization.XmlSerializerImplementation xmlSerializerImplementation) { _XmlSerializerImplementation = xmlSerializerImplementation; }

        public static implicit operator XmlSerializerImplementation(System.Xml.Serialization.XmlSerializerImplementation xmlSerializerImplementation)
        {
            if (xmlSerializerImplementation != null) return new XmlSerializerImplementation(xmlSerializerImplementation);
            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlSerializerImplementation(XmlSerializerImplementation xmlSerializerImplementation)
        {
            if (xmlSerializerImplementation != null) return xmlSerializerImplementation._XmlSerializerImplementation;
            return null;
        }

        public static implicit operator XmlSerializerImplementation(ClrObject rObject)
        {
            // A ClrObject around any other type fails at this cast with InvalidCastException.
            if (rObject != null) return new XmlSerializerImplementation((System.Xml.Serialization.XmlSerializerImplementation)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(XmlSerializerImplementation xmlSerializerImplementation)
        {
            if (xmlSerializerImplementation != null) return ClrUtils.AsClrObject(xmlSerializerImplementation._XmlSerializerImplementation);
            return null;
        }

        /// <summary>
        /// All five properties are read-only and return whatever the inner implementation provides,
        /// converted to this library's types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XmlSerializationReader Reader { get { return _XmlSerializerImplementation.Reader; } }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlSerializationWriter Writer { get { return _XmlSerializerImplementation.Writer; } }
        [System.Runtime.InteropServices.DispId(2)]
        public Hashtable ReadMethods { get { return _XmlSerializerImplementation.ReadMethods; } }
        [System.Runtime.InteropServices.DispId(3)]
        public Hashtable WriteMethods { get { return _XmlSerializerImplementation.WriteMethods; } }
        [System.Runtime.InteropServices.DispId(4)]
        public Hashtable TypedSerializers { get { return _XmlSerializerImplementation.TypedSerializers; } }

        /// <summary>
        /// CanSerialize and GetSerializer pass the Type straight through. GetSerializer's result is
        /// converted to this library's XmlSerializer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool CanSerialize(Type type) { return _XmlSerializerImplementation.CanSerialize(type); }
        [System.Runtime.InteropServices.DispId(6)]
        public XmlSerializer GetSerializer(Type type) { return _XmlSerializerImplementation.GetSerializer(type); }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString() { return _XmlSerializerImplementation.ToString(); }
        /// <summary>
        /// Unwrapping the argument makes the comparison use the inner implementation's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj) { return _XmlSerializerImplementation.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj) { return _XmlSerializerImplementation.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode() { return _XmlSerializerImplementation.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType() { return _XmlSerializerImplementation.GetType(); }

        /// <summary>
        /// Reports this wrapper's own type, whereas GetType above reports the inner
        /// implementation's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap() { return _XmlSerializerImplementation; }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_XmlSerializerImplementation); }

        /// <summary>
        /// Builds a ClrObject from the inner instance, just as the implicit ClrObject conversion
        /// does for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_XmlSerializerImplementation); }
    }
}
