/*
 * Wraps the framework's BuildProvider and CompilerType for dispatch callers and adds a helper for
 * the static build-provider registration call. BuildProvider_Comp and AssemblyBuilder refer to
 * each other. GenerateCode takes the AssemblyBuilder wrapper and casts it back to the framework
 * builder, while AssemblyBuilder's methods take BuildProvider_Comp and cast it to the framework
 * provider. Both directions use the implicit conversions each class declares, which map null to
 * null. CompilerResults arguments are cast to the framework type before forwarding, and results
 * come back through the matching wrapper types.
 */
using System;
using System.Web.Compilation;

namespace VallaRel.Web.Compilation {
    /// <summary>
    /// Holds one framework BuildProvider, set by the constructor and never replaced.
    /// </summary>
    public class BuildProvider_Comp : VallaRel.IClrObject {
        private System.Web.Compilation.BuildProvider _BuildProvider;

        /// <summary>
        /// No null check: a null provider only fails when a member is first called.
        /// </summary>
        public BuildProvider_Comp(System.Web.Compilation.BuildProvider buildProvider_) {
            _BuildProvider = buildProvider_;
        }

        public static implicit operator BuildProvider_Comp(System.Web.Compilation.BuildProvider buildProvider_) {
            return (buildProvider_ == null) ? null : new BuildProvider_Comp(buildProvider_);
        }

        /// <summary>
        /// AssemblyBuilder's methods use this conversion to pass the raw provider to the framework
        /// builder.
        /// </summary>
        public static implicit operator System.Web.Compilation.BuildProvider(BuildProvider_Comp buildProvider_) {
            return (buildProvider_ == null) ? null : buildProvider_._BuildProvider;
        }

        /// <summary>
        /// The unwrapped object is cast to BuildProvider, so a ClrObject holding another type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator BuildProvider_Comp(VallaRel.ClrObject rObject) {
            return (rObject == null) ? null :
                new BuildProvider_Comp((System.Web.Compilation.BuildProvider)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(BuildProvider_Comp buildProvider_) {
            return (buildProvider_ == null) ? null : Common.ClrUtils.AsClrObject(buildProvider_._BuildProvider);
        }

        /// <summary>
        /// The cast runs CompilerType's implicit conversion, so a null compiler type comes back as
        /// null rather than as a wrapper around null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public CompilerType CodeCompilerType {
            get {
                return (CompilerType)_BuildProvider.CodeCompilerType;
            }
        }

        /// <summary>
        /// The dependency collection is returned through ClrUtils.Wrap as the ICollection wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Collections.ICollection VirtualPathDependencies {
            get {
                return Common.ClrUtils.Wrap<Collections.ICollection>(_BuildProvider.VirtualPathDependencies);
            }
        }

        /// <summary>
        /// The AssemblyBuilder wrapper is converted back to the framework builder before the
        /// provider writes its code into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void GenerateCode(AssemblyBuilder assemblyBuilder) {
            _BuildProvider.GenerateCode((System.Web.Compilation.AssemblyBuilder)assemblyBuilder);
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetGeneratedType(CodeDom.Compiler.CompilerResults results) {
            return (Type)_BuildProvider.GetGeneratedType((System.CodeDom.Compiler.CompilerResults)results);
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string GetCustomString(CodeDom.Compiler.CompilerResults results) {
            return _BuildProvider.GetCustomString((System.CodeDom.Compiler.CompilerResults)results);
        }
        /// <summary>
        /// Returns the framework flags enum directly, without wrapping it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public System.Web.Compilation.BuildProviderResultFlags GetResultFlags(CodeDom.Compiler.CompilerResults results) {
            return _BuildProvider.GetResultFlags((System.CodeDom.Compiler.CompilerResults)results);
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void ProcessCompileErrors(CodeDom.Compiler.CompilerResults results) {
            _BuildProvider.ProcessCompileErrors((System.CodeDom.Compiler.CompilerResults)results);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override string ToString() {
            return _BuildProvider.ToString();
        }
        /// <summary>
        /// Compares the held provider with the unwrapped argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override bool Equals(object obj) {
            return _BuildProvider.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _BuildProvider.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override int GetHashCode() {
            return _BuildProvider.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the framework provider's type. GetWrappedType gives
        /// this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetType() {
            return _BuildProvider.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() {
            return _BuildProvider;
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_BuildProvider);
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_BuildProvider);
        }
    }

    /// <summary>
    /// Wraps a framework CompilerType, exposing the code provider type and the compiler parameters
    /// it carries. The conversions follow the same null-to-null pattern as BuildProvider_Comp.
    /// </summary>
    public class CompilerType : VallaRel.IClrObject {
        private System.Web.Compilation.CompilerType _CompilerType;

        public CompilerType(System.Web.Compilation.CompilerType compilerType) {
            _CompilerType = compilerType;
        }

        public static implicit operator CompilerType(System.Web.Compilation.CompilerType compilerType) {
            return (compilerType == null) ? null : new CompilerType(compilerType);
        }

        public static implicit operator System.Web.Compilation.CompilerType(CompilerType compilerType) {
            return (compilerType == null) ? null : compilerType._CompilerType;
        }

        /// <summary>
        /// The unwrapped object is cast to CompilerType, so a ClrObject holding another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CompilerType(VallaRel.ClrObject rObject) {
            return (rObject == null) ? null :
                new CompilerType((System.Web.Compilation.CompilerType)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(CompilerType compilerType) {
            return (compilerType == null) ? null : Common.ClrUtils.AsClrObject(compilerType._CompilerType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Type CodeDomProviderType {
            get {
                return (Type)_CompilerType.CodeDomProviderType;
            }
        }

        /// <summary>
        /// The framework parameters are cast to the CompilerParameters wrapper type named here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public CodeDom.Compiler.CompilerParameters CompilerParameters {
            get {
                return (CodeDom.Compiler.CompilerParameters)_CompilerType.CompilerParameters;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override int GetHashCode() {
            return _CompilerType.GetHashCode();
        }
        /// <summary>
        /// Equality and hashing both come from the framework CompilerType, so they stay consistent
        /// with each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object o) {
            return _CompilerType.Equals(Common.ClrUtils.UnwrapObject(o));
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(VallaRel.ClrObject o) {
            return _CompilerType.Equals(Common.ClrUtils.UnwrapObject(o));
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override string ToString() {
            return _CompilerType.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type GetType() {
            return _CompilerType.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap() {
            return _CompilerType;
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_CompilerType);
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_CompilerType);
        }
    }

    /// <summary>
    /// Forwards the static BuildProvider.RegisterBuildProvider through an instance method, so a
    /// caller needs an instance of this helper to register a provider. The framework accepts the
    /// call only during application pre-start and throws outside it.
    /// </summary>
    public class BuildProvider_CompHelper {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void RegisterBuildProvider(string extension, Type providerType) {
            System.Web.Compilation.BuildProvider.RegisterBuildProvider(extension, (System.Type)providerType);
        }
    }
}
