using System.CodeDom.Compiler;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl
{
    /// <summary>
    /// Helper class that exposes the static XslCompiledTransform.CompileToType method.
    /// </summary>	
    public class XslCompiledTransformHelper
    {

        /// <summary>
        /// Compiles an XSLT style sheet into a type that can be used to initialize a new instance of XslCompiledTransform.
        /// </summary>
        /// <param name="stylesheet">The XmlReader containing the XSLT style sheet.</param>
        /// <param name="settings">The XsltSettings object that specify the permission level of the style sheet. For example, whether the style sheet allows document retrieval or the execution of inline scripts. If this is null or if the XsltSettings object was created using XsltSettings.Default, the XSLT style sheet cannot call the XSLT document() function and inline scripts are not supported.</param>
        /// <param name="stylesheetResolver">The XmlResolver object used to resolve any XSLT imports or includes within the XSLT style sheet. This is also used for the document() function if the XsltSettings.EnableDocumentFunction property is set to true or the XsltSettings.TrustedXslt property is set. If null, external resources are not resolved.</param>
        /// <param name="debug">A value indicating whether to keep debugging information in the generated types.</param>
        /// <param name="typeBuilder">The TypeBuilder used to generate the compiled style sheet type.</param>
        /// <param name="scriptAssemblyPath">The base path for the assemblies generated for script blocks in the style sheet.</param>
        /// @exception ArgumentNull The stylesheet parameter is null.
        /// @exception XsltCompile An XSLT compile error has occurred.
        [DispId(0)]
        public VallaRel.CodeDom.Compiler.CompilerErrorCollection CompileToType(XmlReader stylesheet, XsltSettings settings, XmlResolver stylesheetResolver, bool debug, VallaRel.Reflection.Emit.TypeBuilder typeBuilder, string scriptAssemblyPath)
        {
            // The static library method is reached through an instance so the host can call it by
            // dispatch number; the returned errors are converted to the wrapper collection.
            return (VallaRel.CodeDom.Compiler.CompilerErrorCollection)System.Xml.Xsl.XslCompiledTransform.CompileToType((System.Xml.XmlReader)stylesheet, (System.Xml.Xsl.XsltSettings)settings, (System.Xml.XmlResolver)stylesheetResolver, debug, (System.Reflection.Emit.TypeBuilder)typeBuilder, scriptAssemblyPath);
        }
    }
}
