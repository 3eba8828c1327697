/*
 * Exposes the framework CodeDom generator's static identifier checks as instance methods with
 * fixed dispatch IDs, forwarding each call unchanged.
 */
namespace VallaRel.CodeDom.Compiler
{
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.IO;

    public class CodeGeneratorHelper
    {
        [DispId(0)]
        public bool IsValidLanguageIndependentIdentifier(string value)
        {
            return System.CodeDom.Compiler.CodeGenerator.IsValidLanguageIndependentIdentifier(value);
        }

        [DispId(1)]
        public void ValidateIdentifiers(CodeObject e)
        {
            // The framework call returns nothing when the tree is valid and throws
            // ArgumentException at the first invalid identifier it finds.
            System.CodeDom.Compiler.CodeGenerator.ValidateIdentifiers((System.CodeDom.CodeObject)e);
        }
    }
}
