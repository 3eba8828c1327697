/*
 * Exposes the framework SignatureHelper's static factory methods as instance methods on a helper
 * object. Each method casts its library arguments, such as Module, Type, TypeArray and
 * Type2DimArray, to framework types, calls the matching static factory, and casts the new
 * framework SignatureHelper back to the library wrapper. The helper keeps no state, so its methods
 * can be called in any order.
 */
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573
using System;
using System.Reflection;
using System.Security.AccessControl;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;


namespace VallaRel.Reflection.Emit
{
	public class SignatureHelperHelper
	{
		/// <summary>
		/// Builds a method signature for the module from a return type and parameter types, with
		/// TypeArray converted to Type[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public SignatureHelper GetMethodSigHelper(Module mod, Type returnType, TypeArray parameterTypes) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetMethodSigHelper((System.Reflection.Module)mod, (System.Type)returnType, (System.Type[])parameterTypes);

		/// <summary>
		/// This overload and the next differ only in the enum type: CallingConventions picks a
		/// managed convention such as HasThis, while CallingConvention picks an unmanaged one such
		/// as Cdecl or StdCall.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public SignatureHelper GetMethodSigHelper(Module mod, System.Reflection.CallingConventions callingConvention, Type returnType) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetMethodSigHelper((System.Reflection.Module)mod, callingConvention, (System.Type)returnType);

		[System.Runtime.InteropServices.DispId(2)]
		public SignatureHelper GetMethodSigHelper(Module mod, System.Runtime.InteropServices.CallingConvention unmanagedCallConv, Type returnType) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetMethodSigHelper((System.Reflection.Module)mod, unmanagedCallConv, (System.Type)returnType);

		/// <summary>
		/// Starts a local-variable signature without a module; the DispId 6 overload passes one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public SignatureHelper GetLocalVarSigHelper() => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetLocalVarSigHelper();

		/// <summary>
		/// Forms of the method signature factory without a module, chosen by the same managed and
		/// unmanaged enum split as DispId 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public SignatureHelper GetMethodSigHelper(System.Reflection.CallingConventions callingConvention, Type returnType) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetMethodSigHelper(callingConvention, (System.Type)returnType);

		[System.Runtime.InteropServices.DispId(5)]
		public SignatureHelper GetMethodSigHelper(System.Runtime.InteropServices.CallingConvention unmanagedCallingConvention, Type returnType) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetMethodSigHelper(unmanagedCallingConvention, (System.Type)returnType);

		[System.Runtime.InteropServices.DispId(6)]
		public SignatureHelper GetLocalVarSigHelper(Module mod) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetLocalVarSigHelper((System.Reflection.Module)mod);

		[System.Runtime.InteropServices.DispId(7)]
		public SignatureHelper GetFieldSigHelper(Module mod) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetFieldSigHelper((System.Reflection.Module)mod);

		/// <summary>
		/// Builds a property signature from the property type and the types of its index
		/// parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public SignatureHelper GetPropertySigHelper(Module mod, Type returnType, TypeArray parameterTypes) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetPropertySigHelper((System.Reflection.Module)mod, (System.Type)returnType, (System.Type[])parameterTypes);

		/// <summary>
		/// Adds custom modifiers: the two TypeArray lists apply to the return type, and each
		/// Type2DimArray becomes a jagged Type[][] whose element i holds the modifiers for
		/// parameterTypes[i].
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public SignatureHelper GetPropertySigHelper(Module mod, Type returnType, TypeArray requiredReturnTypeCustomModifiers, TypeArray optionalReturnTypeCustomModifiers, TypeArray parameterTypes, Type2DimArray requiredParameterTypeCustomModifiers, Type2DimArray optionalParameterTypeCustomModifiers) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetPropertySigHelper((System.Reflection.Module)mod, (System.Type)returnType, (System.Type[])requiredReturnTypeCustomModifiers, (System.Type[])optionalReturnTypeCustomModifiers, (System.Type[])parameterTypes, (System.Type[][])requiredParameterTypeCustomModifiers, (System.Type[][])optionalParameterTypeCustomModifiers);

		/// <summary>
		/// Same as the previous overload, plus an explicit managed calling convention, for example
		/// HasThis for an instance property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public SignatureHelper GetPropertySigHelper(Module mod, System.Reflection.CallingConventions callingConvention, Type returnType, TypeArray requiredReturnTypeCustomModifiers, TypeArray optionalReturnTypeCustomModifiers, TypeArray parameterTypes, Type2DimArray requiredParameterTypeCustomModifiers, Type2DimArray optionalParameterTypeCustomModifiers) => (SignatureHelper)System.Reflection.Emit.SignatureHelper.GetPropertySigHelper((System.Reflection.Module)mod, callingConvention, (System.Type)returnType, (System.Type[])requiredReturnTypeCustomModifiers, (System.Type[])optionalReturnTypeCustomModifiers, (System.Type[])parameterTypes, (System.Type[][])requiredParameterTypeCustomModifiers, (System.Type[][])optionalParameterTypeCustomModifiers);
	}
}
