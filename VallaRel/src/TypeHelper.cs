/*
 * Gives COM clients the static members of System.Type, each with its own DispId. Properties return
 * the runtime's shared values. The GetType family resolves types by name, ProgID, CLSID, handle or
 * object, and casts each result to the VallaRel Type. Client-supplied resolver callbacks are
 * adapted into the Func delegates the runtime expects.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using Binder = VallaRel.Reflection.Binder;
using MemberFilter = VallaRel.Reflection.MemberFilter;
using MemberInfo = VallaRel.Reflection.MemberInfo;

namespace VallaRel
{
	/// <summary>
	/// Exposes static System.Type members to COM clients and converts between VallaRel wrappers and
	/// System.Reflection types.
	/// </summary>
	public  class TypeHelper
	{
		[DispId(0)]
		public MemberFilter FilterAttribute
		{
			get
			{
				// The returned filter reads System.Type.FilterAttribute on each call and casts the
				// VallaRel MemberInfo back first. Null is returned when the runtime delegate is
				// null.
				if (System.Type.FilterAttribute != null)
					return (MemberInfo m, object filterCriteria) =>	System.Type.FilterAttribute((System.Reflection.MemberInfo)m, (System.Object)filterCriteria);
				return null;
			}
		}

		/// <summary>
		/// Wraps the runtime's name filter the same way as FilterAttribute; filterCriteria passes
		/// through unchanged.
		/// </summary>
		[DispId(1)]
		public MemberFilter FilterName
		{
			get
			{
				if (System.Type.FilterName != null)
					return (MemberInfo m, object filterCriteria) =>	System.Type.FilterName((System.Reflection.MemberInfo)m, (System.Object)filterCriteria);
				return null;
			}
		}

		[DispId(2)]
		public MemberFilter FilterNameIgnoreCase
		{
			get
			{
				if (System.Type.FilterNameIgnoreCase != null)
					return (MemberInfo m, object filterCriteria) =>	System.Type.FilterNameIgnoreCase((System.Reflection.MemberInfo)m, (System.Object)filterCriteria);
				return null;
			}
		}

		/// <summary>
		/// Returns the runtime's Missing sentinel as a raw object; Missing_ returns the same value
		/// wrapped by AsClrObject.
		/// </summary>
		[DispId(3)]
		public object Missing
		{
			get
			{
				return System.Type.Missing;
			}
		}

		[DispId(4)]
		public ClrObject Missing_ => System.Type.Missing.AsClrObject();

		[DispId(5)]
		public Char Delimiter
		{
			get
			{
				return (Char)System.Type.Delimiter;
			}
		}

		/// <summary>
		/// The runtime's shared empty System.Type array, cast to TypeArray.
		/// </summary>
		[DispId(6)]
		public TypeArray EmptyTypes
		{
			get
			{
				return (TypeArray)System.Type.EmptyTypes;
			}
		}

		[DispId(7)]
		public Binder DefaultBinder
		{
			get
			{
				return (Binder)System.Type.DefaultBinder;
			}
		}

		/// <summary>
		/// When throwOnError is false, the runtime returns null for an unknown name instead of
		/// throwing; ignoreCase affects how the type name is matched.
		/// </summary>
		[DispId(8)]
		public Type GetType(string typeName, bool throwOnError, bool ignoreCase)
		{
			return (Type)System.Type.GetType(typeName, throwOnError, ignoreCase);
		}

		[DispId(9)]
		public Type GetType(string typeName, bool throwOnError)
		{
			return (Type)System.Type.GetType(typeName, throwOnError);
		}

		[DispId(10)]
		public Type GetType(string typeName)
		{
			return (Type)System.Type.GetType(typeName);
		}

		/// <summary>
		/// Both resolvers are always replaced by non-null lambdas, so the runtime never sees a null
		/// resolver. Each lambda calls UnwrapObject and casts to the matching Func every time the
		/// runtime invokes it. As a result, a resolver of the wrong delegate type fails with
		/// InvalidCastException only during resolution.
		/// </summary>
		[DispId(11)]
		public Type GetType(string typeName, GenericFunc2 assemblyResolver, GenericFunc4 typeResolver)
		{
			return (Type)System.Type.GetType(typeName, (System.Reflection.AssemblyName arg) => ((Func<System.Reflection.AssemblyName, System.Reflection.Assembly>)assemblyResolver.UnwrapObject())(arg), (System.Reflection.Assembly arg1, string arg2, bool arg3) => ((Func<System.Reflection.Assembly, string, bool, System.Type>)typeResolver.UnwrapObject())(arg1, arg2, arg3));
		}

		[DispId(12)]
		public Type GetType(string typeName, GenericFunc2 assemblyResolver, GenericFunc4 typeResolver, bool throwOnError)
		{
			return (Type)System.Type.GetType(typeName, (System.Reflection.AssemblyName arg) => ((Func<System.Reflection.AssemblyName, System.Reflection.Assembly>)assemblyResolver.UnwrapObject())(arg), (System.Reflection.Assembly arg1, string arg2, bool arg3) => ((Func<System.Reflection.Assembly, string, bool, System.Type>)typeResolver.UnwrapObject())(arg1, arg2, arg3), throwOnError);
		}

		[DispId(13)]
		public Type GetType(string typeName, GenericFunc2 assemblyResolver, GenericFunc4 typeResolver, bool throwOnError, bool ignoreCase)
		{
			return (Type)System.Type.GetType(typeName, (System.Reflection.AssemblyName arg) => ((Func<System.Reflection.AssemblyName, System.Reflection.Assembly>)assemblyResolver.UnwrapObject())(arg), (System.Reflection.Assembly arg1, string arg2, bool arg3) => ((Func<System.Reflection.Assembly, string, bool, System.Type>)typeResolver.UnwrapObject())(arg1, arg2, arg3), throwOnError, ignoreCase);
		}

		/// <summary>
		/// Looks the type up in the reflection-only context, where the runtime expects an
		/// assembly-qualified name.
		/// </summary>
		[DispId(14)]
		public Type ReflectionOnlyGetType(string typeName, bool throwIfNotFound, bool ignoreCase)
		{
			return (Type)System.Type.ReflectionOnlyGetType(typeName, throwIfNotFound, ignoreCase);
		}

		/// <summary>
		/// Looks up a registered COM type by ProgID; the overloads with a server argument query
		/// that machine instead of the local one.
		/// </summary>
		[DispId(15)]
		public Type GetTypeFromProgID(string progID)
		{
			return (Type)System.Type.GetTypeFromProgID(progID);
		}

		[DispId(16)]
		public Type GetTypeFromProgID(string progID, bool throwOnError)
		{
			return (Type)System.Type.GetTypeFromProgID(progID, throwOnError);
		}

		[DispId(17)]
		public Type GetTypeFromProgID(string progID, string server)
		{
			return (Type)System.Type.GetTypeFromProgID(progID, server);
		}

		[DispId(18)]
		public Type GetTypeFromProgID(string progID, string server, bool throwOnError)
		{
			return (Type)System.Type.GetTypeFromProgID(progID, server, throwOnError);
		}

		/// <summary>
		/// The CLSID forms mirror the ProgID forms, with clsid cast to System.Guid first.
		/// </summary>
		[DispId(19)]
		public Type GetTypeFromCLSID(Guid clsid)
		{
			return (Type)System.Type.GetTypeFromCLSID((System.Guid)clsid);
		}

		[DispId(20)]
		public Type GetTypeFromCLSID(Guid clsid, bool throwOnError)
		{
			return (Type)System.Type.GetTypeFromCLSID((System.Guid)clsid, throwOnError);
		}

		[DispId(21)]
		public Type GetTypeFromCLSID(Guid clsid, string server)
		{
			return (Type)System.Type.GetTypeFromCLSID((System.Guid)clsid, server);
		}

		[DispId(22)]
		public Type GetTypeFromCLSID(Guid clsid, string server, bool throwOnError)
		{
			return (Type)System.Type.GetTypeFromCLSID((System.Guid)clsid, server, throwOnError);
		}

		[DispId(23)]
		public System.TypeCode GetTypeCode(Type type)
		{
			return System.Type.GetTypeCode((System.Type)type);
		}

		/// <summary>
		/// The object is unwrapped before the runtime reads its type handle; DispId 25 does the
		/// same for a ClrObject argument.
		/// </summary>
		[DispId(24)]
		public RuntimeTypeHandle GetTypeHandle(object o)
		{
			return (RuntimeTypeHandle)System.Type.GetTypeHandle(o.UnwrapObject());
		}

		[DispId(25)]
		public RuntimeTypeHandle GetTypeHandle(ClrObject o)
		{
			return (RuntimeTypeHandle)System.Type.GetTypeHandle(o.UnwrapObject());
		}

		[DispId(26)]
		public Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return (Type)System.Type.GetTypeFromHandle((System.RuntimeTypeHandle)handle);
		}

		/// <summary>
		/// args is cast to object[], and the runtime returns the type of each element in order; a
		/// null element makes the runtime throw.
		/// </summary>
		[DispId(27)]
		public TypeArray GetTypeArray(ObjectArray args)
		{
			return (TypeArray)System.Type.GetTypeArray((System.Object[])args);
		}

	}
}
