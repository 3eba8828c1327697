/*
 * Forwards each static System.Reflection.Assembly loader and lookup to an instance member with its
 * own DispId, so late-bound clients can call them. Arguments are cast from VallaRel wrappers
 * (Type, AssemblyName, ByteArray) to runtime types, and each returned runtime Assembly is cast to
 * the VallaRel Assembly. No member catches exceptions, so load failures propagate directly to the
 * caller.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{
	public class AssemblyHelper
	{
		[DispId(0)]
		public string CreateQualifiedName(string assemblyName, string typeName)
		{
			return System.Reflection.Assembly.CreateQualifiedName(assemblyName, typeName);
		}

		[DispId(1)]
		public Assembly GetAssembly(Type type)
		{
			return (Assembly)System.Reflection.Assembly.GetAssembly((System.Type)type);
		}

		[DispId(2)]
		public Assembly LoadFrom(string assemblyFile)
		{
			return (Assembly)System.Reflection.Assembly.LoadFrom(assemblyFile);
		}

		[DispId(3)]
		public Assembly ReflectionOnlyLoadFrom(string assemblyFile)
		{
			return (Assembly)System.Reflection.Assembly.ReflectionOnlyLoadFrom(assemblyFile);
		}

		/// <summary>
		/// hashValue is converted from ByteArray to byte[] and handed over together with the
		/// algorithm it was computed with.
		/// </summary>
		[DispId(4)]
		public Assembly LoadFrom(string assemblyFile, ByteArray hashValue, System.Configuration.Assemblies.AssemblyHashAlgorithm hashAlgorithm)
		{
			return (Assembly)System.Reflection.Assembly.LoadFrom(assemblyFile, (System.Byte[])hashValue, hashAlgorithm);
		}

		[DispId(5)]
		public Assembly UnsafeLoadFrom(string assemblyFile)
		{
			return (Assembly)System.Reflection.Assembly.UnsafeLoadFrom(assemblyFile);
		}

		[DispId(6)]
		public Assembly Load(string assemblyString)
		{
			return (Assembly)System.Reflection.Assembly.Load(assemblyString);
		}

		[DispId(7)]
		public Assembly ReflectionOnlyLoad(string assemblyString)
		{
			return (Assembly)System.Reflection.Assembly.ReflectionOnlyLoad(assemblyString);
		}

		[DispId(8)]
		public Assembly Load(AssemblyName assemblyRef)
		{
			return (Assembly)System.Reflection.Assembly.Load((System.Reflection.AssemblyName)assemblyRef);
		}

		/// <summary>
		/// Loads from the raw image bytes in rawAssembly after conversion to byte[]; no file path
		/// is involved.
		/// </summary>
		[DispId(9)]
		public Assembly Load(ByteArray rawAssembly)
		{
			return (Assembly)System.Reflection.Assembly.Load((System.Byte[])rawAssembly);
		}

		[DispId(10)]
		public Assembly ReflectionOnlyLoad(ByteArray rawAssembly)
		{
			return (Assembly)System.Reflection.Assembly.ReflectionOnlyLoad((System.Byte[])rawAssembly);
		}

		[DispId(11)]
		public Assembly Load(ByteArray rawAssembly, ByteArray rawSymbolStore)
		{
			return (Assembly)System.Reflection.Assembly.Load((System.Byte[])rawAssembly, (System.Byte[])rawSymbolStore);
		}

		[DispId(12)]
		public Assembly Load(ByteArray rawAssembly, ByteArray rawSymbolStore, System.Security.SecurityContextSource securityContextSource)
		{
			return (Assembly)System.Reflection.Assembly.Load((System.Byte[])rawAssembly, (System.Byte[])rawSymbolStore, securityContextSource);
		}

		[DispId(13)]
		public Assembly LoadFile(string path)
		{
			return (Assembly)System.Reflection.Assembly.LoadFile(path);
		}

		/// <summary>
		/// This method runs inside the helper, so the runtime reports the assembly that contains
		/// AssemblyHelper, not the client's assembly.
		/// </summary>
		[DispId(14)]
		public Assembly GetExecutingAssembly()
		{
			return (Assembly)System.Reflection.Assembly.GetExecutingAssembly();
		}

		/// <summary>
		/// The runtime looks one frame up from this method, so it reports the assembly whose code
		/// called this wrapper.
		/// </summary>
		[DispId(15)]
		public Assembly GetCallingAssembly()
		{
			return (Assembly)System.Reflection.Assembly.GetCallingAssembly();
		}

		[DispId(16)]
		public Assembly GetEntryAssembly()
		{
			return (Assembly)System.Reflection.Assembly.GetEntryAssembly();
		}

		/// <summary>
		/// The runtime yields null when no assembly matches the partial name.
		/// </summary>
		[DispId(17)]
		public Assembly LoadWithPartialName(string partialName)
		{
			return (Assembly)System.Reflection.Assembly.LoadWithPartialName(partialName);
		}

	}
}
