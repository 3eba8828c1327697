/*
 * Forwards type-library conversions in both directions to a wrapped
 * System.Runtime.InteropServices.ITypeLibConverter: from a type library to a dynamic assembly, and
 * from an assembly to a type library. Each call first strips the library's wrappers from its
 * arguments. The raw type library comes through UnwrapObject and the notify sinks through UnWrap,
 * and results come back as wrapper types. Paired overloads take the type library as either a plain
 * object or a ClrObject, so callers holding either form reach the same underlying call.
 */
using VallaRel.Common;
using VallaRel.Reflection;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    //
    // Summary:
    //     Converts between managed assemblies and COM type libraries.
    public class ITypeLibConverter : IClrObject
    {
        private System.Runtime.InteropServices.ITypeLibConverter _ITypeLibConverter;

        #region CONSTRUCTORS

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the given System.Runtime.InteropServices.ITypeLibConverter instance.
        /// </summary>
        /// <param name="iTypeLibConverter">System.Runtime.InteropServices.ITypeLibConverter instance to wrap.</param>
        public ITypeLibConverter(System.Runtime.InteropServices.ITypeLibConverter iTypeLibConverter)
        {
            _ITypeLibConverter = iTypeLibConverter;
        }

        #endregion CONSTRUCTORS

        #region CONVERSIONS

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the System.Runtime.InteropServices.ITypeLibConverter held by the given ClrObject; null stays null.
        /// </summary>
        /// <param name="rObject">ClrObject holding a System.Runtime.InteropServices.ITypeLibConverter.</param>
        public static implicit operator ITypeLibConverter(ClrObject rObject)
        {
            // A null ClrObject returns null before UnwrapObject runs, and a held object that does
            // not implement the interface makes the cast throw InvalidCastException.
            return rObject == null ? null : new ITypeLibConverter((System.Runtime.InteropServices.ITypeLibConverter)rObject.UnwrapObject());
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the ClrObject representation of the wrapped object; null stays null.
        /// </summary>
        /// <param name="iTypeLibConverter">The wrapper.</param>
        public static implicit operator ClrObject(ITypeLibConverter iTypeLibConverter)
        {
            return iTypeLibConverter == null ? null : iTypeLibConverter._ITypeLibConverter.AsClrObject();
        }

        internal System.Runtime.InteropServices.ITypeLibConverter AsObject { get => _ITypeLibConverter; }

        #endregion CONVERSIONS

        #region METHODS

        /// <summary>
        /// publicKey and keyPair cross by implicit conversion, and the StrongNameKeyPair conversion
        /// keeps null as null. The returned System assembly builder is then cast to the library's
        /// AssemblyBuilder wrapper.
        /// </summary>
        [DispId(0)]
        public VallaRel.Reflection.Emit.AssemblyBuilder ConvertTypeLibToAssembly(object typeLib, string asmFileName, TypeLibImporterFlags flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, string asmNamespace, Version asmVersion) => (VallaRel.Reflection.Emit.AssemblyBuilder)_ITypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, asmNamespace, asmVersion);

        [DispId(1)]
        public VallaRel.Reflection.Emit.AssemblyBuilder ConvertTypeLibToAssembly(ClrObject typeLib, string asmFileName, TypeLibImporterFlags flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, string asmNamespace, Version asmVersion) => (VallaRel.Reflection.Emit.AssemblyBuilder)_ITypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, asmNamespace, asmVersion);

        [DispId(2)]
        public object ConvertAssemblyToTypeLib(Assembly assembly, string typeLibName, TypeLibExporterFlags flags, ITypeLibExporterNotifySink notifySink) => _ITypeLibConverter.ConvertAssemblyToTypeLib(assembly, typeLibName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibExporterNotifySink>());

        /// <summary>
        /// Overloads cannot differ by return type alone, so this variant has a trailing underscore.
        /// It makes the same call as ConvertAssemblyToTypeLib but returns the result as a ClrObject
        /// instead of a bare object.
        /// </summary>
        [DispId(3)]
        public ClrObject ConvertAssemblyToTypeLib_(Assembly assembly, string typeLibName, TypeLibExporterFlags flags, ITypeLibExporterNotifySink notifySink) => ((object)_ITypeLibConverter.ConvertAssemblyToTypeLib(assembly, typeLibName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibExporterNotifySink>())).AsClrObject();

        /// <summary>
        /// The out strings have the same type on both sides, so they pass straight through with no
        /// copying. The result tells whether a primary interop assembly was found for the type
        /// library identified by g, major, minor and lcid.
        /// </summary>
        [DispId(4)]
        public bool GetPrimaryInteropAssembly(Guid g, int major, int minor, int lcid, out string asmName, out string asmCodeBase) => _ITypeLibConverter.GetPrimaryInteropAssembly(g, major, minor, lcid, out asmName, out asmCodeBase);

        /// <summary>
        /// This pair maps to the library overload that takes integer flags and an unsafeInterfaces
        /// switch in place of a namespace and version. As in the first pair, the two forms differ
        /// only in how the caller holds typeLib.
        /// </summary>
        [DispId(5)]
        public VallaRel.Reflection.Emit.AssemblyBuilder ConvertTypeLibToAssembly(object typeLib, string asmFileName, int flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, bool unsafeInterfaces) => (VallaRel.Reflection.Emit.AssemblyBuilder)_ITypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, unsafeInterfaces);

        [DispId(6)]
        public VallaRel.Reflection.Emit.AssemblyBuilder ConvertTypeLibToAssembly(ClrObject typeLib, string asmFileName, int flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, bool unsafeInterfaces) => (VallaRel.Reflection.Emit.AssemblyBuilder)_ITypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, unsafeInterfaces);

        #endregion METHODS

        #region IClrObject

        [DispId(7)]
        public new Type GetType()
        {
            return _ITypeLibConverter.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _ITypeLibConverter;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _ITypeLibConverter.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _ITypeLibConverter.AsClrObject();
        }

        #endregion IClrObject
    }
}
