/*
 * Wraps System.Configuration.SettingChangingEventArgs for the interop layer. The wrapper either
 * holds arguments it is given, as when the ApplicationSettingsBase adapters convert framework
 * arguments through the implicit operator below, or builds new ones from a setting name, class,
 * key, new value and cancel flag. Every read goes to the single wrapped instance. Cancel is the
 * only writable property and writes straight through, so a handler that sets it changes the object
 * the event raiser holds.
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
	public class SettingChangingEventArgs : IClrObject
	{
		
		/// <summary>
		/// The wrapped event arguments, shared by reference with whoever passed them in, so a
		/// change made through Cancel is visible to them.
		/// </summary>
		private System.Configuration.SettingChangingEventArgs _SettingChangingEventArgs;
		public SettingChangingEventArgs(System.Configuration.SettingChangingEventArgs settingChangingEventArgs)
		{
			_SettingChangingEventArgs = settingChangingEventArgs;
		}
		/// <summary>
		/// Builds new framework arguments, storing newValue exactly as given.
		/// </summary>
		public SettingChangingEventArgs(string settingName, string settingClass, string settingKey, object newValue, bool cancel)
		{
			_SettingChangingEventArgs = new System.Configuration.SettingChangingEventArgs(settingName, settingClass, settingKey, newValue, cancel);
		}

		/// <summary>
		/// Overload for a ClrObject value, which is unwrapped with ClrUtils.UnwrapObject before it
		/// is stored as the new value.
		/// </summary>
		public SettingChangingEventArgs(string settingName, string settingClass, string settingKey, ClrObject newValue, bool cancel)
		{
			_SettingChangingEventArgs = new System.Configuration.SettingChangingEventArgs(settingName, settingClass, settingKey, VallaRel.Common.ClrUtils.UnwrapObject(newValue), cancel);
		}
		
		/// <summary>
		/// Takes a CancelEventArgs wrapper, extracts the framework SettingChangingEventArgs with
		/// ClrUtils.UnWrap and chains to the wrapping constructor.
		/// </summary>
		public SettingChangingEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs):this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SettingChangingEventArgs>(canceleventargs))
		{
		}
		
		public static implicit operator SettingChangingEventArgs(System.Configuration.SettingChangingEventArgs settingChangingEventArgs)
		{
			if (settingChangingEventArgs != null)
			{
			  return new SettingChangingEventArgs(settingChangingEventArgs);
			} 
			return null;
		}
		
		public static implicit operator System.Configuration.SettingChangingEventArgs(SettingChangingEventArgs settingChangingEventArgs)
		{
			if (settingChangingEventArgs != null) 
			{
			  return settingChangingEventArgs._SettingChangingEventArgs;
			} 
			return null;
		}
		
		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator SettingChangingEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				System.Configuration.SettingChangingEventArgs settingChangingEventArgs = (System.Configuration.SettingChangingEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject);
				return new SettingChangingEventArgs(settingChangingEventArgs);
			} 
			return null;
		}
		
		public static implicit operator ClrObject(SettingChangingEventArgs settingChangingEventArgs)
		{
			if (settingChangingEventArgs != null) 
			{
			  return settingChangingEventArgs._SettingChangingEventArgs.AsClrObject();
			} 
			return null;
		}
		
		
		[DispId(0)]
		public object NewValue
		{ 
			 get
			 {
				  return (object) _SettingChangingEventArgs.NewValue;
			 }
			 
		}
		
		
		/// <summary>
		/// NewValue in ClrObject form, for callers that work with ClrObject values.
		/// </summary>
		[DispId(1)]
		public ClrObject NewValue_
		{ 
			 get
			 {
				  return (ClrObject) _SettingChangingEventArgs.NewValue.AsClrObject();
			 }
			 
		}
		
		
		[DispId(2)]
		public string SettingClass
		{ 
			 get
			 {
				  return _SettingChangingEventArgs.SettingClass;
			 }
			 
		}
		
		
		[DispId(3)]
		public string SettingName
		{ 
			 get
			 {
				  return _SettingChangingEventArgs.SettingName;
			 }
			 
		}
		
		
		[DispId(4)]
		public string SettingKey
		{ 
			 get
			 {
				  return _SettingChangingEventArgs.SettingKey;
			 }
			 
		}
		
		
		/// <summary>
		/// The setter writes into the wrapped arguments rather than a copy, so the cancel choice is
		/// seen by any code holding the same framework arguments.
		/// </summary>
		[DispId(5)]
		public bool Cancel
		{ 
			 get
			 {
				  return _SettingChangingEventArgs.Cancel;
			 }
			 
			 set
			 {
				   _SettingChangingEventArgs.Cancel = value;
			 }
			 
		}
		
		[DispId(6)]
		public override string ToString()
		{
		    return _SettingChangingEventArgs.ToString();
		}
		
		[DispId(7)]
		public override bool Equals(object obj)
		{
		    return _SettingChangingEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
		    return _SettingChangingEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public override int GetHashCode()
		{
		    return _SettingChangingEventArgs.GetHashCode();
		}
		
		/// <summary>
		/// Re-wraps the same arguments as the base CancelEventArgs wrapper.
		/// </summary>
		[DispId(10)]
		public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_SettingChangingEventArgs);
		}

		
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped arguments' type. GetWrappedType below
		/// reports this wrapper's own type.
		/// </summary>
		[DispId(11)]
		public Type GetType()
		{
			return (Type) _SettingChangingEventArgs.GetType();
		}
		
		[DispId(12)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		[DispId(13)]
		public object Unwrap()
		{
			return _SettingChangingEventArgs;
		}
		
		[DispId(14)]
		public IntPtr AsPointer()
		{
			return (IntPtr) VallaRel.Common.ClrUtils.AsPointer(_SettingChangingEventArgs); 
		}
		
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return (ClrObject) VallaRel.Common.ClrUtils.AsClrObject(_SettingChangingEventArgs); 
		}
		
		    
	}
    
}
