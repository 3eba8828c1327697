/*
 * Wraps a framework CodeDom parser so callers working through dispatch IDs can parse source text
 * into a compile unit. Conversions to and from the framework type and the ClrObject handle map
 * null to null. Otherwise they create a new wrapper around the same inner parser, or hand that
 * parser out, so two wrappers can share one parser. Each call casts its wrapper arguments to
 * framework types and forwards to the inner parser.
 */
namespace VallaRel.CodeDom.Compiler
{
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class CodeParser : IClrObject
    {
        private System.CodeDom.Compiler.CodeParser _CodeParser;

        public CodeParser(System.CodeDom.Compiler.CodeParser codeParser)
        {
            _CodeParser = codeParser;
        }

        public static implicit operator CodeParser(System.CodeDom.Compiler.CodeParser codeParser)
        {
            if (codeParser != null)
                return new CodeParser(codeParser);

            return null;
        }

        public static implicit operator System.CodeDom.Compiler.CodeParser(CodeParser codeParser)
        {
            if (codeParser != null)
                return codeParser._CodeParser;

            return null;
        }

        public static implicit operator CodeParser(ClrObject rObject)
        {
            // The unwrapped object must be a framework CodeParser; the cast throws for any other
            // type.
            if (rObject != (ClrObject)null)
                return new CodeParser((System.CodeDom.Compiler.CodeParser)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(CodeParser codeParser)
        {
            if (codeParser != null)
                return ClrUtils.AsClrObject(codeParser._CodeParser);

            return null;
        }

        [DispId(0)]
        public CodeCompileUnit Parse(VallaRel.IO.TextReader codeStream)
        {
            return (CodeCompileUnit)_CodeParser.Parse((System.IO.TextReader)codeStream);
        }

        [DispId(1)]
        public override string ToString()
        {
            return _CodeParser.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper compares the
            // inner parsers rather than the wrappers.
            return _CodeParser.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _CodeParser.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _CodeParser.GetHashCode();
        }

        [DispId(5)]
        public ICodeParser AsICodeParser()
        {
            // The interface view is built from the same parser object, not a copy.
            return ClrUtils.Wrap<ICodeParser>(_CodeParser);
        }

        // 
        // IClrObject Interface =================
        // 

        [DispId(6)]
        public new Type GetType()
        {
            // Reports the inner parser's runtime type, while GetWrappedType below reports the
            // wrapper's own type.
            return (Type)_CodeParser.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _CodeParser;
        }

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeParser);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeParser);
        }
    }
}
