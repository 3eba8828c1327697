/*
 * Wraps a System.Configuration.ApplicationSettingsBase for the ClrObject-based interop layer.
 * There is no constructor that creates one; the constructors only take an existing instance.
 * Properties, the indexer and the Reload, Reset, Save and Upgrade calls all forward to the wrapped
 * object. Each of the four events (PropertyChanged, SettingChanging, SettingsLoaded and
 * SettingsSaving) can be subscribed in two ways: with a library delegate, which _EventHandlers
 * tracks, or with a native object plus a function pointer or delegate, which ClrEventCallbacks
 * tracks. A handler has to be removed through the same kind of overload that added it.
 */
using System;
using System.Collections.Generic;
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
	public class ApplicationSettingsBase : IClrObject
	{
		
		/// <summary>
		/// The wrapped settings object, which every member reads or writes.
		/// </summary>
		private System.Configuration.ApplicationSettingsBase _ApplicationSettingsBase;
		/// <summary>
		/// Maps each library delegate passed to an Add_ method to the adapter, or combined
		/// adapters, that was actually subscribed to the framework event. The framework event holds
		/// only adapters, so without this map the matching Remove_ call could not find what to
		/// unsubscribe. One map serves all four events.
		/// </summary>
		private readonly Dictionary<System.Delegate, System.Delegate> _EventHandlers = new Dictionary<System.Delegate, System.Delegate>();
		public ApplicationSettingsBase(System.Configuration.ApplicationSettingsBase applicationSettingsBase)
		{
			_ApplicationSettingsBase = applicationSettingsBase;
		}
		
		/// <summary>
		/// Takes a SettingsBase wrapper, extracts the framework object with ClrUtils.UnWrap and
		/// chains to the wrapping constructor.
		/// </summary>
		public ApplicationSettingsBase(SettingsBase settingsbase):this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.ApplicationSettingsBase>(settingsbase))
		{
		}
		
		public static implicit operator ApplicationSettingsBase(System.Configuration.ApplicationSettingsBase applicationSettingsBase)
		{
			if (applicationSettingsBase != null)
			{
			  return new ApplicationSettingsBase(applicationSettingsBase);
			} 
			return null;
		}
		
		public static implicit operator System.Configuration.ApplicationSettingsBase(ApplicationSettingsBase applicationSettingsBase)
		{
			if (applicationSettingsBase != null) 
			{
			  return applicationSettingsBase._ApplicationSettingsBase;
			} 
			return null;
		}
		
		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator ApplicationSettingsBase(ClrObject rObject)
		{
			if (rObject != null)
			{
				System.Configuration.ApplicationSettingsBase applicationSettingsBase = (System.Configuration.ApplicationSettingsBase) VallaRel.Common.ClrUtils.UnwrapObject(rObject);
				return new ApplicationSettingsBase(applicationSettingsBase);
			} 
			return null;
		}
		
		public static implicit operator ClrObject(ApplicationSettingsBase applicationSettingsBase)
		{
			if (applicationSettingsBase != null) 
			{
			  return applicationSettingsBase._ApplicationSettingsBase.AsClrObject();
			} 
			return null;
		}
		
		
		/// <summary>
		/// The casts on this property and the next three turn the framework results into this
		/// library's wrapper types.
		/// </summary>
		[DispId(0)]
		public SettingsContext Context
		{ 
			 get
			 {
				  return (SettingsContext) _ApplicationSettingsBase.Context;
			 }
			 
		}
		
		
		[DispId(1)]
		public SettingsPropertyCollection Properties
		{ 
			 get
			 {
				  return (SettingsPropertyCollection) _ApplicationSettingsBase.Properties;
			 }
			 
		}
		
		
		[DispId(2)]
		public SettingsPropertyValueCollection PropertyValues
		{ 
			 get
			 {
				  return (SettingsPropertyValueCollection) _ApplicationSettingsBase.PropertyValues;
			 }
			 
		}
		
		
		[DispId(3)]
		public SettingsProviderCollection Providers
		{ 
			 get
			 {
				  return (SettingsProviderCollection) _ApplicationSettingsBase.Providers;
			 }
			 
		}
		
		
		/// <summary>
		/// Read and written straight through on the wrapped object.
		/// </summary>
		[DispId(4)]
		public string SettingsKey
		{ 
			 get
			 {
				  return _ApplicationSettingsBase.SettingsKey;
			 }
			 
			 set
			 {
				   _ApplicationSettingsBase.SettingsKey = value;
			 }
			 
		}
		
		/// <summary>
		/// Forwards by setting name to the wrapped object's indexer. The value is passed as a plain
		/// object, with no unwrapping in either direction.
		/// </summary>
		[DispId(5)]
		public object this[string propertyName] 
		{ 
			get
			{
				return _ApplicationSettingsBase[propertyName]; 
			}
			 
			set
			{
				 _ApplicationSettingsBase[propertyName]  = value; 
			}
			 
		}
		
		
		[DispId(6)]
		public bool IsSynchronized
		{ 
			 get
			 {
				  return _ApplicationSettingsBase.IsSynchronized;
			 }
			 
		}
		
		/// <summary>
		/// Wraps the library delegate in a framework-typed adapter that casts the event arguments
		/// to this library's type before calling it, then subscribes that adapter. A null delegate
		/// is ignored.
		/// </summary>
		[DispId(7)]
		public void Add_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
		{
		    if (Event != null)
		    {
		        System.ComponentModel.PropertyChangedEventHandler handler = (sender, e) => Event(sender, (VallaRel.ComponentModel.PropertyChangedEventArgs) e);
		        // Adding the same handler twice combines both adapters in the map entry, so each
		        // one can be removed.
		        System.Delegate existing;
		        _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? System.Delegate.Combine(existing, handler) : handler;
		        _ApplicationSettingsBase.PropertyChanged += handler;
		    }
		}
		
		/// <summary>
		/// Unsubscribes one adapter for the delegate, the one added most recently. A null delegate,
		/// or one with no entry in the map, is ignored.
		/// </summary>
		[DispId(8)]
		public void Remove_PropertyChanged(VallaRel.ComponentModel.PropertyChangedEventHandler Event)
		{
		    System.Delegate handler;
		    if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		    {
		        // The entry can hold several combined adapters. The last one in the invocation
		        // list is the most recently added.
		        System.Delegate[] list = ((System.Delegate) handler).GetInvocationList();
		        System.ComponentModel.PropertyChangedEventHandler last = (System.ComponentModel.PropertyChangedEventHandler) list[list.Length - 1];
		        _ApplicationSettingsBase.PropertyChanged -= last;
		        // Example: after two adds the entry holds a1+a2. The first remove unsubscribes a2
		        // and keeps a1; the second unsubscribes a1 and drops the key; a third remove finds
		        // nothing and does nothing.
		        if (list.Length > 1) _EventHandlers[Event] = System.Delegate.Remove(handler, last); else _EventHandlers.Remove(Event);
		    }
		}
		
		/// <summary>
		/// Native callback path: ClrEventCallbacks records this registration under the event name
		/// string and _EventHandlers is not touched, so only the IntPtr-based
		/// Remove_PropertyChanged undoes it.
		/// </summary>
		[DispId(9)]
		public void Add_PropertyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _ApplicationSettingsBase, DelphiObject, FunctionPointer);
		}
		
		[DispId(10)]
		public void Remove_PropertyChanged(IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _ApplicationSettingsBase, FunctionPointer);
		}
		
		/// <summary>
		/// Same as above but takes a delegate instead of a function pointer. Undo it with
		/// Remove_PropertyChanged(Delegate).
		/// </summary>
		[DispId(11)]
		public void Add_PropertyChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _ApplicationSettingsBase, DelphiObject, ADelegate);
		}
		
		[DispId(12)]
		public void Remove_PropertyChanged(Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _ApplicationSettingsBase, ADelegate);
		}
		
		/// <summary>
		/// Same adapter scheme as Add_PropertyChanged. The adapter converts the framework arguments
		/// into the SettingChangingEventArgs wrapper, which shares the framework object, so a
		/// handler that sets Cancel changes the framework arguments themselves.
		/// </summary>
		[DispId(13)]
		public void Add_SettingChanging(SettingChangingEventHandler Event)
		{
		    if (Event != null)
		    {
		        System.Configuration.SettingChangingEventHandler handler = (sender, e) => Event(sender, (SettingChangingEventArgs) e);
		        System.Delegate existing;
		        _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? System.Delegate.Combine(existing, handler) : handler;
		        _ApplicationSettingsBase.SettingChanging += handler;
		    }
		}
		
		/// <summary>
		/// Removes the most recently added adapter for this delegate, in the same way as
		/// Remove_PropertyChanged.
		/// </summary>
		[DispId(14)]
		public void Remove_SettingChanging(SettingChangingEventHandler Event)
		{
		    System.Delegate handler;
		    if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		    {
		        System.Delegate[] list = ((System.Delegate) handler).GetInvocationList();
		        System.Configuration.SettingChangingEventHandler last = (System.Configuration.SettingChangingEventHandler) list[list.Length - 1];
		        _ApplicationSettingsBase.SettingChanging -= last;
		        if (list.Length > 1) _EventHandlers[Event] = System.Delegate.Remove(handler, last); else _EventHandlers.Remove(Event);
		    }
		}
		
		/// <summary>
		/// Native registration for SettingChanging, tracked only by ClrEventCallbacks and undone by
		/// the IntPtr-based Remove_SettingChanging.
		/// </summary>
		[DispId(15)]
		public void Add_SettingChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("SettingChanging", _ApplicationSettingsBase, DelphiObject, FunctionPointer);
		}
		
		[DispId(16)]
		public void Remove_SettingChanging(IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("SettingChanging", _ApplicationSettingsBase, FunctionPointer);
		}
		
		[DispId(17)]
		public void Add_SettingChanging(IntPtr DelphiObject, Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("SettingChanging", _ApplicationSettingsBase, DelphiObject, ADelegate);
		}
		
		[DispId(18)]
		public void Remove_SettingChanging(Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("SettingChanging", _ApplicationSettingsBase, ADelegate);
		}
		
		/// <summary>
		/// Same adapter scheme for SettingsLoaded; the arguments are cast to the library's
		/// SettingsLoadedEventArgs type.
		/// </summary>
		[DispId(19)]
		public void Add_SettingsLoaded(SettingsLoadedEventHandler Event)
		{
		    if (Event != null)
		    {
		        System.Configuration.SettingsLoadedEventHandler handler = (sender, e) => Event(sender, (SettingsLoadedEventArgs) e);
		        System.Delegate existing;
		        _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? System.Delegate.Combine(existing, handler) : handler;
		        _ApplicationSettingsBase.SettingsLoaded += handler;
		    }
		}
		
		/// <summary>
		/// Removes the most recently added SettingsLoaded adapter for this delegate; the dictionary
		/// entry is dropped when none remain.
		/// </summary>
		[DispId(20)]
		public void Remove_SettingsLoaded(SettingsLoadedEventHandler Event)
		{
		    System.Delegate handler;
		    if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		    {
		        System.Delegate[] list = ((System.Delegate) handler).GetInvocationList();
		        System.Configuration.SettingsLoadedEventHandler last = (System.Configuration.SettingsLoadedEventHandler) list[list.Length - 1];
		        _ApplicationSettingsBase.SettingsLoaded -= last;
		        if (list.Length > 1) _EventHandlers[Event] = System.Delegate.Remove(handler, last); else _EventHandlers.Remove(Event);
		    }
		}
		
		[DispId(21)]
		public void Add_SettingsLoaded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("SettingsLoaded", _ApplicationSettingsBase, DelphiObject, FunctionPointer);
		}
		
		[DispId(22)]
		public void Remove_SettingsLoaded(IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("SettingsLoaded", _ApplicationSettingsBase, FunctionPointer);
		}
		
		[DispId(23)]
		public void Add_SettingsLoaded(IntPtr DelphiObject, Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("SettingsLoaded", _ApplicationSettingsBase, DelphiObject, ADelegate);
		}
		
		[DispId(24)]
		public void Remove_SettingsLoaded(Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("SettingsLoaded", _ApplicationSettingsBase, ADelegate);
		}
		
		/// <summary>
		/// The SettingsSaving adapter casts its arguments to this library's CancelEventArgs type
		/// before calling the handler.
		/// </summary>
		[DispId(25)]
		public void Add_SettingsSaving(SettingsSavingEventHandler Event)
		{
		    if (Event != null)
		    {
		        System.Configuration.SettingsSavingEventHandler handler = (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs) e);
		        System.Delegate existing;
		        _EventHandlers[Event] = _EventHandlers.TryGetValue(Event, out existing) ? System.Delegate.Combine(existing, handler) : handler;
		        _ApplicationSettingsBase.SettingsSaving += handler;
		    }
		}
		
		[DispId(26)]
		public void Remove_SettingsSaving(SettingsSavingEventHandler Event)
		{
		    System.Delegate handler;
		    if (Event != null && _EventHandlers.TryGetValue(Event, out handler))
		    {
		        System.Delegate[] list = ((System.Delegate) handler).GetInvocationList();
		        System.Configuration.SettingsSavingEventHandler last = (System.Configuration.SettingsSavingEventHandler) list[list.Length - 1];
		        _ApplicationSettingsBase.SettingsSaving -= last;
		        if (list.Length > 1) _EventHandlers[Event] = System.Delegate.Remove(handler, last); else _EventHandlers.Remove(Event);
		    }
		}
		
		/// <summary>
		/// Native registration for SettingsSaving, tracked only by ClrEventCallbacks under the
		/// event name string.
		/// </summary>
		[DispId(27)]
		public void Add_SettingsSaving(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("SettingsSaving", _ApplicationSettingsBase, DelphiObject, FunctionPointer);
		}
		
		[DispId(28)]
		public void Remove_SettingsSaving(IntPtr FunctionPointer)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("SettingsSaving", _ApplicationSettingsBase, FunctionPointer);
		}
		
		[DispId(29)]
		public void Add_SettingsSaving(IntPtr DelphiObject, Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.RegisterEventCallBack("SettingsSaving", _ApplicationSettingsBase, DelphiObject, ADelegate);
		}
		
		[DispId(30)]
		public void Remove_SettingsSaving(Delegate ADelegate)
		{
			    ClrEventCallbacks.Instance.UnRegisterEventCallBack("SettingsSaving", _ApplicationSettingsBase, ADelegate);
		}
		
		[DispId(31)]
		public object GetPreviousVersion(string propertyName)
		{
		    return _ApplicationSettingsBase.GetPreviousVersion(propertyName);
		}
		
		/// <summary>
		/// Returns the same previous value as GetPreviousVersion, converted to ClrObject form.
		/// </summary>
		[DispId(32)]
		public ClrObject GetPreviousVersion_(string propertyName)
		{
		    return (ClrObject) _ApplicationSettingsBase.GetPreviousVersion(propertyName).AsClrObject();
		}
		
		[DispId(33)]
		public void Reload()
		{
		     _ApplicationSettingsBase.Reload(); 
		}
		
		[DispId(34)]
		public void Reset()
		{
		     _ApplicationSettingsBase.Reset(); 
		}
		
		[DispId(35)]
		public void Save()
		{
		     _ApplicationSettingsBase.Save(); 
		}
		
		[DispId(36)]
		public void Upgrade()
		{
		     _ApplicationSettingsBase.Upgrade(); 
		}
		
		/// <summary>
		/// Passes the three wrapper arguments to the framework Initialize, relying on each
		/// wrapper's conversion to its framework type.
		/// </summary>
		[DispId(37)]
		public void Initialize(SettingsContext context, SettingsPropertyCollection properties, SettingsProviderCollection providers)
		{
		     _ApplicationSettingsBase.Initialize(context, properties, providers); 
		}
		
		[DispId(38)]
		public override string ToString()
		{
		    return _ApplicationSettingsBase.ToString();
		}
		
		/// <summary>
		/// The framework Equals is called with the result of ClrUtils.UnwrapObject rather than with
		/// the argument itself.
		/// </summary>
		[DispId(39)]
		public override bool Equals(object obj)
		{
		    return _ApplicationSettingsBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(40)]
		public bool Equals(ClrObject obj)
		{
		    return _ApplicationSettingsBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(41)]
		public override int GetHashCode()
		{
		    return _ApplicationSettingsBase.GetHashCode();
		}
		
		/// <summary>
		/// Re-wraps the same settings object as its SettingsBase wrapper; no new settings object is
		/// created.
		/// </summary>
		[DispId(42)]
		public SettingsBase AsSettingsBase()
		{
			return VallaRel.Common.ClrUtils.Wrap<SettingsBase>(_ApplicationSettingsBase);
		}

		
		[DispId(43)]
		public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>(_ApplicationSettingsBase);
		}

		
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped settings object's type. GetWrappedType
		/// below reports this wrapper's own type.
		/// </summary>
		[DispId(44)]
		public Type GetType()
		{
			return (Type) _ApplicationSettingsBase.GetType();
		}
		
		[DispId(45)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		[DispId(46)]
		public object Unwrap()
		{
			return _ApplicationSettingsBase;
		}
		
		[DispId(47)]
		public IntPtr AsPointer()
		{
			return (IntPtr) VallaRel.Common.ClrUtils.AsPointer(_ApplicationSettingsBase); 
		}
		
		[DispId(48)]
		public ClrObject AsClrObject()
		{
			return (ClrObject) VallaRel.Common.ClrUtils.AsClrObject(_ApplicationSettingsBase); 
		}
		
		    
	}
    
}
