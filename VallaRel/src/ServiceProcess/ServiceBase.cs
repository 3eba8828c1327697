/*
 * Exposes a System.ServiceProcess.ServiceBase to callers outside the CLR by holding one framework
 * service and forwarding properties, methods and the Disposed event to it. Conversions to and from
 * the framework type and ClrObject map null to null and build a new wrapper around the same inner
 * service each time. The EventLog property returns a VallaRel.Diagnostics.EventLog through that
 * type's implicit conversion, so the service's log also stays on the wrapper side. Disposed
 * handlers are tracked in ClrEventCallbacks under the event name and the inner service, and each
 * add overload has a matching remove.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using VallaRel.Common;

namespace VallaRel.ServiceProcess
{
    public class ServiceBase:IClrObject
    {
        /// <summary>
        /// The framework service the members act on. It is assigned only in the constructors.
        /// </summary>
        private System.ServiceProcess.ServiceBase _ServiceBase;
        public ServiceBase(System.ServiceProcess.ServiceBase serviceBase)
        {
            _ServiceBase = serviceBase;
        }
        /// <summary>
        /// Builds a bare framework ServiceBase. Its name and its Can flags are set through this
        /// wrapper.
        /// </summary>
        public ServiceBase()
        {
            _ServiceBase = new System.ServiceProcess.ServiceBase();
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework ServiceBase inside a wrapped component and chains
        /// to the wrapping constructor.
        /// </summary>
        public ServiceBase(ComponentModel.Component component)
            :this(ClrUtils.UnWrap<System.ServiceProcess.ServiceBase>(component))
        {

        }
        public static implicit operator VallaRel.ServiceProcess.ServiceBase(System.ServiceProcess.ServiceBase serviceBase)
        {
            if (serviceBase != null)
            {
                return new VallaRel.ServiceProcess.ServiceBase(serviceBase);
            }
            return null;
        }
        public static implicit operator System.ServiceProcess.ServiceBase(VallaRel.ServiceProcess.ServiceBase serviceBase)
        {
            if (serviceBase != null)
            {
                return serviceBase._ServiceBase;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject around a non-null object that is
        /// not a ServiceBase throws InvalidCastException.
        /// </summary>
        public static implicit operator ServiceBase(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ServiceProcess.ServiceBase((System.ServiceProcess.ServiceBase)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.ServiceProcess.ServiceBase serviceBase)
        {
            if (serviceBase != null)
            {
                return ClrUtils.AsClrObject(serviceBase._ServiceBase);
            }
            return null;
        }

        /// <summary>
        /// When true, the framework writes entries for start, stop, pause and continue to the
        /// service's event log by itself.
        /// </summary>
        [DispId(0)]
        public Boolean AutoLog
        {
            get
            {
                return _ServiceBase.AutoLog;
            }
            set
            {
                _ServiceBase.AutoLog = value;
            }
        }

        /// <summary>
        /// The value reported to the service control manager when the service stops.
        /// </summary>
        [DispId(1)]
        public int ExitCode
        {
            get
            {
                return _ServiceBase.ExitCode;
            }
            set
            {
                _ServiceBase.ExitCode = value;
            }
        }

        /// <summary>
        /// The Can flags forward straight to the framework, which uses them to decide which control
        /// requests the service accepts. The framework throws if they are changed after the service
        /// has started.
        /// </summary>
        [DispId(2)]
        public Boolean CanHandlePowerEvent
        {
            get
            {
                return _ServiceBase.CanHandlePowerEvent;
            }
            set
            {
                _ServiceBase.CanHandlePowerEvent = value;
            }
        }

        [DispId(3)]
        public Boolean CanHandleSessionChangeEvent
        {
            get
            {
                return _ServiceBase.CanHandleSessionChangeEvent;
            }
            set
            {
                _ServiceBase.CanHandleSessionChangeEvent = value;
            }
        }

        [DispId(4)]
        public Boolean CanPauseAndContinue
        {
            get
            {
                return _ServiceBase.CanPauseAndContinue;
            }
            set
            {
                _ServiceBase.CanPauseAndContinue = value;
            }
        }

        [DispId(5)]
        public Boolean CanShutdown
        {
            get
            {
                return _ServiceBase.CanShutdown;
            }
            set
            {
                _ServiceBase.CanShutdown = value;
            }
        }

        [DispId(6)]
        public Boolean CanStop
        {
            get
            {
                return _ServiceBase.CanStop;
            }
            set
            {
                _ServiceBase.CanStop = value;
            }
        }

        /// <summary>
        /// Each read converts the framework log through VallaRel.Diagnostics.EventLog's implicit
        /// operator, so a null log gives null and any other log gives a new wrapper.
        /// </summary>
        [DispId(7)]
        public VallaRel.Diagnostics.EventLog EventLog
        {
            get
            {
                return _ServiceBase.EventLog;
            }
        }

        [DispId(8)]
        public String ServiceName
        {
            get
            {
                return _ServiceBase.ServiceName;
            }
            set
            {
                _ServiceBase.ServiceName = value;
            }
        }

        [DispId(9)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ServiceBase.Site);
            }
            set
            {
                _ServiceBase.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(10)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ServiceBase.Container);
            }
        }

        /// <summary>
        /// Null handlers are ignored. The attached delegate comes from KeepHandler, so
        /// Remove_Disposed with the same handler can find it and detach it.
        /// </summary>
        [DispId(11)]
        public void Add_Disposed(EventHandler Event)
        {
            if(Event != null)
            {
                _ServiceBase.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ServiceBase, Event, (sender,e)=>Event.Invoke(sender, e));
            }
        }

        [DispId(12)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
                // handler, so this detaches it.
                _ServiceBase.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ServiceBase, Event, (sender,e)=>Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer and delegate registrations go to ClrEventCallbacks with no null check. Remove
        /// each one with the overload that takes the same pointer or delegate.
        /// </summary>
        [DispId(13)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceBase, DelphiObject, FunctionPointer);
        }

        [DispId(14)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceBase, FunctionPointer);
        }

        [DispId(15)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ServiceBase, DelphiObject, ADelegate);
        }

        [DispId(16)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ServiceBase, ADelegate);
        }

        /// <summary>
        /// Asks the service control manager to wait this many more milliseconds while a start,
        /// stop, pause or continue request is pending.
        /// </summary>
        [DispId(17)]
        public void RequestAdditionalTime(int milliseconds)
        {
            _ServiceBase.RequestAdditionalTime(milliseconds);
        }

        [DispId(18)]
        public void Stop()
        {
            _ServiceBase.Stop();
        }

        /// <summary>
        /// Passes the count and native pointer through unchanged to the framework entry point,
        /// which reads argCount arguments from argPointer.
        /// </summary>
        [DispId(19)]
        public void ServiceMainCallback(int argCount, IntPtr argPointer)
        {
            _ServiceBase.ServiceMainCallback(argCount, argPointer);
        }

        [DispId(20)]
        public void Dispose()
        {
            _ServiceBase.Dispose();
        }

        [DispId(21)]
        public override String ToString()
        {
            return _ServiceBase.ToString();
        }

        [DispId(22)]
        public Object GetLifetimeService()
        {
            return _ServiceBase.GetLifetimeService();
        }

        /// <summary>
        /// C# cannot overload on return type alone, hence the underscore. This variant returns the
        /// lease as a ClrObject.
        /// </summary>
        [DispId(23)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ServiceBase.GetLifetimeService());
        }

        [DispId(24)]
        public Object InitializeLifetimeService()
        {
            return _ServiceBase.InitializeLifetimeService();
        }

        [DispId(25)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ServiceBase.InitializeLifetimeService());
        }

        [DispId(26)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _ServiceBase.CreateObjRef(requestedType);
        }

        /// <summary>
        /// The argument is unwrapped first, so another wrapper or the raw service around the same
        /// instance is compared using the framework object's Equals. GetHashCode forwards to the
        /// inner service to match.
        /// </summary>
        [DispId(27)]
        public override Boolean Equals(Object obj)
        {
            return _ServiceBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(28)]
        public Boolean Equals(ClrObject obj)
        {
            return _ServiceBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(29)]
        public override int GetHashCode()
        {
            return _ServiceBase.GetHashCode();
        }

        [DispId(30)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_ServiceBase);
        }

        [DispId(31)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ServiceBase);
        }

        [DispId(32)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ServiceBase);
        }

        /// <summary>
        /// Reports the inner service's runtime type, which is usually a class derived from
        /// ServiceBase. GetWrappedType returns this wrapper's own type.
        /// </summary>
        [DispId(33)]
        public new Type GetType()
        {
            return _ServiceBase.GetType();
        }

        [DispId(34)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner service itself, the same reference the conversion to the framework
        /// type gives.
        /// </summary>
        [DispId(35)]
        public new Object Unwrap()
        {
            return _ServiceBase;
        }

        [DispId(36)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceBase);
        }

        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceBase);
        }
    }
}
