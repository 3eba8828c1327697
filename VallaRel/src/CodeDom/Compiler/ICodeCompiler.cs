using VallaRel.Common;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom.Compiler
{
    public class ICodeCompiler : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor, so the initial null remains only when null is passed
        /// in.
        /// </summary>
        private System.CodeDom.Compiler.ICodeCompiler _ICodeCompiler = null;

        public ICodeCompiler(System.CodeDom.Compiler.ICodeCompiler iCodeCompiler)
        {
            this._ICodeCompiler = iCodeCompiler;
        }

        public static implicit operator ICodeCompiler(ClrObject rObject)
        {
            if (rObject != null)
                return new ICodeCompiler((System.CodeDom.Compiler.ICodeCompiler)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ICodeCompiler iCodeCompiler)
        {
            if (iCodeCompiler != null)
                return ClrUtils.AsClrObject(iCodeCompiler._ICodeCompiler);

            return null;
        }

        internal System.CodeDom.Compiler.ICodeCompiler AsObject
        {
            get { return this._ICodeCompiler; }
        }

        [DispId(0)]
        public CompilerResults CompileAssemblyFromDom(CompilerParameters options, CodeCompileUnit compilationUnit)
        {
            // Both wrapper arguments are cast explicitly to their framework types before the call,
            // while fileName and source pass through as plain strings.
            return this._ICodeCompiler.CompileAssemblyFromDom((System.CodeDom.Compiler.CompilerParameters)options, (System.CodeDom.CodeCompileUnit)compilationUnit);
        }

        [DispId(1)]
        public CompilerResults CompileAssemblyFromFile(CompilerParameters options, string fileName)
        {
            return this._ICodeCompiler.CompileAssemblyFromFile((System.CodeDom.Compiler.CompilerParameters)options, fileName);
        }

        [DispId(2)]
        public CompilerResults CompileAssemblyFromSource(CompilerParameters options, string source)
        {
            return this._ICodeCompiler.CompileAssemblyFromSource((System.CodeDom.Compiler.CompilerParameters)options, source);
        }

        [DispId(3)]
        public CompilerResults CompileAssemblyFromDomBatch(CompilerParameters options, CodeCompileUnitArray compilationUnits)
        {
            // The batch overloads cast the array wrappers to framework arrays, so several units,
            // files or sources go to the compiler in one call and yield one CompilerResults.
            return this._ICodeCompiler.CompileAssemblyFromDomBatch((System.CodeDom.Compiler.CompilerParameters)options, (System.CodeDom.CodeCompileUnit[])compilationUnits);
        }

        [DispId(4)]
        public CompilerResults CompileAssemblyFromFileBatch(CompilerParameters options, StringArray fileNames)
        {
            return this._ICodeCompiler.CompileAssemblyFromFileBatch((System.CodeDom.Compiler.CompilerParameters)options, (String[])fileNames);
        }

        [DispId(5)]
        public CompilerResults CompileAssemblyFromSourceBatch(CompilerParameters options, StringArray sources)
        {
            return this._ICodeCompiler.CompileAssemblyFromSourceBatch((System.CodeDom.Compiler.CompilerParameters)options, (String[])sources);
        }

        [DispId(6)]
        public new Type GetType()
        {
            return this._ICodeCompiler.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class itself, since base.GetType is object.GetType.
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return this._ICodeCompiler;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            // The pointer and the ClrObject form are both made from the inner compiler, not from
            // this wrapper.
            return ClrUtils.AsPointer(this._ICodeCompiler);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ICodeCompiler);
        }
    }
}
