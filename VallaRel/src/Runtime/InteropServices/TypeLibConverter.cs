/*
 * Wraps a System.Runtime.InteropServices.TypeLibConverter so that COM type library to assembly
 * conversion, and the reverse, can be driven through IClrObject and COM dispatch. Each call is
 * forwarded to a single inner converter. Before forwarding, type library objects are unwrapped
 * through UnwrapObject and notify sinks are unwrapped through UnWrap to the System interfaces.
 * Results return as AssemblyBuilder, as a plain object, or wrapped as ClrObject. Implicit
 * operators convert between the wrapper, the System converter and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;

namespace VallaRel.Runtime.InteropServices
{
	public class TypeLibConverter : IClrObject
	{
		#region Constructors

		/// <summary>
		/// The single converter every method forwards to; the parameterless constructor creates a
		/// fresh one, while the other constructor adopts the caller's instance.
		/// </summary>
		private readonly System.Runtime.InteropServices.TypeLibConverter _TypeLibConverter = null;

		public TypeLibConverter(System.Runtime.InteropServices.TypeLibConverter typeLibConverter)
		{
			_TypeLibConverter = typeLibConverter;
		}

		public TypeLibConverter()
		{
			_TypeLibConverter = new System.Runtime.InteropServices.TypeLibConverter();
		}

		#endregion

		#region Implicit Operators

		public static implicit operator TypeLibConverter(System.Runtime.InteropServices.TypeLibConverter typeLibConverter)
		{
			return typeLibConverter == null? null : new TypeLibConverter(typeLibConverter);
		}

		public static implicit operator System.Runtime.InteropServices.TypeLibConverter(TypeLibConverter typeLibConverter)
		{
			return typeLibConverter == null? null : typeLibConverter._TypeLibConverter;
		}

		public static implicit operator TypeLibConverter(ClrObject rObject)
		{
			// The unwrapped object is cast to the System converter type, so any other runtime type
			// makes this conversion throw InvalidCastException.
			return rObject == null ? null : new TypeLibConverter((System.Runtime.InteropServices.TypeLibConverter)(rObject.UnwrapObject()));
		}

		public static implicit operator ClrObject(TypeLibConverter typeLibConverter)
		{
			return typeLibConverter == null ? null : typeLibConverter._TypeLibConverter.AsClrObject();
		}

		#endregion

		#region Methods

		/// <summary>
		/// DispIds 0 to 3 are the import overloads. Ids 0 and 1 take flags as a raw Int32 plus an
		/// unsafeInterfaces switch, while 2 and 3 take TypeLibImporterFlags plus a target namespace
		/// and version. Within each pair, only typeLib's declared type differs (object or
		/// ClrObject), and both are unwrapped the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public AssemblyBuilder ConvertTypeLibToAssembly(System.Object typeLib, System.String asmFileName, System.Int32 flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, System.Boolean unsafeInterfaces)
		{
			// The System method's result is cast to the AssemblyBuilder type in scope here, so the
			// caller receives that type and not the System return value as is.
			return (AssemblyBuilder)_TypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, unsafeInterfaces);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public AssemblyBuilder ConvertTypeLibToAssembly(ClrObject typeLib, System.String asmFileName, System.Int32 flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, System.Boolean unsafeInterfaces)
		{
			return (AssemblyBuilder)_TypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, unsafeInterfaces);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public AssemblyBuilder ConvertTypeLibToAssembly(System.Object typeLib, System.String asmFileName, System.Runtime.InteropServices.TypeLibImporterFlags flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, System.String asmNamespace, Version asmVersion)
		{
			return (AssemblyBuilder)_TypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, asmNamespace, asmVersion);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public AssemblyBuilder ConvertTypeLibToAssembly(ClrObject typeLib, System.String asmFileName, System.Runtime.InteropServices.TypeLibImporterFlags flags, ITypeLibImporterNotifySink notifySink, ByteArray publicKey, StrongNameKeyPair keyPair, System.String asmNamespace, Version asmVersion)
		{
			return (AssemblyBuilder)_TypeLibConverter.ConvertTypeLibToAssembly(typeLib.UnwrapObject(), asmFileName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibImporterNotifySink>(), publicKey, keyPair, asmNamespace, asmVersion);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public System.Object ConvertAssemblyToTypeLib(Assembly assembly, System.String strTypeLibName, System.Runtime.InteropServices.TypeLibExporterFlags flags, ITypeLibExporterNotifySink notifySink)
		{
			// Returns the exported type library as a plain object; the underscore variant below
			// returns the same result wrapped as a ClrObject.
			return _TypeLibConverter.ConvertAssemblyToTypeLib(assembly, strTypeLibName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibExporterNotifySink>());
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject ConvertAssemblyToTypeLib_(Assembly assembly, System.String strTypeLibName, System.Runtime.InteropServices.TypeLibExporterFlags flags, ITypeLibExporterNotifySink notifySink)
		{
			// The name needs the trailing underscore because it otherwise matches the method above
			// in every parameter, and C# cannot overload on return type alone.
			return _TypeLibConverter.ConvertAssemblyToTypeLib(assembly, strTypeLibName, flags, notifySink.UnWrap<System.Runtime.InteropServices.ITypeLibExporterNotifySink>()).AsClrObject();
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Boolean GetPrimaryInteropAssembly(Guid g, System.Int32 major, System.Int32 minor, System.Int32 lcid, out System.String asmName, out System.String asmCodeBase)
		{
			// The type library is identified by g, major and minor version, and lcid. The out
			// strings are passed straight to the System method, so asmName and asmCodeBase hold
			// whatever it reports, with the Boolean saying whether a primary interop assembly was
			// found.
			return _TypeLibConverter.GetPrimaryInteropAssembly(g, major, minor, lcid, out asmName, out asmCodeBase);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override System.String ToString()
		{
			return _TypeLibConverter.ToString();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override System.Boolean Equals(System.Object obj)
		{
			// Unwrapping obj first lets a wrapper argument compare by its inner converter rather
			// than by the wrapper reference.
			return _TypeLibConverter.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(9)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _TypeLibConverter.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override System.Int32 GetHashCode()
		{
			return _TypeLibConverter.GetHashCode();
		}

		#endregion

		#region Wrappers

		#region Type Casting

		[System.Runtime.InteropServices.DispId(11)]
		public ITypeLibConverter AsITypeLibConverter()
		{
			// Exposes the same inner converter through the ITypeLibConverter wrapper, so both
			// views act on one instance.
			return _TypeLibConverter.Wrap<ITypeLibConverter>();
		}

		#endregion

		#region For convenience

		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the inner converter's type.
			return _TypeLibConverter.GetType();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetWrappedType()
		{
			// Returns this wrapper class's own type, the reverse of GetType above.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public System.Object Unwrap()
		{
			return _TypeLibConverter;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return _TypeLibConverter.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return _TypeLibConverter.AsClrObject();
		}

		#endregion

		#endregion
	}
}
