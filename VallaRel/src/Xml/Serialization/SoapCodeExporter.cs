/*
 * Wraps System.Xml.Serialization.SoapCodeExporter, which turns SOAP-encoded XML mappings into
 * CodeDom code, in a class with DispId-numbered members. Each constructor unwraps the CodeDom
 * wrappers it is given into their .NET objects and builds the .NET exporter on them. Because the
 * CodeDom conversions return the held reference rather than a copy, what the exporter generates
 * lands in the caller's own namespace and compile unit. ExportTypeMapping and ExportMembersMapping
 * produce the code, and AddMappingMetadata adds attributes to a collection the caller supplies.
 * The other members give null-preserving conversions, forward equality and hashing, and expose the
 * held object.
 */
using System;

namespace VallaRel.Xml.Serialization
{
   using System.Runtime.InteropServices;
   using System.Xml.Serialization;
   using System.CodeDom;
   
   using VallaRel.Common;
   using VallaRel.CodeDom;
   
    public class SoapCodeExporter : IClrObject
    {

        /// <summary>Holds an instance of the .NET object</summary>
        private System.Xml.Serialization.SoapCodeExporter _SoapCodeExporter;

        /// <summary>Creates a Wrapper for an instance of the  .NET object</summary>
        public SoapCodeExporter(System.Xml.Serialization.SoapCodeExporter soapCodeExporter)
        {
            _SoapCodeExporter = soapCodeExporter;
        }

        public SoapCodeExporter(VallaRel.CodeDom.CodeNamespace codeNamespace)
        {
            // The cast invokes CodeNamespace's implicit operator, which yields the held .NET
            // namespace, or null for a null wrapper.
            _SoapCodeExporter = new System.Xml.Serialization.SoapCodeExporter((System.CodeDom.CodeNamespace)codeNamespace);
        }

        public SoapCodeExporter(VallaRel.CodeDom.CodeNamespace codeNamespace, VallaRel.CodeDom.CodeCompileUnit codeCompileUnit)
        {
            _SoapCodeExporter = new System.Xml.Serialization.SoapCodeExporter((System.CodeDom.CodeNamespace)codeNamespace, (System.CodeDom.CodeCompileUnit)codeCompileUnit);
        }

        public SoapCodeExporter(VallaRel.CodeDom.CodeNamespace codeNamespace, VallaRel.CodeDom.CodeCompileUnit codeCompileUnit, System.Xml.Serialization.CodeGenerationOptions options)
        {
            // CodeGenerationOptions is already the .NET enum, so options is passed on unchanged.
            _SoapCodeExporter = new System.Xml.Serialization.SoapCodeExporter((System.CodeDom.CodeNamespace)codeNamespace, (System.CodeDom.CodeCompileUnit)codeCompileUnit, options);
        }

        public SoapCodeExporter(VallaRel.CodeDom.CodeNamespace codeNamespace, VallaRel.CodeDom.CodeCompileUnit codeCompileUnit, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.Collections.Hashtable mappings)
        {
            // The mappings table is cast to System.Collections.Hashtable before it is handed to
            // the .NET constructor.
            _SoapCodeExporter = new System.Xml.Serialization.SoapCodeExporter((System.CodeDom.CodeNamespace)codeNamespace, (System.CodeDom.CodeCompileUnit)codeCompileUnit, options, (System.Collections.Hashtable)mappings);
        }

        public SoapCodeExporter(VallaRel.CodeDom.CodeNamespace codeNamespace, VallaRel.CodeDom.CodeCompileUnit codeCompileUnit, VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider, System.Xml.Serialization.CodeGenerationOptions options, VallaRel.Collections.Hashtable mappings)
        {
            // This is the only overload that takes a CodeDomProvider. Use it when generation
            // should go through a particular language provider.
            _SoapCodeExporter = new System.Xml.Serialization.SoapCodeExporter((System.CodeDom.CodeNamespace)codeNamespace, (System.CodeDom.CodeCompileUnit)codeCompileUnit, (System.CodeDom.Compiler.CodeDomProvider)codeProvider, options, (System.Collections.Hashtable)mappings);
        }

        /// <summary>Tries to typecast the passed in object to a valid type, and return it.</summary>
        public SoapCodeExporter(CodeExporter codeexporter) : this(ClrUtils.UnWrap<System.Xml.Serialization.SoapCodeExporter>(codeexporter))
        {
        }

        /// <summary>Automatically wraps the .NET object when casting implicitly to the wrapper</summary>
        public static implicit operator SoapCodeExporter(System.Xml.Serialization.SoapCodeExporter soapCodeExporter)
        {
            // Each conversion allocates a new wrapper around the same exporter, so compare
            // wrappers through Equals, not by reference.
            return soapCodeExporter == null ? null : new SoapCodeExporter(soapCodeExporter);
        }

        /// <summary>Automatically Unwrap the wrapper when casting implicitly to .NET object</summary>
        public static implicit operator System.Xml.Serialization.SoapCodeExporter(SoapCodeExporter soapCodeExporter)
        {
            return soapCodeExporter == null ? null : soapCodeExporter._SoapCodeExporter;
        }

        public static implicit operator SoapCodeExporter(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds something
            // other than a SoapCodeExporter.
            return rObject == null ? null : new SoapCodeExporter((System.Xml.Serialization.SoapCodeExporter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SoapCodeExporter soapCodeExporter)
        {
            return soapCodeExporter == null ? null : ClrUtils.AsClrObject(soapCodeExporter._SoapCodeExporter);
        }


        [DispId(0)]
        public VallaRel.CodeDom.CodeAttributeDeclarationCollection IncludeMetadata
        {
            get
            { 
                // Returns the held exporter's own attribute collection, converted by a cast to the
                // wrapper collection type.
                return (VallaRel.CodeDom.CodeAttributeDeclarationCollection)this._SoapCodeExporter.IncludeMetadata;
            }
        }

        [DispId(1)]
        public void ExportTypeMapping(XmlTypeMapping xmlTypeMapping)
        {
            // Nothing is returned. The generated code is written into the namespace and compile
            // unit given at construction, so read the results there.
            this._SoapCodeExporter.ExportTypeMapping((System.Xml.Serialization.XmlTypeMapping)xmlTypeMapping);
        }

        [DispId(2)]
        public void ExportMembersMapping(XmlMembersMapping xmlMembersMapping)
        {
            // Works like ExportTypeMapping but for a members mapping. The results again land in
            // the construction-time namespace and compile unit.
            this._SoapCodeExporter.ExportMembersMapping((System.Xml.Serialization.XmlMembersMapping)xmlMembersMapping);
        }

        [DispId(3)]
        public void AddMappingMetadata(VallaRel.CodeDom.CodeAttributeDeclarationCollection metadata, XmlMemberMapping member, bool forceUseMemberName)
        {
            // Attributes describing the member are added to the collection passed in, and
            // forceUseMemberName is handed through unchanged.
            this._SoapCodeExporter.AddMappingMetadata((System.CodeDom.CodeAttributeDeclarationCollection)metadata, (System.Xml.Serialization.XmlMemberMapping)member, forceUseMemberName);
        }

        [DispId(4)]
        public void AddMappingMetadata(VallaRel.CodeDom.CodeAttributeDeclarationCollection metadata, XmlMemberMapping member)
        {
            // Leaves the forceUseMemberName choice to the .NET two-argument overload.
            this._SoapCodeExporter.AddMappingMetadata((System.CodeDom.CodeAttributeDeclarationCollection)metadata, (System.Xml.Serialization.XmlMemberMapping)member);
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._SoapCodeExporter.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject before comparison, and GetHashCode
            // below also comes from the held exporter.
            return this._SoapCodeExporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._SoapCodeExporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._SoapCodeExporter.GetHashCode();
        }

        [DispId(9)]
        public CodeExporter AsCodeExporter()
        {
            // Gives a base-class wrapper over the same held exporter. The constructor that takes a
            // CodeExporter goes the other way through ClrUtils.UnWrap.
            return ClrUtils.Wrap<CodeExporter>(this._SoapCodeExporter);
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Reports the runtime type of the held .NET exporter, hiding object.GetType.
            return (Type)this._SoapCodeExporter.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's own runtime type.
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            // Returns the held exporter itself, not a copy.
            return this._SoapCodeExporter;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._SoapCodeExporter);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._SoapCodeExporter);
        }
    }
}
