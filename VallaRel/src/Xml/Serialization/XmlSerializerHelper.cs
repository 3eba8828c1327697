/*
 * Exposes the static XmlSerializer methods FromMappings, GenerateSerializer, FromTypes and
 * GetXmlSerializerAssemblyName as instance methods. The class holds no state, so every instance
 * gives the same results. Arrays, compiler parameters and results cross between this library's
 * types and the System types through implicit conversions.
 */
using System;
using SReflection = System.Reflection;

using VallaRel.CodeDom.Compiler;
using VallaRel.Reflection;

namespace VallaRel.Xml.Serialization
{
    public class XmlSerializerHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public XmlSerializerArray FromMappings(XmlMappingArray mappings) { return System.Xml.Serialization.XmlSerializer.FromMappings(mappings); }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlSerializerArray FromMappings(XmlMappingArray mappings, Type type) { return System.Xml.Serialization.XmlSerializer.FromMappings(mappings, type); }

        /// <summary>
        /// Both overloads return the generated assembly as this library's Assembly type. The second
        /// also forwards compiler settings, using CompilerParameters' conversion to the System
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Assembly GenerateSerializer(TypeArray types, XmlMappingArray mappings) { return System.Xml.Serialization.XmlSerializer.GenerateSerializer(types, mappings); }
        [System.Runtime.InteropServices.DispId(3)]
        public Assembly GenerateSerializer(TypeArray types, XmlMappingArray mappings, CompilerParameters parameters) { return System.Xml.Serialization.XmlSerializer.GenerateSerializer(types, mappings, parameters); }

        [System.Runtime.InteropServices.DispId(4)]
        public XmlSerializerArray FromTypes(TypeArray types) { return System.Xml.Serialization.XmlSerializer.FromTypes(types); }
        /// <summary>
        /// Both overloads return only the assembly name, as a plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string GetXmlSerializerAssemblyName(Type type) { return System.Xml.Serialization.XmlSerializer.GetXmlSerializerAssemblyName(type); }
        [System.Runtime.InteropServices.DispId(6)]
        public string GetXmlSerializerAssemblyName(Type type, string defaultNamespace) { return System.Xml.Serialization.XmlSerializer.GetXmlSerializerAssemblyName(type, defaultNamespace); }
    }
}
