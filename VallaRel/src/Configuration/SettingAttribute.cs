/*
 * Wraps a System.Configuration.SettingAttribute for the ClrObject-based interop layer. It has the
 * same shape as the ApplicationScopedSettingAttribute wrapper: one private field holds the
 * framework attribute and each member forwards to it. Incoming objects pass through
 * ClrUtils.UnwrapObject and outgoing ones become ClrObject or wrapper values, and the implicit
 * operators map null to null in every direction.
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
	public class SettingAttribute : IClrObject
	{
		
		/// <summary>
		/// The wrapped framework attribute, assigned only in the constructors.
		/// </summary>
		private System.Configuration.SettingAttribute _SettingAttribute;
		public SettingAttribute(System.Configuration.SettingAttribute settingAttribute)
		{
			_SettingAttribute = settingAttribute;
		}
		/// <summary>
		/// Creates a new framework attribute instead of wrapping an existing one.
		/// </summary>
		public SettingAttribute()
		{
			_SettingAttribute = new System.Configuration.SettingAttribute();
		}
		
		/// <summary>
		/// Takes an Attribute wrapper, extracts the framework SettingAttribute with ClrUtils.UnWrap
		/// and chains to the wrapping constructor.
		/// </summary>
		public SettingAttribute(Attribute attribute):this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SettingAttribute>(attribute))
		{
		}
		
		public static implicit operator SettingAttribute(System.Configuration.SettingAttribute settingAttribute)
		{
			if (settingAttribute != null)
			{
			  return new SettingAttribute(settingAttribute);
			} 
			return null;
		}
		
		public static implicit operator System.Configuration.SettingAttribute(SettingAttribute settingAttribute)
		{
			if (settingAttribute != null) 
			{
			  return settingAttribute._SettingAttribute;
			} 
			return null;
		}
		
		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator SettingAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				System.Configuration.SettingAttribute settingAttribute = (System.Configuration.SettingAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject);
				return new SettingAttribute(settingAttribute);
			} 
			return null;
		}
		
		public static implicit operator ClrObject(SettingAttribute settingAttribute)
		{
			if (settingAttribute != null) 
			{
			  return settingAttribute._SettingAttribute.AsClrObject();
			} 
			return null;
		}
		
		
		[DispId(0)]
		public object TypeId
		{ 
			 get
			 {
				  return (object) _SettingAttribute.TypeId;
			 }
			 
		}
		
		
		[DispId(1)]
		public ClrObject TypeId_
		{ 
			 get
			 {
				  return (ClrObject) _SettingAttribute.TypeId.AsClrObject();
			 }
			 
		}
		
		
		[DispId(2)]
		public override bool Equals(object obj)
		{
		    return _SettingAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
		    return _SettingAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(4)]
		public override int GetHashCode()
		{
		    return _SettingAttribute.GetHashCode();
		}
		
		/// <summary>
		/// Like Equals, Match hands the framework method the result of ClrUtils.UnwrapObject rather
		/// than the argument itself.
		/// </summary>
		[DispId(5)]
		public bool Match(object obj)
		{
		    return _SettingAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public bool Match(ClrObject obj)
		{
		    return _SettingAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public bool IsDefaultAttribute()
		{
		    return _SettingAttribute.IsDefaultAttribute();
		}
		
		[DispId(8)]
		public override string ToString()
		{
		    return _SettingAttribute.ToString();
		}
		
		/// <summary>
		/// Wraps the same framework attribute as an Attribute wrapper, so both share one underlying
		/// object.
		/// </summary>
		[DispId(9)]
		public Attribute AsAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_SettingAttribute);
		}

		
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SettingAttribute);
		}

		
		
		[DispId(11)]
		public Type GetType()
		{
			return (Type) _SettingAttribute.GetType();
		}
		
		/// <summary>
		/// Returns the type of this wrapper class. GetType above returns the wrapped attribute's
		/// type instead.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		[DispId(13)]
		public object Unwrap()
		{
			return _SettingAttribute;
		}
		
		[DispId(14)]
		public IntPtr AsPointer()
		{
			return (IntPtr) VallaRel.Common.ClrUtils.AsPointer(_SettingAttribute); 
		}
		
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return (ClrObject) VallaRel.Common.ClrUtils.AsClrObject(_SettingAttribute); 
		}
		
		    
	}
    
}
