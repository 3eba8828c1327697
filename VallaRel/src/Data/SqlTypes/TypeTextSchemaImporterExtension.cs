/*
 * Wraps a System.Data.SqlTypes.TypeTextSchemaImporterExtension instance behind the VallaRel
 * IClrObject interface. The private field is the only state. Constructors fill it, and the
 * implicit conversions move between wrapper, inner type and ClrObject, turning null into null.
 * Importer calls cast each VallaRel argument to its System type, run on the inner instance seen as
 * a SchemaImporterExtension, and pass the result back. ClrUtils performs all wrapping, unwrapping
 * and pointer work.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System;
using Model = System.Globalization.CultureInfo;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;

namespace VallaRel.Data.SqlTypes
{
/// <summary>
/// The DispId values 0 to 13 are COM dispatch identifiers, so changing them breaks late-bound
/// callers bound to the old numbers.
/// </summary>
public class TypeTextSchemaImporterExtension : IClrObject
{
    /// <summary>
    /// The inner instance every member forwards to. It is assigned only in constructors and never
    /// reset.
    /// </summary>
    private System.Data.SqlTypes.TypeTextSchemaImporterExtension _TypeTextSchemaImporterExtension;
    /// <summary>
    /// Adopts the given instance without a null check. The helper constructor and both inward
    /// conversions route through here.
    /// </summary>
    public TypeTextSchemaImporterExtension(System.Data.SqlTypes.TypeTextSchemaImporterExtension typeTextSchemaImporterExtension)
    {
        _TypeTextSchemaImporterExtension = typeTextSchemaImporterExtension;
    }
    /// <summary>
    /// Creates its own inner instance instead of adopting one.
    /// </summary>
    public TypeTextSchemaImporterExtension()
    {
        _TypeTextSchemaImporterExtension =  new System.Data.SqlTypes.TypeTextSchemaImporterExtension();

    }
    /// <summary>
    /// ClrUtils.UnWrap, typed to the concrete inner class, extracts the instance from the helper
    /// wrapper before chaining.
    /// </summary>
    public TypeTextSchemaImporterExtension(SqlTypesSchemaImporterExtensionHelper sqltypesschemaimporterextensionhelper)
            : this(ClrUtils.UnWrap<System.Data.SqlTypes.TypeTextSchemaImporterExtension>(sqltypesschemaimporterextensionhelper))
    {
    }
    /// <summary>
    /// The cast to object forces a reference comparison, and null maps to null.
    /// </summary>
    public static  implicit operator TypeTextSchemaImporterExtension(System.Data.SqlTypes.TypeTextSchemaImporterExtension typeTextSchemaImporterExtension)
    {
        if ((object)typeTextSchemaImporterExtension != null)
        {
            return new TypeTextSchemaImporterExtension(typeTextSchemaImporterExtension);
        }
        return null;
    }
    /// <summary>
    /// Exposes the held inner reference directly.
    /// </summary>
    public static  implicit operator System.Data.SqlTypes.TypeTextSchemaImporterExtension(TypeTextSchemaImporterExtension typeTextSchemaImporterExtension)
    {
        if (typeTextSchemaImporterExtension != null)
        {
            return typeTextSchemaImporterExtension._TypeTextSchemaImporterExtension;
        }
        return null;
    }
    /// <summary>
    /// An unwrapped object that is not of the inner type throws InvalidCastException at the cast.
    /// </summary>
    public static  implicit operator TypeTextSchemaImporterExtension(ClrObject rObject)
    {
        if (!(rObject == (ClrObject)null))
        {
            return new TypeTextSchemaImporterExtension((System.Data.SqlTypes.TypeTextSchemaImporterExtension)ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    /// <summary>
    /// The ClrObject is built from the inner instance, not from the wrapper.
    /// </summary>
    public static  implicit operator ClrObject(TypeTextSchemaImporterExtension typeTextSchemaImporterExtension)
    {
        if (typeTextSchemaImporterExtension != null)
        {
            return ClrUtils.AsClrObject(typeTextSchemaImporterExtension._TypeTextSchemaImporterExtension);
        }
        return null;
    }
    /// <summary>
    /// Calls through the SchemaImporterExtension view of the inner instance, whose override runs by
    /// virtual dispatch. The name and namespace pass unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string ImportSchemaType(string name,string xmlNamespace,VallaRel.Xml.Schema.XmlSchemaObject context,VallaRel.Xml.Serialization.XmlSchemas schemas,VallaRel.Xml.Serialization.XmlSchemaImporter importer,VallaRel.CodeDom.CodeCompileUnit compileUnit,VallaRel.CodeDom.CodeNamespace mainNamespace,System.Xml.Serialization.CodeGenerationOptions options,VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
    {
        return ((System.Xml.Serialization.Advanced.SchemaImporterExtension)_TypeTextSchemaImporterExtension).ImportSchemaType(name,xmlNamespace,(System.Xml.Schema.XmlSchemaObject)context,(System.Xml.Serialization.XmlSchemas)schemas,(System.Xml.Serialization.XmlSchemaImporter)importer,(System.CodeDom.CodeCompileUnit)compileUnit,(System.CodeDom.CodeNamespace)mainNamespace,(System.Xml.Serialization.CodeGenerationOptions)options,(System.CodeDom.Compiler.CodeDomProvider)codeProvider);
    }
    /// <summary>
    /// Same forwarding as the name-based overload, with the schema type cast to
    /// System.Xml.Schema.XmlSchemaType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public string ImportSchemaType(VallaRel.Xml.Schema.XmlSchemaType type,VallaRel.Xml.Schema.XmlSchemaObject context,VallaRel.Xml.Serialization.XmlSchemas schemas,VallaRel.Xml.Serialization.XmlSchemaImporter importer,VallaRel.CodeDom.CodeCompileUnit compileUnit,VallaRel.CodeDom.CodeNamespace mainNamespace,System.Xml.Serialization.CodeGenerationOptions options,VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
    {
        return ((System.Xml.Serialization.Advanced.SchemaImporterExtension)_TypeTextSchemaImporterExtension).ImportSchemaType((System.Xml.Schema.XmlSchemaType)type,(System.Xml.Schema.XmlSchemaObject)context,(System.Xml.Serialization.XmlSchemas)schemas,(System.Xml.Serialization.XmlSchemaImporter)importer,(System.CodeDom.CodeCompileUnit)compileUnit,(System.CodeDom.CodeNamespace)mainNamespace,(System.Xml.Serialization.CodeGenerationOptions)options,(System.CodeDom.Compiler.CodeDomProvider)codeProvider);
    }
    /// <summary>
    /// Forwards the xs:any particle and the mixed flag along with the cast schema and CodeDom
    /// objects.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public string ImportAnyElement(VallaRel.Xml.Schema.XmlSchemaAny any,bool mixed,VallaRel.Xml.Serialization.XmlSchemas schemas,VallaRel.Xml.Serialization.XmlSchemaImporter importer,VallaRel.CodeDom.CodeCompileUnit compileUnit,VallaRel.CodeDom.CodeNamespace mainNamespace,System.Xml.Serialization.CodeGenerationOptions options,VallaRel.CodeDom.Compiler.CodeDomProvider codeProvider)
    {
        return ((System.Xml.Serialization.Advanced.SchemaImporterExtension)_TypeTextSchemaImporterExtension).ImportAnyElement((System.Xml.Schema.XmlSchemaAny)any,mixed,(System.Xml.Serialization.XmlSchemas)schemas,(System.Xml.Serialization.XmlSchemaImporter)importer,(System.CodeDom.CodeCompileUnit)compileUnit,(System.CodeDom.CodeNamespace)mainNamespace,(System.Xml.Serialization.CodeGenerationOptions)options,(System.CodeDom.Compiler.CodeDomProvider)codeProvider);
    }
    /// <summary>
    /// Casts the System CodeExpression result back to the VallaRel type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.CodeDom.CodeExpression ImportDefaultValue(string value,string type)
    {
        return (VallaRel.CodeDom.CodeExpression)((System.Xml.Serialization.Advanced.SchemaImporterExtension)_TypeTextSchemaImporterExtension).ImportDefaultValue(value,type);
    }
    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString()
    {
        return ((object)_TypeTextSchemaImporterExtension).ToString();
    }
    /// <summary>
    /// Compares the inner instance with the argument after ClrUtils.UnwrapObject has processed it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj)
    {
        return ((object)_TypeTextSchemaImporterExtension).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj)
    {
        return ((object)_TypeTextSchemaImporterExtension).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <summary>
    /// Consistent with Equals, since both use the inner instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode()
    {
        return ((object)_TypeTextSchemaImporterExtension).GetHashCode();
    }
    /// <summary>
    /// Inverse of the helper constructor: ClrUtils.Wrap re-wraps the inner instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public SqlTypesSchemaImporterExtensionHelper AsSqlTypesSchemaImporterExtensionHelper()
    {
        return ClrUtils.Wrap<SqlTypesSchemaImporterExtensionHelper>(_TypeTextSchemaImporterExtension);
    }
    /// <summary>
    /// Reports the inner instance's runtime type, not the wrapper's.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.Type GetType()
    {
        return (System.Type)((object)_TypeTextSchemaImporterExtension).GetType();
    }
    /// <summary>
    /// base.GetType() here is the wrapper's own class, unlike GetType above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public System.Type GetWrappedType()
    {
        return (System.Type)base.GetType();
    }
    /// <summary>
    /// Returns the live inner reference, so mutations through it affect this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap()
    {
        return (object)_TypeTextSchemaImporterExtension;
    }
    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_TypeTextSchemaImporterExtension);
    }
    /// <summary>
    /// The same ClrUtils call as the ClrObject conversion, without the null guard.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_TypeTextSchemaImporterExtension);
    }
}
}
