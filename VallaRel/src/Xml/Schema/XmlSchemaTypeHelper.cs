/*
 * Exposes the static built-in type lookups and the derivation check of
 * System.Xml.Schema.XmlSchemaType as instance methods on a wrapper. Arguments and results are
 * converted between the wrapper types and their System.Xml counterparts by casts. The class keeps
 * no state, so any instance serves every call the same way.
 */
namespace VallaRel.Xml.Schema
{
    public class XmlSchemaTypeHelper
    {
        /// <summary>
        /// Looks a type up by qualified name. The wrapper name is converted to
        /// System.Xml.XmlQualifiedName before the static call, and the result is cast back to the
        /// simple-type wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.Schema.XmlSchemaSimpleType GetBuiltInSimpleType(VallaRel.Xml.XmlQualifiedName qualifiedName)
        {
            return (VallaRel.Xml.Schema.XmlSchemaSimpleType)System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.XmlQualifiedName)qualifiedName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Xml.Schema.XmlSchemaSimpleType GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode typeCode)
        {
            return (VallaRel.Xml.Schema.XmlSchemaSimpleType)System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(typeCode);
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Xml.Schema.XmlSchemaComplexType GetBuiltInComplexType(System.Xml.Schema.XmlTypeCode typeCode)
        {
            return (VallaRel.Xml.Schema.XmlSchemaComplexType)System.Xml.Schema.XmlSchemaType.GetBuiltInComplexType(typeCode);
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Xml.Schema.XmlSchemaComplexType GetBuiltInComplexType(VallaRel.Xml.XmlQualifiedName qualifiedName)
        {
            return (VallaRel.Xml.Schema.XmlSchemaComplexType)System.Xml.Schema.XmlSchemaType.GetBuiltInComplexType((System.Xml.XmlQualifiedName)qualifiedName);
        }

        /// <summary>
        /// Both types are converted to System.Xml schema types and the static check decides. The
        /// except flags name derivation methods that must not occur on the path from the derived
        /// type to the base type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool IsDerivedFrom(VallaRel.Xml.Schema.XmlSchemaType derivedType, VallaRel.Xml.Schema.XmlSchemaType baseType, System.Xml.Schema.XmlSchemaDerivationMethod except)
        {
            return System.Xml.Schema.XmlSchemaType.IsDerivedFrom((System.Xml.Schema.XmlSchemaType)derivedType, (System.Xml.Schema.XmlSchemaType)baseType, (System.Xml.Schema.XmlSchemaDerivationMethod)except);
        }
    }
}
