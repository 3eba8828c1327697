/*
 * Wraps one System.CodeDom.Compiler.CompilerParameters instance so it can be passed around as an
 * IClrObject with fixed dispatch IDs. Every property reads or writes straight through to that
 * inner instance, so a change made through the wrapper is seen by anyone holding the unwrapped
 * object, and the other way round. Implicit conversions move between the wrapper, the System type
 * and ClrObject, and each maps null to null. Unwrap, AsClrObject and AsPointer all hand the same
 * inner instance on to other interop code.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections.Specialized;

namespace VallaRel.CodeDom.Compiler
{
    public class CompilerParameters : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. A constructor sets it and nothing replaces it. No member
        /// checks it for null, so a wrapper built around null throws NullReferenceException on its
        /// first member access.
        /// </summary>
        private System.CodeDom.Compiler.CompilerParameters _CompilerParameters;

        /// <summary>
        /// Stores the given instance without copying it, so the caller and the wrapper then share
        /// one object.
        /// </summary>
        public CompilerParameters(System.CodeDom.Compiler.CompilerParameters compilerParameters) { _CompilerParameters = compilerParameters; }
        public CompilerParameters() { _CompilerParameters = new System.CodeDom.Compiler.CompilerParameters(); }
        /// <summary>
        /// These constructors build a new inner object by passing their arguments to the matching
        /// System constructor, so defaults and argument handling are that constructor's.
        /// </summary>
        public CompilerParameters(StringArray assemblyNames) { _CompilerParameters = new System.CodeDom.Compiler.CompilerParameters(assemblyNames); }
        public CompilerParameters(StringArray assemblyNames, string outputName) { _CompilerParameters = new System.CodeDom.Compiler.CompilerParameters(assemblyNames, outputName); }
        public CompilerParameters(StringArray assemblyNames, string outputName, bool includeDebugInformation) { _CompilerParameters = new System.CodeDom.Compiler.CompilerParameters(assemblyNames, outputName, includeDebugInformation); }

        /// <summary>
        /// A null System object becomes a null wrapper rather than a wrapper around null, so null
        /// checks on the result still work. Each call allocates a new wrapper, so two conversions
        /// of the same object give distinct wrappers over one shared inner instance.
        /// </summary>
        public static implicit operator CompilerParameters(System.CodeDom.Compiler.CompilerParameters compilerParameters)
        {
            if (compilerParameters != null) return new CompilerParameters(compilerParameters);
            return null;
        }

        /// <summary>
        /// Returns the inner instance itself, so edits made on either side affect the same object.
        /// </summary>
        public static implicit operator System.CodeDom.Compiler.CompilerParameters(CompilerParameters compilerParameters)
        {
            if (compilerParameters != null) return compilerParameters._CompilerParameters;
            return null;
        }

        /// <summary>
        /// Unwraps through ClrUtils.UnwrapObject and then casts; if the unwrapped object is of some
        /// other type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator CompilerParameters(ClrObject rObject)
        {
            if (rObject != null) return new CompilerParameters((System.CodeDom.Compiler.CompilerParameters)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(CompilerParameters compilerParameters)
        {
            // Gives the same result as AsClrObject below, except that a null wrapper yields null
            // instead of throwing.
            if (compilerParameters != null) return ClrUtils.AsClrObject(compilerParameters._CompilerParameters);
            return null;
        }

        /// <summary>
        /// The DispId values number the members from 0 to 23 in declaration order, and COM callers
        /// that bind by ID use them. Inserting or reordering members changes what those callers
        /// invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string CoreAssemblyFileName
        {
            get { return _CompilerParameters.CoreAssemblyFileName; }
            set { _CompilerParameters.CoreAssemblyFileName = value; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool GenerateExecutable
        {
            get { return _CompilerParameters.GenerateExecutable; }
            set { _CompilerParameters.GenerateExecutable = value; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool GenerateInMemory
        {
            get { return _CompilerParameters.GenerateInMemory; }
            set { _CompilerParameters.GenerateInMemory = value; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public StringCollection ReferencedAssemblies { get { return _CompilerParameters.ReferencedAssemblies; } }
        [System.Runtime.InteropServices.DispId(4)]
        public string MainClass
        {
            get { return _CompilerParameters.MainClass; }
            set { _CompilerParameters.MainClass = value; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string OutputAssembly
        {
            get { return _CompilerParameters.OutputAssembly; }
            set { _CompilerParameters.OutputAssembly = value; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public TempFileCollection TempFiles
        {
            get { return _CompilerParameters.TempFiles; }
            set { _CompilerParameters.TempFiles = value; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IncludeDebugInformation
        {
            get { return _CompilerParameters.IncludeDebugInformation; }
            set { _CompilerParameters.IncludeDebugInformation = value; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool TreatWarningsAsErrors
        {
            get { return _CompilerParameters.TreatWarningsAsErrors; }
            set { _CompilerParameters.TreatWarningsAsErrors = value; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public int WarningLevel
        {
            get { return _CompilerParameters.WarningLevel; }
            set { _CompilerParameters.WarningLevel = value; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public string CompilerOptions
        {
            get { return _CompilerParameters.CompilerOptions; }
            set { _CompilerParameters.CompilerOptions = value; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public string Win32Resource
        {
            get { return _CompilerParameters.Win32Resource; }
            set { _CompilerParameters.Win32Resource = value; }
        }
        /// <summary>
        /// Like ReferencedAssemblies, both resource lists are get-only and come from the inner
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public StringCollection EmbeddedResources { get { return _CompilerParameters.EmbeddedResources; } }
        [System.Runtime.InteropServices.DispId(13)]
        public StringCollection LinkedResources { get { return _CompilerParameters.LinkedResources; } }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr UserToken
        {
            // Both accessors pass the IntPtr through unchanged.
            get { return (IntPtr)_CompilerParameters.UserToken; }
            set { _CompilerParameters.UserToken = value; }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() { return _CompilerParameters.ToString(); }
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj) { return _CompilerParameters.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj) { return _CompilerParameters.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Forwards to the inner hash code, which keeps it consistent with Equals, since Equals
        /// also compares inner objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode() { return _CompilerParameters.GetHashCode(); }
        /// <summary>
        /// Hides object.GetType and reports the wrapped System type. Use GetWrappedType below to
        /// get the wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() { return _CompilerParameters.GetType(); }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the live inner instance, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() { return _CompilerParameters; }
        /// <summary>
        /// Hands the inner object, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CompilerParameters); }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CompilerParameters); }
    }
}
