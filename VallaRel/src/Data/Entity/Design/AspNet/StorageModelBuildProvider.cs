/*
 * Wraps a System.Data.Entity.Design.AspNet.StorageModelBuildProvider in a VallaRel class that
 * implements IClrObject. Each property and method forwards to the one held instance, converting
 * VallaRel argument and result types to and from their System counterparts. Implicit operators let
 * callers pass the wrapper, the raw provider or a ClrObject interchangeably, with null mapping to
 * null. Numbered DispId attributes give every member a stable id for dispatch-based callers.
 */
namespace VallaRel.Data.Entity.Design.AspNet {
    public class StorageModelBuildProvider : IClrObject {
        /// <summary>
        /// The only state the wrapper holds; every member below reads or calls through this
        /// reference.
        /// </summary>
        private System.Data.Entity.Design.AspNet.StorageModelBuildProvider _StorageModelBuildProvider;
        /// <summary>
        /// Stores the reference without a null check, so a wrapper built from null throws
        /// NullReferenceException on its first forwarded member.
        /// </summary>
        public StorageModelBuildProvider(System.Data.Entity.Design.AspNet.StorageModelBuildProvider storageModelBuildProvider) {
            _StorageModelBuildProvider = storageModelBuildProvider;
        }
        /// <summary>
        /// Creates a fresh inner provider, so this wrapper holds an instance that no other code
        /// references yet.
        /// </summary>
        public StorageModelBuildProvider() {
            _StorageModelBuildProvider = new System.Data.Entity.Design.AspNet.StorageModelBuildProvider();
        }
        /// <summary>
        /// Recovers the concrete provider from a BuildProvider_Comp wrapper through
        /// ClrUtils.UnWrap, then chains to the storing constructor.
        /// </summary>
        public StorageModelBuildProvider(VallaRel.Web.Compilation.BuildProvider_Comp buildprovider) :
          this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Entity.Design.AspNet.StorageModelBuildProvider>(buildprovider)) {
        }
        /// <summary>
        /// Null maps to null instead of to a wrapper around null, so optional values convert safely
        /// in either direction; the operators below keep the same rule.
        /// </summary>
        public static implicit operator StorageModelBuildProvider(System.Data.Entity.Design.AspNet.StorageModelBuildProvider storageModelBuildProvider) {
            if (storageModelBuildProvider != null) {
                return new StorageModelBuildProvider(storageModelBuildProvider);
            } else {
                return null;
            }
        }
        public static implicit operator System.Data.Entity.Design.AspNet.StorageModelBuildProvider(StorageModelBuildProvider storageModelBuildProvider) {
            if (storageModelBuildProvider != null) {
                return storageModelBuildProvider._StorageModelBuildProvider;
            } else {
                return null;
            }
        }
        public static implicit operator StorageModelBuildProvider(ClrObject rObject) {
            if (rObject != null) {
                // The explicit cast throws InvalidCastException when UnwrapObject yields an object
                // of another type, even though the conversion is declared implicit.
                return new StorageModelBuildProvider((System.Data.Entity.Design.AspNet.StorageModelBuildProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(StorageModelBuildProvider storageModelBuildProvider) {
            if (storageModelBuildProvider != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(storageModelBuildProvider._StorageModelBuildProvider);
            } else {
                return null;
            }
        }
        /// <summary>
        /// DispId fixes the number that late-bound callers use to reach a member; renumbering or
        /// reordering these attributes changes which member they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Web.Compilation.CompilerType CodeCompilerType {
            get {
                // A cast between the System type and the VallaRel type compiles only through a
                // user-defined conversion on the VallaRel type, so the result depends on that
                // conversion.
                return ((VallaRel.Web.Compilation.CompilerType)(this._StorageModelBuildProvider.CodeCompilerType));
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.ICollection VirtualPathDependencies {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._StorageModelBuildProvider.VirtualPathDependencies);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public global::System.Web.Compilation.BuildProviderResultFlags GetResultFlags(VallaRel.CodeDom.Compiler.CompilerResults results) {
            return this._StorageModelBuildProvider.GetResultFlags(((global::System.CodeDom.Compiler.CompilerResults)(results)));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void GenerateCode(VallaRel.Web.Compilation.AssemblyBuilder assemblyBuilder) {
            this._StorageModelBuildProvider.GenerateCode(((global::System.Web.Compilation.AssemblyBuilder)(assemblyBuilder)));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetGeneratedType(VallaRel.CodeDom.Compiler.CompilerResults results) {
            return this._StorageModelBuildProvider.GetGeneratedType(((global::System.CodeDom.Compiler.CompilerResults)(results)));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string GetCustomString(VallaRel.CodeDom.Compiler.CompilerResults results) {
            return this._StorageModelBuildProvider.GetCustomString(((global::System.CodeDom.Compiler.CompilerResults)(results)));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void ProcessCompileErrors(VallaRel.CodeDom.Compiler.CompilerResults results) {
            this._StorageModelBuildProvider.ProcessCompileErrors(((global::System.CodeDom.Compiler.CompilerResults)(results)));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString() {
            return this._StorageModelBuildProvider.ToString();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj) {
            // The inner provider decides equality against whatever UnwrapObject returns for the
            // argument, and GetHashCode also comes from the inner provider, so the two stay
            // consistent.
            return this._StorageModelBuildProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj) {
            return this._StorageModelBuildProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode() {
            return this._StorageModelBuildProvider.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Web.Compilation.BuildProvider_Comp AsBuildProvider_() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.Compilation.BuildProvider_Comp>(this._StorageModelBuildProvider);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType() {
            return this._StorageModelBuildProvider.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap() {
            return this._StorageModelBuildProvider;
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._StorageModelBuildProvider);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._StorageModelBuildProvider);
        }
    }
}
