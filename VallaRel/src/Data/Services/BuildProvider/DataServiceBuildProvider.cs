/*
 * Wraps one framework DataServiceBuildProvider in a VallaRel object. The instance lives in a
 * private field, and nearly every property and method forwards to it, converting arguments and
 * results between VallaRel wrapper types and raw framework types on the way. The implicit
 * operators let callers hand over the wrapper, the raw provider or a ClrObject. Each operator
 * returns null for a null input instead of wrapping it. Apart from that one reference, the wrapper
 * keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Compilation;
using System.Data.Services.Design;

namespace VallaRel.Data.Services.BuildProvider
{
    public class DataServiceBuildProvider : IClrObject
    {

        #region Public declarations

        /// <summary>
        /// Every forwarding member dereferences this field without a null check, so a wrapper built
        /// around null throws NullReferenceException from its first member call.
        /// </summary>
        private System.Data.Services.BuildProvider.DataServiceBuildProvider _DataServiceBuildProvider = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference as given, with no copy, so changes made through this wrapper act on
        /// the same provider any other holder sees.
        /// </summary>
        public DataServiceBuildProvider(System.Data.Services.BuildProvider.DataServiceBuildProvider dataServiceBuildProvider)
        {
            _DataServiceBuildProvider = dataServiceBuildProvider;
        }

        /// <summary>
        /// Creates and owns a new framework provider instead of wrapping one that already exists.
        /// </summary>
        public DataServiceBuildProvider()
        {
            _DataServiceBuildProvider = new System.Data.Services.BuildProvider.DataServiceBuildProvider();
        }

        /// <summary>
        /// Narrows a base BuildProvider_Comp wrapper back to this type: ClrUtils.UnWrap pulls the
        /// inner object out as the concrete framework provider, then the storing constructor keeps
        /// it. AsBuildProvider_ goes the other way.
        /// </summary>
        public DataServiceBuildProvider(VallaRel.Web.Compilation.BuildProvider_Comp buildprovider) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.BuildProvider.DataServiceBuildProvider>(buildprovider)) { }

        #endregion

        #region Conversion functions

        public static implicit operator DataServiceBuildProvider(System.Data.Services.BuildProvider.DataServiceBuildProvider dataServiceBuildProvider)
        {
            // Returning null here, rather than a wrapper around null, means a non-null result of
            // this operator holds a non-null provider.
            if (dataServiceBuildProvider != null) return new DataServiceBuildProvider(dataServiceBuildProvider);
            else return null;
        }

        public static implicit operator System.Data.Services.BuildProvider.DataServiceBuildProvider(DataServiceBuildProvider dataServiceBuildProvider)
        {
            if (dataServiceBuildProvider != null) return dataServiceBuildProvider._DataServiceBuildProvider;
            else return null;
        }

        public static implicit operator DataServiceBuildProvider(ClrObject rObject)
        {
            // The unwrapped value is cast explicitly, so a ClrObject whose unwrapped value is some
            // other non-null type throws InvalidCastException at this line.
            if (rObject != null) return new DataServiceBuildProvider((System.Data.Services.BuildProvider.DataServiceBuildProvider)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            else return null;
        }

        public static implicit operator ClrObject(DataServiceBuildProvider dataServiceBuildProvider)
        {
            if (dataServiceBuildProvider != null) return VallaRel.Common.ClrUtils.AsClrObject(dataServiceBuildProvider._DataServiceBuildProvider);
            else return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// DispId numbers the public members from 0 upward and fixes the dispatch IDs that
        /// late-bound COM callers use. When members are added or reordered, existing IDs must stay
        /// as they are, or such callers reach the wrong member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Web.Compilation.CompilerType CodeCompilerType { get { return _DataServiceBuildProvider.CodeCompilerType; } }

        [System.Runtime.InteropServices.DispId(1)]
        public Collections.ICollection VirtualPathDependencies { get{ return VallaRel.Common.ClrUtils.Wrap<Collections.ICollection>(_DataServiceBuildProvider.VirtualPathDependencies); } }

        #endregion

        #region Public Methods

        [System.Runtime.InteropServices.DispId(2)]
        public void GenerateCode(Web.Compilation.AssemblyBuilder assemblyBuilder) { _DataServiceBuildProvider.GenerateCode(assemblyBuilder); }

        /// <summary>
        /// The VallaRel CompilerResults converts implicitly to the raw results at each of these
        /// calls, so the same wrapper can be passed to all four result methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetGeneratedType(VallaRel.CodeDom.Compiler.CompilerResults results) { return _DataServiceBuildProvider.GetGeneratedType(results); }

        [System.Runtime.InteropServices.DispId(4)]
        public string GetCustomString(VallaRel.CodeDom.Compiler.CompilerResults results) { return _DataServiceBuildProvider.GetCustomString(results); }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Web.Compilation.BuildProviderResultFlags GetResultFlags(VallaRel.CodeDom.Compiler.CompilerResults results) { return _DataServiceBuildProvider.GetResultFlags(results); }

        [System.Runtime.InteropServices.DispId(6)]
        public void ProcessCompileErrors(VallaRel.CodeDom.Compiler.CompilerResults results) { _DataServiceBuildProvider.ProcessCompileErrors(results); }

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString() { return _DataServiceBuildProvider.ToString(); }

        /// <summary>
        /// The argument is unwrapped before the comparison, so two wrappers are compared by their
        /// inner objects. GetHashCode forwards to the inner object as well, so equality and hash
        /// codes follow the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj) { return _DataServiceBuildProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj) { return _DataServiceBuildProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode() { return _DataServiceBuildProvider.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Web.Compilation.BuildProvider_Comp AsBuildProvider_() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.Compilation.BuildProvider_Comp>(_DataServiceBuildProvider); }

        /// <summary>
        /// Hides the inherited GetType and reports the wrapped provider's type. GetWrappedType
        /// returns this wrapper class's own type through base.GetType(). A call made through an
        /// object-typed reference still reaches the inherited method and gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType() { return _DataServiceBuildProvider.GetType(); }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap() { return _DataServiceBuildProvider; }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_DataServiceBuildProvider); }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_DataServiceBuildProvider); }
        #endregion

    }

}
