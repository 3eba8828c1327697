/*
 * Wraps one System.Drawing.Design.ToolboxItem so a host works only with VallaRel types, and every
 * member forwards to that single held item. Arguments are unwrapped to framework types before each
 * call, and results are wrapped or implicitly converted back. The conversion operators map both
 * ways and turn null into null. Event subscriptions go through the shared
 * ClrEventCallbacks.Instance, keyed by event name and the inner item: managed handlers are adapted
 * by lambdas, and native callers register an object pointer with a function pointer or a delegate.
 * The DispId numbers give each member a fixed dispatch id.
 */
using System;

namespace VallaRel.Drawing.Design
{
    public class ToolboxItem : IClrObject
    {
        /// <summary>
        /// The framework item that holds all state; the wrapper keeps nothing else, so several
        /// wrappers around one item share that item's properties and subscriptions.
        /// </summary>
        private System.Drawing.Design.ToolboxItem _ToolboxItem;

        public ToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem)
        {
            _ToolboxItem = toolboxItem;
        }
        public ToolboxItem()
        {
            _ToolboxItem = new System.Drawing.Design.ToolboxItem();
        }
        public ToolboxItem(Type toolType)
        {
            _ToolboxItem = new System.Drawing.Design.ToolboxItem(toolType);
        }
        /// <summary>
        /// A new wrapper is built on every conversion, so converting the same item twice gives two
        /// distinct wrappers; they still compare equal through Equals, which compares the inner
        /// items.
        /// </summary>
        public static implicit operator ToolboxItem(System.Drawing.Design.ToolboxItem toolboxItem)
        {
            if (toolboxItem != null)
                return new ToolboxItem(toolboxItem);
            return null;
        }
        /// <summary>
        /// Hands back the held field itself, so changes made through the returned framework object
        /// are visible through this wrapper.
        /// </summary>
        public static implicit operator System.Drawing.Design.ToolboxItem(ToolboxItem toolboxItem)
        {
            if (toolboxItem != null)
                return toolboxItem._ToolboxItem;
            return null;
        }
        /// <summary>
        /// The result of UnwrapObject is cast directly to the framework ToolboxItem, so a ClrObject
        /// holding any other type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator ToolboxItem(VallaRel.ClrObject rObject) { return (rObject != null) ? new ToolboxItem((System.Drawing.Design.ToolboxItem)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator VallaRel.ClrObject(ToolboxItem toolboxItem) { return (toolboxItem != null) ? VallaRel.Common.ClrUtils.AsClrObject(toolboxItem._ToolboxItem) : null; }
		/// <summary>
		/// Each member's DispId is what dispatch callers bind to, so renumbering or reordering
		/// members changes which member an existing host reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public VallaRel.Reflection.AssemblyName AssemblyName
		{
			// No explicit wrapping happens here; the getter and setter compile only because
			// implicit conversions exist between the framework AssemblyName and the VallaRel type.
			get { return _ToolboxItem.AssemblyName; }
			set { _ToolboxItem.AssemblyName = value; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public VallaRel.Reflection.AssemblyNameArray DependentAssemblies
		{
			get { return _ToolboxItem.DependentAssemblies; }
			set { _ToolboxItem.DependentAssemblies = value; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public VallaRel.Drawing.Bitmap Bitmap
		{
			get { return _ToolboxItem.Bitmap; }
			set { _ToolboxItem.Bitmap = value; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public string Company
		{
			get { return _ToolboxItem.Company; }
			set { _ToolboxItem.Company = value; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public string ComponentType
		{
			// Only a getter is exposed, so hosts can read this value but not assign it through the
			// wrapper.
			get { return _ToolboxItem.ComponentType; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public string Description
		{
			get { return _ToolboxItem.Description; }
			set { _ToolboxItem.Description = value; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public string DisplayName
		{
			get { return _ToolboxItem.DisplayName; }
			set { _ToolboxItem.DisplayName = value; }
		}
		/// <summary>
		/// The collection is wrapped on read and unwrapped on write, so hosts only ever see
		/// VallaRel types while the item keeps framework types.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public VallaRel.Collections.ICollection Filter
		{
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ToolboxItem.Filter); }
			set { _ToolboxItem.Filter = VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>(value); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public bool IsTransient
		{
			get { return _ToolboxItem.IsTransient; }
			set { _ToolboxItem.IsTransient = value; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public bool Locked
		{
			// Read-only here; calling Lock is the only way to change this value through this
			// wrapper.
			get { return _ToolboxItem.Locked; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public VallaRel.Collections.IDictionary Properties
		{
			// Only a getter is exposed: hosts receive a wrapped view of the item's dictionary but
			// cannot replace the dictionary itself.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ToolboxItem.Properties); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public string TypeName
		{
			get { return _ToolboxItem.TypeName; }
			set { _ToolboxItem.TypeName = value; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public string Version
		{
			get { return _ToolboxItem.Version; }
		}
		/// <summary>
		/// The host handler is wrapped in a lambda that casts the framework event args to the
		/// VallaRel args type before calling it. A null handler is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public void Add_ComponentsCreated(VallaRel.Drawing.Design.ToolboxComponentsCreatedEventHandler Event)
		{
			// The adapter lambda captures Event and casts the framework args to the VallaRel args
			// type. KeepHandler receives the event name, the item, the host handler and the
			// adapter, and the delegate it returns is the one subscribed.
			if(Event != null) _ToolboxItem.ComponentsCreated += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Design.ToolboxComponentsCreatedEventHandler>("ComponentsCreated", _ToolboxItem, Event, ((sender, e) => { Event(sender, (VallaRel.Drawing.Design.ToolboxComponentsCreatedEventArgs)e); }));
		}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public void Remove_ComponentsCreated(VallaRel.Drawing.Design.ToolboxComponentsCreatedEventHandler Event)
		{
			// The lambda built here is a new closure that would not compare equal to the one built
			// when adding, so removal depends on the delegate that TakeHandler returns for the
			// same name, item and host handler.
			if(Event != null) _ToolboxItem.ComponentsCreated -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Design.ToolboxComponentsCreatedEventHandler>("ComponentsCreated", _ToolboxItem, Event, ((sender, e) => { Event(sender, (VallaRel.Drawing.Design.ToolboxComponentsCreatedEventArgs)e); }));
		}
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public void Add_ComponentsCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native callers pass an object pointer and a function pointer; unlike the managed
			// overload there is no null check before registration.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreated", _ToolboxItem, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public void Remove_ComponentsCreated(IntPtr FunctionPointer)
		{
			// Unregistration takes only the function pointer, together with the event name and
			// item; the object pointer given at registration is not needed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreated", _ToolboxItem, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public void Add_ComponentsCreated(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// Same registration as the pointer overload, except that the callback is an arbitrary
			// delegate rather than a raw function pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreated", _ToolboxItem, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void Remove_ComponentsCreated(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreated", _ToolboxItem, ADelegate);
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public void Add_ComponentsCreating(VallaRel.Drawing.Design.ToolboxComponentsCreatingEventHandler Event)
		{
			// Follows the same KeepHandler pattern as ComponentsCreated, keyed by
			// "ComponentsCreating", with the args cast to the creating-args type.
			if(Event != null) _ToolboxItem.ComponentsCreating += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Design.ToolboxComponentsCreatingEventHandler>("ComponentsCreating", _ToolboxItem, Event, ((sender, e) => { Event(sender, (VallaRel.Drawing.Design.ToolboxComponentsCreatingEventArgs)e); }));
		}
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public void Remove_ComponentsCreating(VallaRel.Drawing.Design.ToolboxComponentsCreatingEventHandler Event)
		{
			// As with ComponentsCreated, removal relies on what TakeHandler returns, not on the
			// freshly built lambda.
			if(Event != null) _ToolboxItem.ComponentsCreating -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Design.ToolboxComponentsCreatingEventHandler>("ComponentsCreating", _ToolboxItem, Event, ((sender, e) => { Event(sender, (VallaRel.Drawing.Design.ToolboxComponentsCreatingEventArgs)e); }));
		}
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public void Add_ComponentsCreating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreating", _ToolboxItem, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public void Remove_ComponentsCreating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreating", _ToolboxItem, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public void Add_ComponentsCreating(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreating", _ToolboxItem, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public void Remove_ComponentsCreating(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreating", _ToolboxItem, ADelegate);
		}
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public VallaRel.ComponentModel.IComponentArray CreateComponents()
		{
			// The framework result is converted implicitly to the VallaRel component array type on
			// return.
			return _ToolboxItem.CreateComponents();
		}
		/// <summary>
		/// The host is unwrapped to the framework interface before the call, so a VallaRel wrapper
		/// never reaches the framework.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public VallaRel.ComponentModel.IComponentArray CreateComponents(VallaRel.ComponentModel.Design.IDesignerHost host)
		{
			return _ToolboxItem.CreateComponents(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
		}
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public VallaRel.ComponentModel.IComponentArray CreateComponents(VallaRel.ComponentModel.Design.IDesignerHost host, VallaRel.Collections.IDictionary defaultValues)
		{
			// Both the host and the default-values dictionary are unwrapped before the call.
			return _ToolboxItem.CreateComponents(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host), VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public override bool Equals(object obj)
		{
			// Unwrapping obj first lets this wrapper compare equal to the raw framework item or to
			// another wrapper around it, as decided by the item's own Equals.
			return _ToolboxItem.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ToolboxItem.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public override int GetHashCode()
		{
			// Hashes the inner item, so it stays consistent with Equals, which also compares inner
			// items.
			return _ToolboxItem.GetHashCode();
		}
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public VallaRel.Type GetType(VallaRel.ComponentModel.Design.IDesignerHost host)
		{
			// This overload takes a designer host, which is unwrapped first; the parameterless
			// GetType below is a separate member.
			return _ToolboxItem.GetType(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
		}
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public void Initialize(VallaRel.Type type)
		{
			// The VallaRel.Type argument is passed straight through, relying on an implicit
			// conversion to System.Type.
			_ToolboxItem.Initialize(type);
		}
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public void Lock()
		{
			_ToolboxItem.Lock();
		}
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public override string ToString()
		{
			return _ToolboxItem.ToString();
		}
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			// Exposes the same inner item under the ISerializable interface by wrapping it again.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ToolboxItem);
		}
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public new VallaRel.Type GetType()
		{
			// Uses new to hide object.GetType for callers typed as this wrapper: it reports the
			// runtime type of the inner item, converted to VallaRel.Type.
			return _ToolboxItem.GetType();
		}
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public VallaRel.Type GetWrappedType()
		{
			// base.GetType here returns the runtime type of this wrapper class, not the type of
			// the inner item.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public object Unwrap()
		{
			// Returns the raw framework item with no wrapping.
			return _ToolboxItem;
		}
		/// <summary>
		/// Both helpers act on the inner item, not on this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public IntPtr AsPointer()
			{ return VallaRel.Common.ClrUtils.AsPointer(_ToolboxItem); }
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public VallaRel.ClrObject AsClrObject()
			{ return VallaRel.Common.ClrUtils.AsClrObject(_ToolboxItem); }
	}
}
