/*
 * Wraps an object through the framework's CodeDom parser interface, so any implementation, not
 * only the CodeParser class, can parse text into a compile unit through dispatch IDs. Conversions
 * to and from the ClrObject handle map null to null, and each call is forwarded to the inner
 * parser.
 */
namespace VallaRel.CodeDom.Compiler
{
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.IO;

    public class ICodeParser : IClrObject
    {
        private System.CodeDom.Compiler.ICodeParser _ICodeParser;

        public ICodeParser(System.CodeDom.Compiler.ICodeParser iCodeParser)
        {
            _ICodeParser = iCodeParser;
        }

        public static implicit operator ICodeParser(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ICodeParser((System.CodeDom.Compiler.ICodeParser)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ICodeParser iCodeParser)
        {
            if (iCodeParser != null)
                return ClrUtils.AsClrObject(iCodeParser._ICodeParser);

            return null;
        }

        /// <summary>
        /// Exposes the raw interface only inside the assembly; outside it, Unwrap is the way to
        /// reach it.
        /// </summary>
        internal System.CodeDom.Compiler.ICodeParser AsObject
        {
            get { return _ICodeParser; }
        }

        [DispId(0)]
        public CodeCompileUnit Parse(VallaRel.IO.TextReader codeStream)
        {
            // The wrapper reader is cast to a framework TextReader, and the framework result is
            // cast back to the wrapper compile unit.
            return (CodeCompileUnit)_ICodeParser.Parse((System.IO.TextReader)codeStream);
        }

        [DispId(1)]
        public new Type GetType()
        {
            return (Type)_ICodeParser.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _ICodeParser;
        }

        [DispId(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ICodeParser);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ICodeParser);
        }
    }
}
