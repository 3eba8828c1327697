/*
 * Exposes a framework RemotingService to COM and Delphi clients by forwarding every member to one
 * wrapped instance held in a private field. Implicit operators convert between this wrapper, the
 * framework object and ClrObject, passing null through as null. The web-context properties hand
 * back the library's own wrappers. Disposed subscriptions go through the shared ClrEventCallbacks
 * instance so that handlers can later be found and removed. Equality and hashing defer to the
 * wrapped instance, so separate wrappers around one object behave as equal.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Web;
using VallaRel.Web.SessionState;
using VallaRel.Security.Principal;

namespace VallaRel.Runtime.Remoting.Services
{
    /// <summary>
    /// Wraps a framework RemotingService for COM and Delphi clients, and each member passes
    /// straight through. The wrapped object is not null-checked, so wrapping null makes every
    /// member throw.
    /// </summary>
    public class RemotingService : IClrObject
    {
        /// <summary>
        /// This is the only state. The constructors set it, and no shown member reassigns it.
        /// </summary>
        private System.Runtime.Remoting.Services.RemotingService _RemotingService;

        /// <summary>
        /// The instance is stored as given. Wrappers built from the same framework object therefore
        /// share it, and a change made through one is seen by the others.
        /// </summary>
        public RemotingService(System.Runtime.Remoting.Services.RemotingService remotingService)
        {
            _RemotingService = remotingService;
        }

        /// <summary>
        /// Creates a new framework instance that this wrapper alone refers to.
        /// </summary>
        public RemotingService()
        {
            _RemotingService = new System.Runtime.Remoting.Services.RemotingService();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework object from the library Component, and the result
        /// is then handled by the main constructor.
        /// </summary>
        public RemotingService(Component component)
            : this(ClrUtils.UnWrap<System.Runtime.Remoting.Services.RemotingService>(component))
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same object twice gives two
        /// distinct wrappers. They still compare equal through Equals.
        /// </summary>
        public static implicit operator RemotingService(System.Runtime.Remoting.Services.RemotingService remotingService)
        {
            if (remotingService != null)
            {
                return new RemotingService(remotingService);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored instance itself. Wrapping and then converting back therefore yields
        /// the original framework object.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Services.RemotingService(RemotingService remotingService)
        {
            if (remotingService != null)
            {
                return remotingService._RemotingService;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator RemotingService(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper before any unwrapping or cast is attempted.
            if (rObject != null)
            {
                return new RemotingService((System.Runtime.Remoting.Services.RemotingService)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the wrapped instance rather than this wrapper, so the result matches what
        /// AsClrObject returns.
        /// </summary>
        public static implicit operator ClrObject(RemotingService remotingService)
        {
            if (remotingService != null)
            {
                return ClrUtils.AsClrObject(remotingService._RemotingService);
            }
            return null;
        }

        /// <summary>
        /// Converts to the library's HttpApplicationState wrapper through its conversion operator.
        /// </summary>
        [DispId(0)]
        public HttpApplicationState Application
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return (VallaRel.Web.HttpApplicationState)_RemotingService.Application;
            }
        }

        /// <summary>
        /// Like Application, this explicitly casts the framework value to the library wrapper type.
        /// </summary>
        [DispId(1)]
        public HttpContext Context
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return (VallaRel.Web.HttpContext)_RemotingService.Context;
            }
        }

        [DispId(2)]
        public HttpSessionState Session
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                // Session is cast to the library's HttpSessionState wrapper from the SessionState
                // namespace.
                return (HttpSessionState)_RemotingService.Session;
            }
        }

        [DispId(3)]
        public HttpServerUtility Server
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                // Server is converted by an explicit cast to the library wrapper.
                return (HttpServerUtility)_RemotingService.Server;
            }
        }

        /// <summary>
        /// User goes through the generic wrapper rather than a conversion operator.
        /// </summary>
        [DispId(4)]
        public IPrincipal User
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return ClrUtils.Wrap<IPrincipal>(_RemotingService.User);
            }
        }

        /// <summary>
        /// Site is declared on Component, so the wrapped object is cast to that base type for both
        /// reading and writing.
        /// </summary>
        [DispId(5)]
        public ISite Site
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return ClrUtils.Wrap<ISite>(((System.ComponentModel.Component)_RemotingService).Site);
            }
            // The setter unwraps the library ISite to the framework ISite before assigning it to
            // the component.
            [param: MarshalAs(UnmanagedType.Interface)]
            set
            {
                ((System.ComponentModel.Component)_RemotingService).Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// Container is read-only here, because only a getter is defined.
        /// </summary>
        [DispId(6)]
        public IContainer Container
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get
            {
                return ClrUtils.Wrap<IContainer>(((System.ComponentModel.Component)_RemotingService).Container);
            }
        }

        /// <summary>
        /// Each call attaches a fresh anonymous delegate, so repeating a handler calls it
        /// repeatedly.
        /// </summary>
        [DispId(7)]
        public void Add_Disposed(EventHandler Event)
        {
            // A null handler is ignored, and nothing is subscribed.
            if (Event != null)
            {
                ((System.ComponentModel.Component)_RemotingService).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_RemotingService), Event, new System.EventHandler(delegate(object sender, System.EventArgs e)
                {
                    // Passes the sender and arguments through unchanged, so the handler sees the
                    // framework component as the sender.
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler,
        /// so this detaches it.
        /// </summary>
        [DispId(8)]
        public void Remove_Disposed(EventHandler Event)
        {
            // A null handler is ignored, matching Add_Disposed.
            if (Event != null)
            {
                ((System.ComponentModel.Component)_RemotingService).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_RemotingService), Event, new System.EventHandler(delegate(object sender, System.EventArgs e)
                {
                    Event(sender, e);
                }));
            }
        }

        [DispId(9)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Passes the wrapped instance rather than this wrapper, so registration is tied to the
            // framework object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RemotingService, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Must be given the same function pointer that was registered.
        /// </summary>
        [DispId(10)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RemotingService, FunctionPointer);
        }

        /// <summary>
        /// A variant for callers that supply a delegate in place of a raw function pointer.
        /// </summary>
        [DispId(11)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _RemotingService, DelphiObject, ADelegate);
        }

        [DispId(12)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            // Removal is keyed on the delegate, so callers must pass the same delegate that was
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _RemotingService, ADelegate);
        }

        /// <summary>
        /// Disposes the framework instance through Component.Dispose. That raises Disposed, so the
        /// handlers registered above run here.
        /// </summary>
        [DispId(13)]
        public void Dispose()
        {
            ((System.ComponentModel.Component)_RemotingService).Dispose();
        }

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public override string ToString()
        {
            // Returns the wrapped object's text, not a description of the wrapper.
            return _RemotingService.ToString();
        }

        [DispId(15)]
        public object GetLifetimeService()
        {
            // Lifetime members are declared on MarshalByRefObject, so the wrapped object is cast
            // to that base.
            return ((System.MarshalByRefObject)_RemotingService).GetLifetimeService();
        }

        [DispId(16)]
        public ClrObject GetLifetimeService_()
        {
            // Returns the same lifetime object wrapped as a ClrObject, for clients that cannot
            // take a plain object.
            return ClrUtils.AsClrObject(((System.MarshalByRefObject)_RemotingService).GetLifetimeService());
        }

        [DispId(17)]
        public object InitializeLifetimeService()
        {
            return ((System.MarshalByRefObject)_RemotingService).InitializeLifetimeService();
        }

        [DispId(18)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(((System.MarshalByRefObject)_RemotingService).InitializeLifetimeService());
        }

        [DispId(19)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // Builds the remoting reference for the wrapped instance, not for this wrapper.
            return ((System.MarshalByRefObject)_RemotingService).CreateObjRef(requestedType);
        }

        /// <summary>
        /// Unwrapping the argument lets wrappers of the same instance compare equal.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return _RemotingService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload unwraps in the same way as the object overload, so both give
            // the same answer for the same target.
            return _RemotingService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            // Uses the wrapped instance's hash. Wrappers that are equal under Equals therefore
            // hash the same.
            return _RemotingService.GetHashCode();
        }

        [DispId(23)]
        public Component AsComponent()
        {
            // Re-wraps the same framework object under the library Component type, with no copy
            // made.
            return ClrUtils.Wrap<Component>(_RemotingService);
        }

        [DispId(24)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_RemotingService);
        }

        [DispId(25)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_RemotingService);
        }

        /// <summary>
        /// Returns the wrapped framework type, while GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            return _RemotingService.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above, so it returns this wrapper's runtime
            // type.
            return base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            // Returns the raw framework instance, the same object the implicit conversion returns.
            return _RemotingService;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the framework instance through ClrUtils, not from this
            // wrapper.
            return ClrUtils.AsPointer(_RemotingService);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RemotingService);
        }

    }
}
