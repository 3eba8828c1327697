using System;
using System.Web.Compilation;

namespace VallaRel.Web.Compilation {
    public class AssemblyBuilder : VallaRel.IClrObject {
        private System.Web.Compilation.AssemblyBuilder _AssemblyBuilder;

        /// <summary>
        /// No null check: a null builder only fails when a member is first called.
        /// </summary>
        public AssemblyBuilder(System.Web.Compilation.AssemblyBuilder assemblyBuilder) {
            _AssemblyBuilder = assemblyBuilder;
        }

        public static implicit operator AssemblyBuilder(System.Web.Compilation.AssemblyBuilder assemblyBuilder) {
            return (assemblyBuilder == null) ? null : new AssemblyBuilder(assemblyBuilder);
        }

        public static implicit operator System.Web.Compilation.AssemblyBuilder(AssemblyBuilder assemblyBuilder) {
            return (assemblyBuilder == null) ? null : assemblyBuilder._AssemblyBuilder;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework builder, so a ClrObject holding any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator AssemblyBuilder(VallaRel.ClrObject rObject) {
            return (rObject == null) ? null :
                new AssemblyBuilder((System.Web.Compilation.AssemblyBuilder)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(AssemblyBuilder assemblyBuilder) {
            return (assemblyBuilder == null) ? null : Common.ClrUtils.AsClrObject(assemblyBuilder._AssemblyBuilder);
        }

        /// <summary>
        /// The provider is converted to the wrapper type named here by cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public CodeDom.Compiler.CodeDomProvider CodeDomProvider {
            get {
                return (CodeDom.Compiler.CodeDomProvider)_AssemblyBuilder.CodeDomProvider;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void AddAssemblyReference(Reflection.Assembly a) {
            _AssemblyBuilder.AddAssemblyReference((System.Reflection.Assembly)a);
        }
        /// <summary>
        /// The BuildProvider_Comp argument is turned back into the framework provider by its
        /// implicit conversion, and the returned writer is cast to the IO.TextWriter wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public IO.TextWriter CreateCodeFile(BuildProvider_Comp buildProvider) {
            return (IO.TextWriter)_AssemblyBuilder.CreateCodeFile((System.Web.Compilation.BuildProvider)buildProvider);
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void AddCodeCompileUnit(BuildProvider_Comp buildProvider, CodeDom.CodeCompileUnit compileUnit) {
            _AssemblyBuilder.AddCodeCompileUnit((System.Web.Compilation.BuildProvider)buildProvider, (System.CodeDom.CodeCompileUnit)compileUnit);
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void GenerateTypeFactory(string typeName) {
            _AssemblyBuilder.GenerateTypeFactory(typeName);
        }
        /// <summary>
        /// Same argument conversion as CreateCodeFile. The returned stream is cast to the IO.Stream
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IO.Stream CreateEmbeddedResource(BuildProvider_Comp buildProvider, string name) {
            return (IO.Stream)_AssemblyBuilder.CreateEmbeddedResource((System.Web.Compilation.BuildProvider)buildProvider, name);
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string GetTempFilePhysicalPath(string extension) {
            return _AssemblyBuilder.GetTempFilePhysicalPath(extension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override string ToString() {
            return _AssemblyBuilder.ToString();
        }
        /// <summary>
        /// The argument is unwrapped before the comparison, so it is the underlying object that is
        /// compared with the held builder.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override bool Equals(object obj) {
            return _AssemblyBuilder.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _AssemblyBuilder.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override int GetHashCode() {
            return _AssemblyBuilder.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the framework builder's type. GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetType() {
            return _AssemblyBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        /// <summary>
        /// Returns the same builder reference the constructor stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            return _AssemblyBuilder;
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_AssemblyBuilder);
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_AssemblyBuilder);
        }
    }
}
