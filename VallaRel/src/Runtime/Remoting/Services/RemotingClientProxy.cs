/*
 * Exposes one framework RemotingClientProxy to COM dispatch clients. It forwards the proxy's
 * client settings, its Component members, its MarshalByRefObject lifetime members and its Disposed
 * event. The wrapped proxy sits in _RemotingClientProxy and every member shares it; casts to
 * Component or MarshalByRefObject pick the inherited member to call on that same object. Disposed
 * subscriptions go through ClrEventCallbacks.Instance, keyed by the event name and the wrapped
 * instance, in three add/remove pairs: managed EventHandler, native object plus function pointer,
 * and native object plus delegate.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.Runtime.Remoting.Services
{
    public class RemotingClientProxy : IClrObject
    {
        /// <summary>
        /// This is the wrapped proxy. No constructor here creates one, so a wrapper always starts
        /// from an existing instance, and members dereference it without a null check.
        /// </summary>
        private System.Runtime.Remoting.Services.RemotingClientProxy _RemotingClientProxy;

        public RemotingClientProxy(System.Runtime.Remoting.Services.RemotingClientProxy remotingClientProxy)
        {
            _RemotingClientProxy = remotingClientProxy;
        }

        /// <summary>
        /// Gets the framework RemotingClientProxy back out of a Component wrapper through
        /// ClrUtils.UnWrap, then chains to the storing constructor.
        /// </summary>
        public RemotingClientProxy(Component component)
            : this(ClrUtils.UnWrap<System.Runtime.Remoting.Services.RemotingClientProxy>(component))
        {
        }

        public static implicit operator RemotingClientProxy(System.Runtime.Remoting.Services.RemotingClientProxy remotingClientProxy)
        {
            if (remotingClientProxy != null)
            {
                return new RemotingClientProxy(remotingClientProxy);
            }
            return null;
        }

        public static implicit operator System.Runtime.Remoting.Services.RemotingClientProxy(RemotingClientProxy remotingClientProxy)
        {
            if (remotingClientProxy != null)
            {
                return remotingClientProxy._RemotingClientProxy;
            }
            return null;
        }

        /// <summary>
        /// Null gives null. Any other ClrObject is unwrapped and cast to the framework
        /// RemotingClientProxy, so one that holds another type throws InvalidCastException.
        /// </summary>
        public static implicit operator RemotingClientProxy(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RemotingClientProxy((System.Runtime.Remoting.Services.RemotingClientProxy)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(RemotingClientProxy remotingClientProxy)
        {
            if (remotingClientProxy != null)
            {
                return ClrUtils.AsClrObject(remotingClientProxy._RemotingClientProxy);
            }
            return null;
        }

        /// <summary>
        /// The settings from here through ProxyPort forward straight to the wrapped proxy, and
        /// string settings are marshaled as BStr both ways. Nothing is validated or cached in the
        /// wrapper, so any range or format checks are the framework's.
        /// </summary>
        [DispId(0)]
        public bool AllowAutoRedirect
        {
            get
            {
                return _RemotingClientProxy.AllowAutoRedirect;
            }
            set
            {
                _RemotingClientProxy.AllowAutoRedirect = value;
            }
        }

        [DispId(1)]
        public object Cookies
        {
            get
            {
                return _RemotingClientProxy.Cookies;
            }
        }

        /// <summary>
        /// Returns the same Cookies value as DispId 1, but as a ClrObject marshaled as a COM
        /// interface.
        /// </summary>
        [DispId(2)]
        public ClrObject Cookies_
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return ClrUtils.AsClrObject(_RemotingClientProxy.Cookies);
            }
        }

        [DispId(3)]
        public bool EnableCookies
        {
            get
            {
                return _RemotingClientProxy.EnableCookies;
            }
            set
            {
                _RemotingClientProxy.EnableCookies = value;
            }
        }

        [DispId(4)]
        public bool PreAuthenticate
        {
            get
            {
                return _RemotingClientProxy.PreAuthenticate;
            }
            set
            {
                _RemotingClientProxy.PreAuthenticate = value;
            }
        }

        [DispId(5)]
        public string Path
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                return _RemotingClientProxy.Path;
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            set
            {
                _RemotingClientProxy.Path = value;
            }
        }

        [DispId(6)]
        public int Timeout
        {
            get
            {
                return _RemotingClientProxy.Timeout;
            }
            set
            {
                _RemotingClientProxy.Timeout = value;
            }
        }

        [DispId(7)]
        public string Url
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                return _RemotingClientProxy.Url;
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            set
            {
                _RemotingClientProxy.Url = value;
            }
        }

        [DispId(8)]
        public string UserAgent
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                return _RemotingClientProxy.UserAgent;
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            set
            {
                _RemotingClientProxy.UserAgent = value;
            }
        }

        [DispId(9)]
        public string Username
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                return _RemotingClientProxy.Username;
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            set
            {
                _RemotingClientProxy.Username = value;
            }
        }

        [DispId(10)]
        public string Password
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                return _RemotingClientProxy.Password;
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            set
            {
                _RemotingClientProxy.Password = value;
            }
        }

        [DispId(11)]
        public string Domain
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                return _RemotingClientProxy.Domain;
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            set
            {
                _RemotingClientProxy.Domain = value;
            }
        }

        [DispId(12)]
        public string ProxyName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get
            {
                return _RemotingClientProxy.ProxyName;
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            set
            {
                _RemotingClientProxy.ProxyName = value;
            }
        }

        [DispId(13)]
        public int ProxyPort
        {
            get
            {
                return _RemotingClientProxy.ProxyPort;
            }
            set
            {
                _RemotingClientProxy.ProxyPort = value;
            }
        }

        /// <summary>
        /// The getter wraps the component's ISite through ClrUtils.Wrap, and the setter unwraps the
        /// incoming one through ClrUtils.UnWrap, so the framework component is always handed the
        /// framework ISite type.
        /// </summary>
        [DispId(14)]
        public ISite Site
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return ClrUtils.Wrap<ISite>(((System.ComponentModel.Component)_RemotingClientProxy).Site);
            }
            [param: MarshalAs(UnmanagedType.Interface)]
            set
            {
                ((System.ComponentModel.Component)_RemotingClientProxy).Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// This property is read-only here, and each read wraps the framework container again
        /// through ClrUtils.Wrap.
        /// </summary>
        [DispId(15)]
        public IContainer Container
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return ClrUtils.Wrap<IContainer>(((System.ComponentModel.Component)_RemotingClientProxy).Container);
            }
        }

        /// <summary>
        /// A null handler is ignored. Otherwise the caller's handler is put in a new forwarding
        /// delegate and passed to ClrEventCallbacks.Instance.KeepHandler with the event name and
        /// the component. Whatever KeepHandler returns is what gets subscribed to Disposed. The
        /// forwarding delegate passes on the framework sender, not this wrapper.
        /// </summary>
        [DispId(16)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.ComponentModel.Component)_RemotingClientProxy).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_RemotingClientProxy), Event, new System.EventHandler(delegate(object sender, System.EventArgs e)
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler,
        /// so this detaches it.
        /// </summary>
        [DispId(17)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.ComponentModel.Component)_RemotingClientProxy).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_RemotingClientProxy), Event, new System.EventHandler(delegate(object sender, System.EventArgs e)
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// This is the native form: it registers an object and function pointer pair for Disposed
        /// on the wrapped proxy with ClrEventCallbacks, which performs the subscription itself.
        /// </summary>
        [DispId(18)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RemotingClientProxy, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Needs only the function pointer together with the event name and instance; the native
        /// object given at registration is not passed when removing.
        /// </summary>
        [DispId(19)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RemotingClientProxy, FunctionPointer);
        }

        /// <summary>
        /// Works like DispId 18, but takes a managed delegate in place of a raw function pointer.
        /// </summary>
        [DispId(20)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RemotingClientProxy, DelphiObject, ADelegate);
        }

        [DispId(21)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RemotingClientProxy, ADelegate);
        }

        /// <summary>
        /// Disposes the wrapped framework component, which raises its Disposed event. The wrapper
        /// still holds the disposed proxy afterwards.
        /// </summary>
        [DispId(22)]
        public void Dispose()
        {
            ((System.ComponentModel.Component)_RemotingClientProxy).Dispose();
        }

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public override string ToString()
        {
            return _RemotingClientProxy.ToString();
        }

        /// <summary>
        /// Each lifetime member calls the MarshalByRefObject implementation on the wrapped proxy,
        /// and each has a twin with a trailing underscore that returns the same result as a
        /// ClrObject.
        /// </summary>
        [DispId(24)]
        public object GetLifetimeService()
        {
            return ((System.MarshalByRefObject)_RemotingClientProxy).GetLifetimeService();
        }

        [DispId(25)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(((System.MarshalByRefObject)_RemotingClientProxy).GetLifetimeService());
        }

        [DispId(26)]
        public object InitializeLifetimeService()
        {
            return ((System.MarshalByRefObject)_RemotingClientProxy).InitializeLifetimeService();
        }

        [DispId(27)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(((System.MarshalByRefObject)_RemotingClientProxy).InitializeLifetimeService());
        }

        /// <summary>
        /// The ObjRef is built for the wrapped framework proxy, not for this wrapper.
        /// </summary>
        [DispId(28)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return ((System.MarshalByRefObject)_RemotingClientProxy).CreateObjRef(requestedType);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison, and GetHashCode
        /// also comes from the wrapped proxy, so equality and hashing both follow the framework
        /// object.
        /// </summary>
        [DispId(29)]
        public override bool Equals(object obj)
        {
            return _RemotingClientProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(30)]
        public bool Equals(ClrObject obj)
        {
            return _RemotingClientProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(31)]
        public override int GetHashCode()
        {
            return _RemotingClientProxy.GetHashCode();
        }

        /// <summary>
        /// AsComponent, AsIComponent and AsIDisposable wrap the same framework proxy as other
        /// VallaRel views through ClrUtils.Wrap.
        /// </summary>
        [DispId(32)]
        public Component AsComponent()
        {
            return ClrUtils.Wrap<Component>(_RemotingClientProxy);
        }

        [DispId(33)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_RemotingClientProxy);
        }

        [DispId(34)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_RemotingClientProxy);
        }

        /// <summary>
        /// Hides Object.GetType and reports the runtime type of the wrapped proxy.
        /// </summary>
        [DispId(35)]
        public new Type GetType()
        {
            return _RemotingClientProxy.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own class through base.GetType, in contrast to DispId 35.
        /// </summary>
        [DispId(36)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands back the wrapped framework proxy itself, the same object the implicit conversion
        /// to the framework type returns.
        /// </summary>
        [DispId(37)]
        public object Unwrap()
        {
            return _RemotingClientProxy;
        }

        [DispId(38)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RemotingClientProxy);
        }

        [DispId(39)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RemotingClientProxy);
        }

    }
}
