using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Represents a Windows timer control.
    /// </summary>
    public class Timer : IClrObject
    {
        //the class that this wrapper is wrapping
        private System.Windows.Forms.Timer _Timer;

        public Timer(System.Windows.Forms.Timer timer)
        {
            // No null check is made here. A null timer is stored as is, and every member that uses
            // it then throws NullReferenceException.
            _Timer = timer;
        }

        public Timer() : this(new System.Windows.Forms.Timer()) { }

        /// <summary>
        /// The timer is created inside the unwrapped container, so disposing that container also
        /// disposes the timer.
        /// </summary>
        public Timer(IContainer container) : this(new System.Windows.Forms.Timer(ClrUtils.UnWrap<System.ComponentModel.IContainer>(container))) { }

        /// <summary>
        /// The component must wrap a System.Windows.Forms.Timer. Whatever UnWrap returns is stored
        /// as the wrapped timer.
        /// </summary>
        public Timer(Component component) : this(ClrUtils.UnWrap<System.Windows.Forms.Timer>(component)) { }

        #region Conversions

        /// <summary>
        /// Every conversion builds a fresh wrapper, so two wrappers can share one timer. Compare
        /// them with Equals, which looks at the wrapped timer, and not with reference equality.
        /// </summary>
        public static implicit operator Timer(System.Windows.Forms.Timer timer)
        {
            if (timer != null)
                return new Timer(timer);
            return null;
        }

        public static implicit operator System.Windows.Forms.Timer(Timer timer)
        {
            if (timer != null)
                return timer._Timer;
            return null;
        }

        public static implicit operator Timer(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds anything other than a
            // System.Windows.Forms.Timer, so a mismatched object fails here and not at first use.
            if (rObject != null)
                return new Timer((System.Windows.Forms.Timer)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Timer timer)
        {
            if (timer != null)
                return ClrUtils.AsClrObject(timer._Timer);
            return null;
        }

        #endregion Conversions

        #region Properties

        /// <summary>
        /// Gets or sets the object that contains data about the control.
        /// </summary>
        [DispId(0)]
        public object Tag { get { return _Timer.Tag; } set { _Timer.Tag = value; } }

        /// <summary>
        /// Gets or sets the object that contains data about the control.
        /// </summary>
        [DispId(1)]
        public ClrObject Tag_ { get { return ClrUtils.AsClrObject(_Timer.Tag); } set { _Timer.Tag = ClrUtils.UnwrapObject(value); } }

        /// <summary>
        /// Gets or sets a value indicating whether the Timer is running.
        /// </summary>
        [DispId(2)]
        public bool Enabled { get { return _Timer.Enabled; } set { _Timer.Enabled = value; } }

        /// <summary>
        /// Gets or sets the time, in milliseconds, between Tick events.
        /// </summary>
        [DispId(3)]
        public int Interval { get { return _Timer.Interval; } set { _Timer.Interval = value; } }

        /// <summary>
        /// Gets or sets the System.ComponentModel.ISite of the control.
        /// </summary>
        [DispId(4)]
        public ISite Site { get { return ClrUtils.Wrap<ISite>(_Timer.Site); } set { _Timer.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

        /// <summary>
        /// Gets the container for the Timer component.
        /// </summary>
        [DispId(5)]
        public IContainer Container { get { return ClrUtils.Wrap<IContainer>(_Timer.Container); } }

        #endregion Properties

        #region Events

        /// <summary>
        /// Occurs when the specified timer interval has elapsed and the timer is enabled.
        /// </summary>
        [DispId(6)]
        public void Add_Tick(EventHandler Event)
        {
            // A null handler is ignored rather than subscribed. The sender passed on is the
            // wrapped timer, not this wrapper.
            if (Event != null)
                _Timer.Tick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Tick", _Timer, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        /// <summary>
        /// Occurs when the specified timer interval has elapsed and the timer is enabled.
        /// </summary>
        [DispId(7)]
        public void Remove_Tick(EventHandler Event)
        {
            if (Event != null)
                _Timer.Tick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Tick", _Timer, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        ///<summary>
        ///Registers event handler with the event sincs to a delphi objects method Tick.
        ///</summary>
        [DispId(8)]
        public void Add_Tick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name must match the event on System.Windows.Forms.Timer exactly, because
            // it is passed to the callback registry as a plain string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Tick", _Timer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters event handler with the event sincs to a delphi objects method Tick.
        /// </summary>
        [DispId(9)]
        public void Remove_Tick(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration to remove, so it must be the
            // same pointer that was given when adding.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Tick", _Timer, FunctionPointer);
        }

        ///<summary>
        ///Registers event handler with the event sincs to a delphi objects method Tick.
        ///</summary>
        [DispId(10)]
        public void Add_Tick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The same event-name rule applies as for the pointer overload. Here the callback is a
            // delegate instead of a raw function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Tick", _Timer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters event handler with the event sincs to a delphi objects method Tick.
        /// </summary>
        [DispId(11)]
        public void Remove_Tick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Tick", _Timer, ADelegate);
        }

        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose() method.
        /// </summary>
        [DispId(12)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _Timer.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Timer, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose() method.
        /// </summary>
        [DispId(13)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _Timer.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Timer, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        ///<summary>
        ///Registers event handler with the event sincs to a delphi objects method Disposed.
        ///</summary>
        [DispId(14)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name is "Disposed", matching the component event, so the callback fires
            // when the wrapped timer is disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Timer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters event handler with the event sincs to a delphi objects method Disposed.
        /// </summary>
        [DispId(15)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Timer, FunctionPointer);
        }

        ///<summary>
        ///Registers event handler with the event sincs to a delphi objects method Disposed.
        ///</summary>
        [DispId(16)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Timer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters event handler with the event sincs to a delphi objects method Disposed.
        /// </summary>
        [DispId(17)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Timer, ADelegate);
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Starts the timer.
        /// </summary>
        [DispId(18)]
        public void Start()
        {
            // This has the same effect as setting Enabled to true, and Stop matches setting it to
            // false.
            _Timer.Start();
        }

        /// <summary>
        /// Stops the timer.
        /// </summary>
        [DispId(19)]
        public void Stop()
        {
            _Timer.Stop();
        }

        #region inherited

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        [DispId(20)]
        public override string ToString()
        {
            // This is the wrapper's own ToString, not the wrapped timer's, so it gives this
            // wrapper's type name.
            return base.ToString();
        }

        /// <summary>
        /// Releases all resources used by the System.ComponentModel.Component.
        /// </summary>
        [DispId(21)]
        public void Dispose()
        {
            // The wrapper keeps its reference to the disposed timer, so members called after this
            // act on a disposed component.
            _Timer.Dispose();
        }

        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance.</returns>
        [DispId(22)]
        public object GetLifetimeService()
        {
            return _Timer.GetLifetimeService();
        }

        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance.</returns>
        [DispId(23)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Timer.GetLifetimeService());
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance. This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to the value of the LeaseManagerPollTime property.</returns>
        [DispId(24)]
        public object InitializeLifetimeService()
        {
            return _Timer.InitializeLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>An object of type System.Runtime.Remoting.Lifetime.ILease used to control the lifetime policy for this instance. This is the current lifetime service object for this instance if one exists; otherwise, a new lifetime service object initialized to the value of the LeaseManagerPollTime property.</returns>
        [DispId(25)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Timer.InitializeLifetimeService());
        }

        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        /// <param name="requestedType">The System.Type of the object that the new System.Runtime.Remoting.ObjRef instance references.</param>
        /// <returns>Information required to generate a proxy.</returns>
        [DispId(26)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)_Timer.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object. 
        /// </summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        [DispId(27)]
        public override bool Equals(object obj)
        {
            // Equality is the wrapped timer's equality. The argument is unwrapped first, so a
            // wrapper, a ClrObject or a bare timer for the same instance all compare equal.
            return _Timer.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified ClrObject is equal to the current ClrObject. 
        /// </summary>
        /// <param name="obj">The ClrObject to compare with the current ClrObject.</param> 
        [DispId(28)]
        public bool Equals(ClrObject obj)
        {
            return _Timer.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        [DispId(29)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped timer, so it stays consistent with Equals when
            // several wrappers share one timer.
            return _Timer.GetHashCode();
        }

        /// <summary>
        /// gets the wrapped class as a Component
        /// </summary>
        [DispId(30)]
        public Component AsComponent()
        {
            // Each call builds a new wrapper over the same timer, so identity between calls is not
            // kept.
            return ClrUtils.Wrap<Component>(_Timer);
        }

        /// <summary>
        /// gets the wrapped class as a IComponent
        /// </summary>
        [DispId(31)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_Timer);
        }

        /// <summary>
        /// gets the wrapped class as a IDisposable
        /// </summary>
        [DispId(32)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_Timer);
        }
        #endregion inherited

        /// <summary>
        /// Gets the wrapped objects Type.
        /// </summary>
        /// <returns>Gets the System.Type.</returns>
        [DispId(33)]
        public Type GetType()
        {
            // This returns the wrapped timer's type, while GetWrappedType returns this wrapper's
            // type. The names are the reverse of what they return.
            return (Type)_Timer.GetType();
        }

        /// <summary>
        /// Gets the wrappers Type.
        /// </summary>
        /// <returns>Gets the VallaRel.Windows.Forms.Timer.</returns>
        [DispId(34)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper, which is
            // VallaRel.Windows.Forms.Timer or a subclass.
            return (Type)base.GetType();
        }

        /// <summary>
        /// gets the wrapped object as an object
        /// </summary>
        [DispId(35)]
        public object Unwrap()
        {
            // This returns the same timer instance this wrapper drives, so changes made through it
            // show up here.
            return _Timer;
        }

        /// <summary>
        /// gets the wrapped object as an Integer
        /// </summary>
        [DispId(36)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Timer);
        }

        /// <summary>
        /// gets the wrapped object as a ClrObject
        /// </summary>
        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Timer);
        }

        #endregion Methods
    }

}
