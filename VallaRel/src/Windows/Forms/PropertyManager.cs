/*
 * Wraps a WinForms PropertyManager, which binds the properties of a single object, so it can be
 * driven through COM dispatch. All state lives in the wrapped _PropertyManager. The wrapper
 * forwards each property and method to it, and implicit operators convert to and from the
 * framework type and ClrObject. Each of the five events offers three add/remove pairs: a VallaRel
 * handler adapted by a lambda, a DelphiObject with a raw function pointer, and a DelphiObject with
 * a Delegate. All of them are recorded in ClrEventCallbacks under the event name and the wrapped
 * manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel;


namespace VallaRel.Windows.Forms
{
    public class PropertyManager : IClrObject
    {
        /// <summary>
        /// The framework manager behind every member; no member checks it for null, so it must be
        /// set before use.
        /// </summary>
        private System.Windows.Forms.PropertyManager _PropertyManager;

        public PropertyManager(System.Windows.Forms.PropertyManager propertyManager)
        {
            _PropertyManager = propertyManager;
        }

        /// <summary>
        /// Creates a fresh framework PropertyManager that has not yet been given a data source.
        /// </summary>
        public PropertyManager()
        {
            _PropertyManager = new System.Windows.Forms.PropertyManager();
        }
        /// <summary>
        /// Turns a BindingManagerBase wrapper into a PropertyManager wrapper: ClrUtils.UnWrap
        /// supplies the framework object, which then goes through the wrapping constructor above.
        /// </summary>
        public PropertyManager(BindingManagerBase bindingmanagerbase) :this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.PropertyManager>(bindingmanagerbase)) { }

        /// <summary>
        /// Both framework conversions map null to null, so a null on either side never yields a
        /// wrapper around nothing.
        /// </summary>
        public static implicit operator PropertyManager(System.Windows.Forms.PropertyManager propertyManager)
        {
            return propertyManager == null ? null : new PropertyManager(propertyManager);
        }
        
        public static implicit operator System.Windows.Forms.PropertyManager(PropertyManager propertyManager)
        {
            return propertyManager == null ? null : propertyManager._PropertyManager;
        }

        /// <summary>
        /// The value from ClrUtils.UnwrapObject is cast to the framework PropertyManager, which
        /// throws InvalidCastException if it is some other type.
        /// </summary>
        public static implicit operator PropertyManager(ClrObject rObject)
        {
            return rObject == null ? null : new PropertyManager((System.Windows.Forms.PropertyManager)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(PropertyManager propertyManager)
        {
            return propertyManager == null ? null : ClrUtils.AsClrObject(propertyManager._PropertyManager);
        }

        [DispId(0)]
        public object Current
        {
            get
            {
                return _PropertyManager.Current;
            }
        }
        /// <summary>
        /// Returns the same value as Current, but passed through ClrUtils.AsClrObject so dispatch
        /// callers get a ClrObject handle instead of a raw object.
        /// </summary>
        [DispId(1)]
        public ClrObject Current_
        {
            get
            {
                return ClrUtils.AsClrObject(_PropertyManager.Current);
            }
        }

        /// <summary>
        /// A framework PropertyManager manages one object, so Position reads as 0 and assigning it
        /// has no effect; the setter is forwarded even so.
        /// </summary>
        [DispId(2)]
        public int Position
        {
            get
            {
                return _PropertyManager.Position;
            }
            set
            {
                _PropertyManager.Position = value;
            }
        }

        /// <summary>
        /// A framework PropertyManager binds one object rather than a list, so this reports 1.
        /// </summary>
        [DispId(3)]
        public int Count
        {
            get
            {
                return _PropertyManager.Count;
            }
        }

        [DispId(4)]
        public BindingsCollection Bindings
        {
            get
            {
                return _PropertyManager.Bindings;
            }
        }

        /// <summary>
        /// Reflects the state that SuspendBinding and ResumeBinding change on the wrapped manager.
        /// </summary>
        [DispId(5)]
        public bool IsBindingSuspended
        {
            get
            {
                return _PropertyManager.IsBindingSuspended;
            }
        }

        [DispId(6)]
        public void Add_BindingComplete(BindingCompleteEventHandler Event)
        {
            // The lambda is the handler actually attached; it casts the framework arguments to the
            // VallaRel BindingCompleteEventArgs before calling the host handler.
            if (Event != null) _PropertyManager.BindingComplete += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _PropertyManager, Event, (object sender, System.Windows.Forms.BindingCompleteEventArgs e) => { Event.Invoke(sender, (BindingCompleteEventArgs)e); });
        }
        [DispId(7)]
        public void Remove_BindingComplete(BindingCompleteEventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_BindingComplete subscribed for
            // this handler, so this detaches it.
            if (Event != null) _PropertyManager.BindingComplete -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _PropertyManager, Event, (object sender, System.Windows.Forms.BindingCompleteEventArgs e) => { Event.Invoke(sender, (BindingCompleteEventArgs)e); });
        }
        /// <summary>
        /// The unmanaged subscription records DelphiObject and FunctionPointer under
        /// "BindingComplete" and the wrapped manager; Remove_BindingComplete(IntPtr) undoes it
        /// using the pointer alone.
        /// </summary>
        [DispId(8)]
        public void Add_BindingComplete(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _PropertyManager, DelphiObject, FunctionPointer);
        }
        [DispId(9)]
        public void Remove_BindingComplete(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _PropertyManager, FunctionPointer);
        }

        /// <summary>
        /// A managed alternative to the pointer form; detach it by passing the same Delegate to
        /// Remove_BindingComplete(Delegate).
        /// </summary>
        [DispId(10)]
        public void Add_BindingComplete(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _PropertyManager, DelphiObject, ADelegate);
        }
        [DispId(11)]
        public void Remove_BindingComplete( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _PropertyManager, ADelegate);
        }
        /// <summary>
        /// A null handler is ignored. The adapter lambda is what gets attached, not Event, so
        /// detaching must go through Remove_CurrentChanged. The string "CurrentChanged" is part of
        /// the lookup key, so it must read the same in both methods.
        /// </summary>
        [DispId(12)]
        public void Add_CurrentChanged(EventHandler Event)
        {
            if (Event != null) _PropertyManager.CurrentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentChanged", _PropertyManager, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
        }
        [DispId(13)]
        public void Remove_CurrentChanged(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_CurrentChanged subscribed for this
            // handler, so this detaches it.
            if (Event != null) _PropertyManager.CurrentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentChanged", _PropertyManager, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
        }
        /// <summary>
        /// The pointer and Delegate forms of CurrentChanged follow the BindingComplete pattern;
        /// each remove must use the event string of its add.
        /// </summary>
        [DispId(14)]
        public void Add_CurrentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _PropertyManager, DelphiObject, FunctionPointer);
        }
        [DispId(15)]
        public void Remove_CurrentChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _PropertyManager, FunctionPointer);
        }

        [DispId(16)]
        public void Add_CurrentChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _PropertyManager, DelphiObject, ADelegate);
        }
        [DispId(17)]
        public void Remove_CurrentChanged( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _PropertyManager, ADelegate);
        }
        /// <summary>
        /// CurrentItemChanged uses the same three add/remove shapes as CurrentChanged, keyed by its
        /// own event string.
        /// </summary>
        [DispId(18)]
        public void Add_CurrentItemChanged(EventHandler Event)
        {
            if (Event != null) _PropertyManager.CurrentItemChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentItemChanged", _PropertyManager, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
        }
        [DispId(19)]
        public void Remove_CurrentItemChanged(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_CurrentItemChanged subscribed for
            // this handler, so this detaches it.
            if (Event != null) _PropertyManager.CurrentItemChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentItemChanged", _PropertyManager, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
        }
        [DispId(20)]
        public void Add_CurrentItemChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _PropertyManager, DelphiObject, FunctionPointer);
        }
        [DispId(21)]
        public void Remove_CurrentItemChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _PropertyManager, FunctionPointer);
        }

        [DispId(22)]
        public void Add_CurrentItemChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _PropertyManager, DelphiObject, ADelegate);
        }
        [DispId(23)]
        public void Remove_CurrentItemChanged( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _PropertyManager, ADelegate);
        }
        [DispId(24)]
        public void Add_DataError(BindingManagerDataErrorEventHandler Event)
        {
            // Arguments are cast to the VallaRel BindingManagerDataErrorEventArgs so the host
            // handler receives the wrapper type.
            if (Event != null) _PropertyManager.DataError += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", _PropertyManager, Event, (object sender, System.Windows.Forms.BindingManagerDataErrorEventArgs e) => { Event.Invoke(sender, (BindingManagerDataErrorEventArgs)e); });
        }
        [DispId(25)]
        public void Remove_DataError(BindingManagerDataErrorEventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_DataError subscribed for this
            // handler, so this detaches it.
            if (Event != null) _PropertyManager.DataError -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", _PropertyManager, Event, (object sender, System.Windows.Forms.BindingManagerDataErrorEventArgs e) => { Event.Invoke(sender, (BindingManagerDataErrorEventArgs)e); });
        }
        /// <summary>
        /// Unmanaged DataError subscription, removed later by FunctionPointer alone.
        /// </summary>
        [DispId(26)]
        public void Add_DataError(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _PropertyManager, DelphiObject, FunctionPointer);
        }
        [DispId(27)]
        public void Remove_DataError(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _PropertyManager, FunctionPointer);
        }

        [DispId(28)]
        public void Add_DataError(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _PropertyManager, DelphiObject, ADelegate);
        }
        [DispId(29)]
        public void Remove_DataError( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _PropertyManager, ADelegate);
        }
        /// <summary>
        /// A null handler is ignored; otherwise the stored adapter lambda is attached, and
        /// Remove_PositionChanged fetches it again to detach it.
        /// </summary>
        [DispId(30)]
        public void Add_PositionChanged(EventHandler Event)
        {
            if (Event != null) _PropertyManager.PositionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PositionChanged", _PropertyManager, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
        }
        [DispId(31)]
        public void Remove_PositionChanged(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_PositionChanged subscribed for
            // this handler, so this detaches it.
            if (Event != null) _PropertyManager.PositionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PositionChanged", _PropertyManager, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
        }
        /// <summary>
        /// The pointer and Delegate forms of PositionChanged are registered under "PositionChanged"
        /// and the wrapped manager, like the other events.
        /// </summary>
        [DispId(32)]
        public void Add_PositionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _PropertyManager, DelphiObject, FunctionPointer);
        }
        [DispId(33)]
        public void Remove_PositionChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _PropertyManager, FunctionPointer);
        }

        [DispId(34)]
        public void Add_PositionChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _PropertyManager, DelphiObject, ADelegate);
        }
        [DispId(35)]
        public void Remove_PositionChanged( Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _PropertyManager, ADelegate);
        }
        /// <summary>
        /// Suspension is tracked by the framework manager; pair this with ResumeBinding, and read
        /// IsBindingSuspended to see the state in between.
        /// </summary>
        [DispId(36)]
        public void SuspendBinding()
        {
            _PropertyManager.SuspendBinding();
        }
        [DispId(37)]
        public void ResumeBinding()
        {
            _PropertyManager.ResumeBinding();
        }
        /// <summary>
        /// Discards any pending edit on the bound object; EndCurrentEdit below commits it instead.
        /// </summary>
        [DispId(38)]
        public void CancelCurrentEdit()
        {
            _PropertyManager.CancelCurrentEdit();
        }
        [DispId(39)]
        public void EndCurrentEdit()
        {
            _PropertyManager.EndCurrentEdit();
        }
        /// <summary>
        /// A framework PropertyManager throws NotSupportedException here because one bound object
        /// has no list to add to; the wrapper does not catch it.
        /// </summary>
        [DispId(40)]
        public void AddNew()
        {
            _PropertyManager.AddNew();
        }
        /// <summary>
        /// Throws NotSupportedException for a framework PropertyManager, for the same reason as
        /// AddNew, whatever the index.
        /// </summary>
        [DispId(41)]
        public void RemoveAt(int index)
        {
            _PropertyManager.RemoveAt(index);
        }
        [DispId(42)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetItemProperties()
        {
            // The framework collection is returned as the VallaRel PropertyDescriptorCollection
            // type.
            return _PropertyManager.GetItemProperties();
        }
        [DispId(43)]
        public override string ToString()
        {
            return _PropertyManager.ToString();
        }
        /// <summary>
        /// obj is first passed through ClrUtils.UnwrapObject, so the framework object's Equals
        /// decides the result against whatever that call yields, not against wrapper identity.
        /// </summary>
        [DispId(44)]
        public override bool Equals(object obj)
        {
            return _PropertyManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The overload for ClrObject arguments, unwrapped the same way before comparing.
        /// </summary>
        [DispId(45)]
        public bool Equals(ClrObject obj)
        {
            return _PropertyManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the wrapped manager, so hash codes follow the same object that Equals
        /// compares.
        /// </summary>
        [DispId(46)]
        public override int GetHashCode()
        {
            return _PropertyManager.GetHashCode();
        }

        /// <summary>
        /// Passes the wrapped manager to ClrUtils.Wrap to get a wrapper typed as
        /// BindingManagerBase, the opposite direction to the BindingManagerBase constructor.
        /// </summary>
        [DispId(47)]
        public BindingManagerBase AsBindingManagerBase()
        {
            return ClrUtils.Wrap<BindingManagerBase>(_PropertyManager);
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped framework manager as a
        /// VallaRel.Type.
        /// </summary>
        [DispId(48)]
        public new VallaRel.Type GetType()
        {
            return _PropertyManager.GetType();
        }

        /// <summary>
        /// base.GetType() gives the type of this wrapper class, not the type of the wrapped
        /// manager.
        /// </summary>
        [DispId(49)]
        public new System.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(50)]
        public new  object Unwrap()
        {
            return _PropertyManager;
        }

        /// <summary>
        /// AsPointer and AsClrObject pass the wrapped manager to ClrUtils, not this wrapper.
        /// </summary>
        [DispId(51)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyManager);
        }

        [DispId(52)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyManager);
        }         
    }
}
