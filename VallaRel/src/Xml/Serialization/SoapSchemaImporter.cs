/*
 * Wraps a System.Xml.Serialization.SoapSchemaImporter so that the VallaRel object layer can hand
 * it around and late-bound callers can reach it by dispatch ID. One field holds the native
 * importer, which a constructor builds or adopts. Every member forwards to that importer, casting
 * VallaRel wrapper arguments to native types going in and wrapping native results coming out. The
 * implicit operators let a native importer, a ClrObject handle and this wrapper stand in for one
 * another. AsSchemaImporter and the SchemaImporter constructor move between this view and the
 * base-class view of the same importer.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using VallaRel.Common;
using System.Xml;
using System.CodeDom;
using System.ServiceModel.Description;
using System.Xml.Serialization.Advanced;

namespace VallaRel.Xml.Serialization
{
    public class SoapSchemaImporter: IClrObject
    {
        /// <summary>
        /// The native importer that every member delegates to. A constructor sets it once and
        /// nothing reassigns it, so all wrappers built around one native instance share its state,
        /// including its Extensions collection.
        /// </summary>
        private System.Xml.Serialization.SoapSchemaImporter _SoapSchemaImporter;

        /// <summary>
        /// Adopts an existing native importer without copying it. There is no null check here, so a
        /// wrapper built on null fails on its first forwarded call; the implicit conversions return
        /// null rather than passing null to this constructor.
        /// </summary>
        public SoapSchemaImporter(System.Xml.Serialization.SoapSchemaImporter soapSchemaImporter)
        {
            _SoapSchemaImporter = soapSchemaImporter;
        }
        public SoapSchemaImporter(XmlSchemas schemas)
        {
            // The XmlSchemas argument goes through that class's implicit operator, which turns a
            // null wrapper into null, so the native constructor then receives null.
            _SoapSchemaImporter = new System.Xml.Serialization.SoapSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas);
        }

        public SoapSchemaImporter(XmlSchemas schemas, CodeIdentifiers typeIdentifiers)
        {
            _SoapSchemaImporter = new System.Xml.Serialization.SoapSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.CodeIdentifiers)typeIdentifiers);
        }

        public SoapSchemaImporter(XmlSchemas schemas, CodeIdentifiers typeIdentifiers, System.Xml.Serialization.CodeGenerationOptions options)
        {
            _SoapSchemaImporter = new System.Xml.Serialization.SoapSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.CodeIdentifiers)typeIdentifiers, (System.Xml.Serialization.CodeGenerationOptions)options);
        }

        /// <summary>
        /// The remaining constructors differ only in which native SoapSchemaImporter overload they
        /// reach; each argument is cast to its native counterpart first.
        /// </summary>
        public SoapSchemaImporter(XmlSchemas schemas, System.Xml.Serialization.CodeGenerationOptions options, ImportContext context)
        {
            _SoapSchemaImporter = new System.Xml.Serialization.SoapSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.CodeGenerationOptions)options, (System.Xml.Serialization.ImportContext)context);
        }

        public SoapSchemaImporter(XmlSchemas schemas, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, ImportContext context)
        {
            _SoapSchemaImporter = new System.Xml.Serialization.SoapSchemaImporter((System.Xml.Serialization.XmlSchemas)schemas, (System.Xml.Serialization.CodeGenerationOptions)options, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, (System.Xml.Serialization.ImportContext)context);
        }

        // Custom
        public SoapSchemaImporter(SchemaImporter schemaimporter) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Serialization.SoapSchemaImporter>(schemaimporter))
        {
            
        }

        /// <summary>
        /// Conversions in both directions map null to null, so a missing importer stays missing
        /// instead of becoming a wrapper around null. Converting from native always allocates a
        /// fresh wrapper, so two conversions of one importer give distinct wrapper references.
        /// </summary>
        public static implicit operator SoapSchemaImporter(System.Xml.Serialization.SoapSchemaImporter soapSchemaImporter)
        {
            if (soapSchemaImporter != null)
            {
                return new SoapSchemaImporter(soapSchemaImporter);
            }
            return null;
        }

        public static implicit operator System.Xml.Serialization.SoapSchemaImporter(SoapSchemaImporter soapSchemaImporter)
        {
            if (soapSchemaImporter != null)
            {
                return soapSchemaImporter._SoapSchemaImporter;
            }
            return null;
        }

        /// <summary>
        /// The handle passes through ClrUtils.UnwrapObject and is then cast to the native importer
        /// type, so a handle that unwraps to any other kind of object throws InvalidCastException
        /// here.
        /// </summary>
        public static implicit operator SoapSchemaImporter(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SoapSchemaImporter((System.Xml.Serialization.SoapSchemaImporter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SoapSchemaImporter soapSchemaImporter)
        {
            if (soapSchemaImporter != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(soapSchemaImporter._SoapSchemaImporter);
            }
            return null;
        }
        /// <summary>
        /// The DispId values give each member a fixed dispatch identifier for late-bound callers.
        /// They run from 0 to 15 in this class, and changing one changes which member such a caller
        /// reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public  VallaRel.Xml.Serialization.Advanced.SchemaImporterExtensionCollection Extensions {
            get {  return (VallaRel.Xml.Serialization.Advanced.SchemaImporterExtensionCollection)_SoapSchemaImporter.Extensions;}
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public XmlTypeMapping ImportDerivedTypeMapping(XmlQualifiedName name, Type baseType, bool baseTypeCanBeIndirect)
        {
            return (XmlTypeMapping)_SoapSchemaImporter.ImportDerivedTypeMapping((System.Xml.XmlQualifiedName)name, (System.Type)baseType, baseTypeCanBeIndirect);
        }

        /// <summary>
        /// The single SoapSchemaMember wrapper reaches the native call through that class's
        /// implicit conversion, which turns a null wrapper into null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public XmlMembersMapping ImportMembersMapping(string name, string ns, SoapSchemaMember member)
        {
            return (XmlMembersMapping)_SoapSchemaImporter.ImportMembersMapping(name, ns, (System.Xml.Serialization.SoapSchemaMember)member);
        }

        /// <summary>
        /// The array overloads cast SoapSchemaMemberArray to a native SoapSchemaMember[]. The
        /// longer ones add the wrapper-element flag and the base-type constraint of the matching
        /// native overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public XmlMembersMapping ImportMembersMapping(string name, string ns, SoapSchemaMemberArray members)
        {
            return (XmlMembersMapping)_SoapSchemaImporter.ImportMembersMapping(name, ns, (System.Xml.Serialization.SoapSchemaMember[])members);
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public XmlMembersMapping ImportMembersMapping(string name, string ns, SoapSchemaMemberArray members, bool hasWrapperElement)
        {
            return (XmlMembersMapping)_SoapSchemaImporter.ImportMembersMapping(name, ns, (System.Xml.Serialization.SoapSchemaMember[])members, hasWrapperElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public XmlMembersMapping ImportMembersMapping(string name, string ns, SoapSchemaMemberArray members, bool hasWrapperElement, Type baseType, bool baseTypeCanBeIndirect)
        {
            return (XmlMembersMapping)_SoapSchemaImporter.ImportMembersMapping(name, ns, (System.Xml.Serialization.SoapSchemaMember[])members, hasWrapperElement, (System.Type)baseType, baseTypeCanBeIndirect);
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString()
        {
            return _SoapSchemaImporter.ToString();
        }

        /// <summary>
        /// Equality and hashing both go to the wrapped importer, so a wrapper hashes the same as
        /// the importer it holds. obj is passed through ClrUtils.UnwrapObject before the
        /// comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj)
        {
            return _SoapSchemaImporter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _SoapSchemaImporter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode()
        {
            return _SoapSchemaImporter.GetHashCode();
        }

        /// <summary>
        /// Wraps the same native importer as a SchemaImporter, its base class in
        /// System.Xml.Serialization. The SchemaImporter constructor goes the other way, so both
        /// views share one underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public SchemaImporter AsSchemaImporter()
        {
            return VallaRel.Common.ClrUtils.Wrap<SchemaImporter>(_SoapSchemaImporter);
        }
        /// <summary>
        /// Hides object.GetType with new and reports the wrapped importer's type. GetWrappedType
        /// reports this wrapper class's own type through base.GetType(). A call made through an
        /// object-typed reference still reaches object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public new VallaRel.Type GetType()
        {
            return (Type)_SoapSchemaImporter.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held importer itself, not a copy, so changes made through the result are
        /// seen by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _SoapSchemaImporter;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SoapSchemaImporter);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SoapSchemaImporter);
        }
    }
}
