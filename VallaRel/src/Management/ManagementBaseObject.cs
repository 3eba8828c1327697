/*
 * Wraps one System.Management.ManagementBaseObject so that a host outside the CLR can reach it
 * through numbered dispatch members, most of which forward to the single held instance. Implicit
 * conversions move between this wrapper, the raw library object and a ClrObject handle. Incoming
 * values are passed through ClrUtils.UnwrapObject before they reach the held object, except on the
 * indexer. Disposed subscriptions go through the shared ClrEventCallbacks instance, keyed by event
 * name and held object, so an add and its remove must carry the same key to match.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;

using System.Management;

namespace VallaRel.Management
{
    /// <summary>
    /// Wraps a management base object; object-typed results have a trailing-underscore twin that
    /// returns a ClrObject handle.
    /// </summary>
    public class ManagementBaseObject : IClrObject
    {
        /// <summary>
        /// The only state; the members that forward all act on this reference, so every wrapper
        /// made from the same object shares its data.
        /// </summary>
        private System.Management.ManagementBaseObject _ManagementBaseObject;

        /// <summary>
        /// Stores the reference itself without a null check, so a wrapper built around null throws
        /// NullReferenceException on the first member that dereferences the field.
        /// </summary>
        public ManagementBaseObject(System.Management.ManagementBaseObject managementBaseObject)
        {
            _ManagementBaseObject = managementBaseObject;
        }

        /// <summary>
        /// Accepts a Component wrapper and unwraps it to the management type, so other components
        /// fail the cast.
        /// </summary>
        public ManagementBaseObject(VallaRel.ComponentModel.Component component) : this(ClrUtils.UnWrap<System.Management.ManagementBaseObject>(component)) { }

        /// <summary>
        /// Null maps to null; otherwise each conversion allocates a new wrapper, so converting the
        /// same object twice gives two distinct wrapper instances over one object.
        /// </summary>
        public static implicit operator ManagementBaseObject(System.Management.ManagementBaseObject managementBaseObject) { return managementBaseObject != null ? new ManagementBaseObject(managementBaseObject) : null; }

        /// <summary>
        /// Hands back the stored reference, not a copy, so changes made through either side are
        /// seen by both.
        /// </summary>
        public static implicit operator System.Management.ManagementBaseObject(ManagementBaseObject managementBaseObject) { return managementBaseObject != null ? managementBaseObject._ManagementBaseObject as System.Management.ManagementBaseObject : null; }
        
        /// <summary>
        /// The unwrapped handle is cast to the management type, so a handle holding any other type
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator ManagementBaseObject(ClrObject rObject) { return rObject != (ClrObject)null ? new ManagementBaseObject((System.Management.ManagementBaseObject)ClrUtils.UnwrapObject(rObject)) : null; }
        
        /// <summary>
        /// The handle wraps the raw library object, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ManagementBaseObject managementBaseObject) { return managementBaseObject != null ? ClrUtils.AsClrObject(managementBaseObject._ManagementBaseObject) : null; }

		/// <summary>
		/// The cast turns the library's collection into this library's PropertyDataCollection type.
		/// </summary>
		[DispId(0)]
        public VallaRel.Management.PropertyDataCollection Properties { get { return (VallaRel.Management.PropertyDataCollection)_ManagementBaseObject.Properties; } }
		
		/// <summary>
		/// Holds the WMI system properties, whose names begin with two underscores, kept apart from
		/// the class-defined Properties.
		/// </summary>
		[DispId(1)]
        public VallaRel.Management.PropertyDataCollection SystemProperties { get { return (VallaRel.Management.PropertyDataCollection)_ManagementBaseObject.SystemProperties; } }
		
		[DispId(2)]
        public VallaRel.Management.QualifierDataCollection Qualifiers { get { return (VallaRel.Management.QualifierDataCollection)_ManagementBaseObject.Qualifiers; } }
		
		[DispId(3)]
        public VallaRel.Management.ManagementPath ClassPath { get { return (VallaRel.Management.ManagementPath)_ManagementBaseObject.ClassPath; } }
		
		/// <summary>
		/// The indexer reads and writes the named property directly, with no unwrapping of the
		/// assigned value, unlike SetPropertyValue.
		/// </summary>
		[DispId(4)]
        public object this[string propertyName] { get { return _ManagementBaseObject[propertyName]; } set { _ManagementBaseObject[propertyName] = value; } }
		
		/// <summary>
		/// Reads wrap the library site and writes unwrap the given one, so the held object only
		/// ever sees the library's ISite type.
		/// </summary>
		[DispId(5)]
        public VallaRel.ComponentModel.ISite Site { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ManagementBaseObject.Site); } set { _ManagementBaseObject.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }
		
		/// <summary>
		/// Read-only; the container is set by whoever adds the component, not through this wrapper.
		/// </summary>
		[DispId(6)]
        public VallaRel.ComponentModel.IContainer Container { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ManagementBaseObject.Container); } }
		
		/// <summary>
		/// Every call creates a new anonymous delegate, which ClrEventCallbacks keeps for the
		/// remove method.
		/// </summary>
		[DispId(7)]
        public void Add_Disposed(EventHandler Event) { if (Event != null) { _ManagementBaseObject.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ManagementBaseObject, Event, delegate(object sender, System.EventArgs e) { Event.Invoke(sender,e); }); } }
		
		/// <summary>
		/// The delegate built here is a fresh one and is not the one that was subscribed; removal
		/// works only because TakeHandler returns the handler kept under the same name, held object
		/// and Event.
		/// </summary>
		[DispId(8)]
        public void Remove_Disposed(EventHandler Event) { if (Event != null) { _ManagementBaseObject.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ManagementBaseObject, Event, delegate(object sender, System.EventArgs e) { Event.Invoke(sender,e); }); } }

        /// <summary>
        /// The native-host overloads register through ClrEventCallbacks under the event name
        /// "Disposed", keyed by the wrapped object.
        /// </summary>
        [DispId(9)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementBaseObject, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Removal is matched by function pointer alone, with no host object.
        /// </summary>
        [DispId(10)]
        public void Remove_Disposed(System.IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementBaseObject, FunctionPointer); }

        /// <summary>
        /// The Delegate overloads register and remove by delegate rather than by function pointer.
        /// </summary>
        [DispId(11)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementBaseObject, DelphiObject, ADelegate); }

        /// <summary>
        /// Must be given the same delegate instance passed to the matching Add_Disposed for the
        /// registration to be found.
        /// </summary>
        [DispId(12)]
        public void Remove_Disposed(System.Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementBaseObject, ADelegate); } 
		
		/// <summary>
		/// Disposes the held object; this wrapper and any other wrapper over it still point at the
		/// disposed instance afterwards.
		/// </summary>
		[DispId(13)]
        public void Dispose() { _ManagementBaseObject.Dispose(); }
		
		/// <summary>
		/// Returns the raw library copy; converting it through the implicit operator gives a new,
		/// independent wrapper.
		/// </summary>
		[DispId(14)]
        public object Clone() { return _ManagementBaseObject.Clone(); }
		
		[DispId(15)]
        public ClrObject Clone_() { return ClrUtils.AsClrObject(_ManagementBaseObject.Clone()); }
		
		/// <summary>
		/// The value comes back as stored, so embedded objects arrive as library types, not
		/// wrappers.
		/// </summary>
		[DispId(16)]
        public object GetPropertyValue(string propertyName) { return _ManagementBaseObject.GetPropertyValue(propertyName); }
		
		[DispId(17)]
        public ClrObject GetPropertyValue_(string propertyName) { return ClrUtils.AsClrObject(_ManagementBaseObject.GetPropertyValue(propertyName)); }
		
		[DispId(18)]
        public object GetQualifierValue(string qualifierName) { return _ManagementBaseObject.GetQualifierValue(qualifierName); }
		
		[DispId(19)]
        public ClrObject GetQualifierValue_(string qualifierName) { return ClrUtils.AsClrObject(_ManagementBaseObject.GetQualifierValue(qualifierName)); }
		
		/// <summary>
		/// The value is unwrapped first so a wrapper is stored as the object it holds.
		/// </summary>
		[DispId(20)]
        public void SetQualifierValue(string qualifierName, object qualifierValue) { _ManagementBaseObject.SetQualifierValue(qualifierName, ClrUtils.UnwrapObject(qualifierValue)); }
		
		/// <summary>
		/// Chosen by overload resolution when the argument's static type is ClrObject; both
		/// overloads store the unwrapped value.
		/// </summary>
		[DispId(21)]
        public void SetQualifierValue(string qualifierName, ClrObject qualifierValue) { _ManagementBaseObject.SetQualifierValue(qualifierName, ClrUtils.UnwrapObject(qualifierValue)); }
		
		[DispId(22)]
        public object GetPropertyQualifierValue(string propertyName, string qualifierName) { return _ManagementBaseObject.GetPropertyQualifierValue(propertyName, qualifierName); }
		
		[DispId(23)]
        public ClrObject GetPropertyQualifierValue_(string propertyName, string qualifierName) { return ClrUtils.AsClrObject(_ManagementBaseObject.GetPropertyQualifierValue(propertyName, qualifierName)); }
		
		[DispId(24)]
        public void SetPropertyQualifierValue(string propertyName, string qualifierName, object qualifierValue) { _ManagementBaseObject.SetPropertyQualifierValue(propertyName, qualifierName, ClrUtils.UnwrapObject(qualifierValue)); }
		
		[DispId(25)]
        public void SetPropertyQualifierValue(string propertyName, string qualifierName, ClrObject qualifierValue) { _ManagementBaseObject.SetPropertyQualifierValue(propertyName, qualifierName, ClrUtils.UnwrapObject(qualifierValue)); }
		
		/// <summary>
		/// The format selects the text layout, such as MOF or one of the DTD-based XML forms.
		/// </summary>
		[DispId(26)]
        public string GetText(System.Management.TextFormat format) { return _ManagementBaseObject.GetText(format); }
		
		/// <summary>
		/// Unwrapping the argument means a wrapper compares equal to another wrapper, or a raw
		/// object, over the same held instance.
		/// </summary>
		[DispId(27)]
        public override bool Equals(object obj) { return _ManagementBaseObject.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(28)]
        public bool Equals(ClrObject obj) { return _ManagementBaseObject.Equals(ClrUtils.UnwrapObject(obj)); }
		
		/// <summary>
		/// Forwarded so that wrappers equal under Equals also share a hash code, as hashed
		/// collections require.
		/// </summary>
		[DispId(29)]
        public override int GetHashCode() { return _ManagementBaseObject.GetHashCode(); }
		
		/// <summary>
		/// The other wrapper converts to its underlying object through the explicit cast; null
		/// converts to null.
		/// </summary>
		[DispId(30)]
        public bool CompareTo(VallaRel.Management.ManagementBaseObject otherObject, System.Management.ComparisonSettings settings) { return _ManagementBaseObject.CompareTo((System.Management.ManagementBaseObject)otherObject, settings); }
		
		/// <summary>
		/// Both SetPropertyValue overloads unwrap the value, unlike the indexer setter.
		/// </summary>
		[DispId(31)]
        public void SetPropertyValue(string propertyName, object propertyValue) { _ManagementBaseObject.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue)); }
		
		/// <summary>
		/// Mirrors the object overload for arguments typed as ClrObject.
		/// </summary>
		[DispId(32)]
        public void SetPropertyValue(string propertyName, ClrObject propertyValue) { _ManagementBaseObject.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue)); }
		
		/// <summary>
		/// Returns the held object's text, so a wrapper prints the same as the object it holds.
		/// </summary>
		[DispId(33)]
        public override string ToString() { return _ManagementBaseObject.ToString(); }
		
		/// <summary>
		/// The lifetime and ObjRef members pass straight through to the remoting base class.
		/// </summary>
		[DispId(34)]
        public object GetLifetimeService() { return _ManagementBaseObject.GetLifetimeService(); }
		
		/// <summary>
		/// Same call as GetLifetimeService, with the result returned as a handle.
		/// </summary>
		[DispId(35)]
        public ClrObject GetLifetimeService_() { return ClrUtils.AsClrObject(_ManagementBaseObject.GetLifetimeService()); }
		
		[DispId(36)]
        public object InitializeLifetimeService() { return _ManagementBaseObject.InitializeLifetimeService(); }
		
		[DispId(37)]
        public ClrObject InitializeLifetimeService_() { return ClrUtils.AsClrObject(_ManagementBaseObject.InitializeLifetimeService()); }
		
		/// <summary>
		/// The library's ObjRef result is cast to this library's ObjRef type before it is returned.
		/// </summary>
		[DispId(38)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) { return (VallaRel.Runtime.Remoting.ObjRef)_ManagementBaseObject.CreateObjRef((System.Type)requestedType); }
		
		/// <summary>
		/// The As... methods rewrap the same object as one of its base types or interfaces.
		/// </summary>
		[DispId(39)]
        public VallaRel.ComponentModel.Component AsComponent() { return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_ManagementBaseObject); }
		
		[DispId(40)]
        public VallaRel.ComponentModel.IComponent AsIComponent() { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ManagementBaseObject); }
		
		[DispId(41)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_ManagementBaseObject); }
		
		[DispId(42)]
        public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_ManagementBaseObject); }
		
		[DispId(43)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ManagementBaseObject); }
		
		/// <summary>
		/// Returns the wrapped object's type; GetWrappedType returns this wrapper's type.
		/// </summary>
		[DispId(44)]
        public Type GetType() { return (System.Type)_ManagementBaseObject.GetType(); }
		
		/// <summary>
		/// GetType above hides rather than overrides object.GetType, because GetType is not
		/// virtual; a call through an object-typed reference therefore still reaches object.GetType
		/// and yields this wrapper's type, as this method does explicitly.
		/// </summary>
		[DispId(45)]
        public Type GetWrappedType() { return (System.Type)base.GetType(); }
		
		/// <summary>
		/// Returns the held reference as object, the same value the cast operator to the library
		/// type yields.
		/// </summary>
		[DispId(46)]
        public object Unwrap() { return _ManagementBaseObject; }
		
		/// <summary>
		/// The pointer comes from ClrUtils for the held object, not for this wrapper.
		/// </summary>
		[DispId(47)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ManagementBaseObject); }
		
		/// <summary>
		/// Matches the implicit ClrObject conversion except for its null check, which is not needed
		/// because this is never null inside an instance method.
		/// </summary>
		[DispId(48)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ManagementBaseObject); }
    }
}
