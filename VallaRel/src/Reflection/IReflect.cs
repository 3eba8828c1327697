/*
 * Wraps a System.Reflection.IReflect so it can be handled as a VallaRel object and reached through
 * COM dispatch IDs. Each member forwards to the wrapped instance. Casts convert arguments and
 * results between VallaRel wrapper types and their System.Reflection counterparts. The implicit
 * operators move between this wrapper and ClrObject through ClrUtils, and null maps to null in
 * both directions. The single field, set once by the constructor, is the only state the members
 * read.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Diagnostics;
using VallaRel.Text;
using VallaRel.Globalization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Reflection
{
	public class IReflect: IClrObject
	{
		/// <summary>
		/// No member checks this for null, so a wrapper built around null throws
		/// NullReferenceException from any member that calls into it.
		/// </summary>
		private System.Reflection.IReflect _IReflect;
		
		public IReflect(System.Reflection.IReflect iReflect)
		{
			_IReflect = iReflect;
		}
		
		/// <summary>
		/// A null ClrObject yields null without unwrapping. Otherwise the unwrapped object must
		/// implement System.Reflection.IReflect or the cast throws InvalidCastException. A fresh
		/// wrapper is built on each conversion.
		/// </summary>
		public static implicit operator IReflect(ClrObject rObject)
		{
			if(rObject != null)
				return new VallaRel.Reflection.IReflect((System.Reflection.IReflect)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		/// <summary>
		/// Hands the wrapped instance, not this wrapper, to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(IReflect iReflect)
		{
			if(iReflect != null)
				return ClrUtils.AsClrObject(iReflect._IReflect);
			return null;
		}
		
		/// <summary>
		/// Returns the Object wrapped by this one.
		/// </summary>
		internal System.Reflection.IReflect AsObject
		{
			get
			{
				return _IReflect;
			}
		}
	
		/// <summary>
		/// DispId fixes each member's COM dispatch number, and late-bound callers bind to these
		/// numbers, so renumbering changes which member they reach.
		/// </summary>
		[DispId(0)]
		public System.Type UnderlyingSystemType
		{
			get
			{
				return (System.Type)_IReflect.UnderlyingSystemType;
			}
		}
	
		/// <summary>
		/// The VallaRel Binder, TypeArray and ParameterModifierArray arguments are cast to their
		/// System.Reflection and array forms, and the result is cast back to the VallaRel
		/// MethodInfo.
		/// </summary>
		[DispId(1)]
		public MethodInfo GetMethod(System.String name, System.Reflection.BindingFlags bindingAttr, Binder binder, TypeArray types, ParameterModifierArray modifiers)
		{
			return (MethodInfo)_IReflect.GetMethod(name, bindingAttr, (System.Reflection.Binder)binder, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers);
		}
		
		[DispId(2)]
		public MethodInfo GetMethod(System.String name, System.Reflection.BindingFlags bindingAttr)
		{
			return (MethodInfo)_IReflect.GetMethod(name, bindingAttr);
		}
		
		[DispId(3)]
		public MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingAttr)
		{
			return (MethodInfoArray)_IReflect.GetMethods(bindingAttr);
		}
		
		[DispId(4)]
		public FieldInfo GetField(System.String name, System.Reflection.BindingFlags bindingAttr)
		{
			return (FieldInfo)_IReflect.GetField(name, bindingAttr);
		}
		
		[DispId(5)]
		public FieldInfoArray GetFields(System.Reflection.BindingFlags bindingAttr)
		{
			return (FieldInfoArray)_IReflect.GetFields(bindingAttr);
		}
		
		[DispId(6)]
		public PropertyInfo GetProperty(System.String name, System.Reflection.BindingFlags bindingAttr)
		{
			return (PropertyInfo)_IReflect.GetProperty(name, bindingAttr);
		}
		
		[DispId(7)]
		public PropertyInfo GetProperty(System.String name, System.Reflection.BindingFlags bindingAttr, Binder binder, System.Type returnType, TypeArray types, ParameterModifierArray modifiers)
		{
			return (PropertyInfo)_IReflect.GetProperty(name, bindingAttr, (System.Reflection.Binder)binder, (System.Type)returnType, (System.Type[])types, (System.Reflection.ParameterModifier[])modifiers);
		}
		
		[DispId(8)]
		public PropertyInfoArray GetProperties(System.Reflection.BindingFlags bindingAttr)
		{
			return (PropertyInfoArray)_IReflect.GetProperties(bindingAttr);
		}
		
		[DispId(9)]
		public MemberInfoArray GetMember(System.String name, System.Reflection.BindingFlags bindingAttr)
		{
			return (MemberInfoArray)_IReflect.GetMember(name, bindingAttr);
		}
		
		[DispId(10)]
		public MemberInfoArray GetMembers(System.Reflection.BindingFlags bindingAttr)
		{
			return (MemberInfoArray)_IReflect.GetMembers(bindingAttr);
		}
		
		/// <summary>
		/// The two overloads differ only in the target's static type: a ClrObject argument selects
		/// DispId 12, which also wraps the result. Both pass the target through
		/// ClrUtils.UnwrapObject before invoking.
		/// </summary>
		[DispId(11)]
		public System.Object InvokeMember(System.String name, System.Reflection.BindingFlags invokeAttr, Binder binder, System.Object target, ObjectArray args, ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters)
		{
			return _IReflect.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (System.Object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (System.String[])namedParameters);
		}
		
		[DispId(12)]
		public ClrObject InvokeMember(System.String name, System.Reflection.BindingFlags invokeAttr, Binder binder, ClrObject target, ObjectArray args, ParameterModifierArray modifiers, VallaRel.Globalization.CultureInfo culture, StringArray namedParameters)
		{
			return ClrUtils.AsClrObject( _IReflect.InvokeMember(name, invokeAttr, (System.Reflection.Binder)binder, ClrUtils.UnwrapObject(target), (System.Object[])args, (System.Reflection.ParameterModifier[])modifiers, (System.Globalization.CultureInfo)culture, (System.String[])namedParameters) );
		}
		
		/// <summary>
		/// Reports the wrapped object's type through a conversion from System.Type to
		/// VallaRel.Type.
		/// </summary>
		[DispId(13)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_IReflect.GetType();
		}
		
		/// <summary>
		/// base.GetType gives the runtime type of this wrapper itself, unlike GetType above.
		/// </summary>
		[DispId(14)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		
		[DispId(15)]
		public object Unwrap()
		{
			return (System.Object)_IReflect;
		}
		
		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IReflect);
		}
		
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IReflect);
		}
	
	}
}
