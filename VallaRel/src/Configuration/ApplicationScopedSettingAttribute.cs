/*
 * Wraps a System.Configuration.ApplicationScopedSettingAttribute so it can be used through this
 * library's ClrObject-based interop layer. A single private field holds the framework attribute,
 * and every member forwards to it. Arguments pass through ClrUtils.UnwrapObject on the way in, and
 * results are turned into ClrObject or wrapper types on the way out. The implicit operators
 * convert between the wrapper, the framework attribute and ClrObject, and each one maps null to
 * null. The DispId numbers give each member a fixed dispatch ID, so renumbering them changes what
 * late-bound callers reach.
 */
using System;
using System.Data.OleDb;
using System.IO.IsolatedStorage;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using DispId = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Configuration
{
	public class ApplicationScopedSettingAttribute : IClrObject
	{
		
		/// <summary>
		/// The wrapped framework attribute. Only the constructors assign it, and every member reads
		/// from it.
		/// </summary>
		private System.Configuration.ApplicationScopedSettingAttribute _ApplicationScopedSettingAttribute;
		public ApplicationScopedSettingAttribute(System.Configuration.ApplicationScopedSettingAttribute applicationScopedSettingAttribute)
		{
			_ApplicationScopedSettingAttribute = applicationScopedSettingAttribute;
		}
		/// <summary>
		/// Creates a new framework attribute instead of wrapping an existing one.
		/// </summary>
		public ApplicationScopedSettingAttribute()
		{
			_ApplicationScopedSettingAttribute = new System.Configuration.ApplicationScopedSettingAttribute();
		}
		
		/// <summary>
		/// Accepts the base-type wrapper and takes the framework attribute out of it with
		/// ClrUtils.UnWrap, then chains to the wrapping constructor.
		/// </summary>
		public ApplicationScopedSettingAttribute(SettingAttribute settingattribute):this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.ApplicationScopedSettingAttribute>(settingattribute))
		{
		}
		
		public static implicit operator ApplicationScopedSettingAttribute(System.Configuration.ApplicationScopedSettingAttribute applicationScopedSettingAttribute)
		{
			if (applicationScopedSettingAttribute != null)
			{
			  return new ApplicationScopedSettingAttribute(applicationScopedSettingAttribute);
			} 
			return null;
		}
		
		public static implicit operator System.Configuration.ApplicationScopedSettingAttribute(ApplicationScopedSettingAttribute applicationScopedSettingAttribute)
		{
			if (applicationScopedSettingAttribute != null) 
			{
			  return applicationScopedSettingAttribute._ApplicationScopedSettingAttribute;
			} 
			return null;
		}
		
		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator ApplicationScopedSettingAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				System.Configuration.ApplicationScopedSettingAttribute applicationScopedSettingAttribute = (System.Configuration.ApplicationScopedSettingAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject);
				return new ApplicationScopedSettingAttribute(applicationScopedSettingAttribute);
			} 
			return null;
		}
		
		public static implicit operator ClrObject(ApplicationScopedSettingAttribute applicationScopedSettingAttribute)
		{
			if (applicationScopedSettingAttribute != null) 
			{
			  return applicationScopedSettingAttribute._ApplicationScopedSettingAttribute.AsClrObject();
			} 
			return null;
		}
		
		
		[DispId(0)]
		public object TypeId
		{ 
			 get
			 {
				  return (object) _ApplicationScopedSettingAttribute.TypeId;
			 }
			 
		}
		
		
		/// <summary>
		/// The same TypeId as above, returned in ClrObject form for callers that work with
		/// ClrObject values.
		/// </summary>
		[DispId(1)]
		public ClrObject TypeId_
		{ 
			 get
			 {
				  return (ClrObject) _ApplicationScopedSettingAttribute.TypeId.AsClrObject();
			 }
			 
		}
		
		
		/// <summary>
		/// The framework Equals receives the result of ClrUtils.UnwrapObject, not the argument
		/// itself, so the comparison is made against the unwrapped form rather than against this
		/// wrapper class.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
		    return _ApplicationScopedSettingAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
		    return _ApplicationScopedSettingAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
		    return _ApplicationScopedSettingAttribute.GetHashCode();
		}
		
		/// <summary>
		/// Match follows the same pattern as Equals: the framework method gets the unwrapped
		/// argument.
		/// </summary>
		[DispId(5)]
		public bool Match(object obj)
		{
		    return _ApplicationScopedSettingAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public bool Match(ClrObject obj)
		{
		    return _ApplicationScopedSettingAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public bool IsDefaultAttribute()
		{
		    return _ApplicationScopedSettingAttribute.IsDefaultAttribute();
		}
		
		[DispId(8)]
		public override string ToString()
		{
		    return _ApplicationScopedSettingAttribute.ToString();
		}
		
		/// <summary>
		/// Re-wraps the same framework attribute as its base-type wrapper. No new attribute is
		/// created.
		/// </summary>
		[DispId(9)]
		public SettingAttribute AsSettingAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<SettingAttribute>(_ApplicationScopedSettingAttribute);
		}

		
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ApplicationScopedSettingAttribute);
		}

		
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped framework attribute's type. GetWrappedType
		/// below reports this wrapper's own type.
		/// </summary>
		[DispId(11)]
		public Type GetType()
		{
			return (Type) _ApplicationScopedSettingAttribute.GetType();
		}
		
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		[DispId(13)]
		public object Unwrap()
		{
			return _ApplicationScopedSettingAttribute;
		}
		
		[DispId(14)]
		public IntPtr AsPointer()
		{
			return (IntPtr) VallaRel.Common.ClrUtils.AsPointer(_ApplicationScopedSettingAttribute); 
		}
		
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return (ClrObject) VallaRel.Common.ClrUtils.AsClrObject(_ApplicationScopedSettingAttribute); 
		}
		
		    
	}
    
}
