/*
 * Wraps a WPF System.Windows.Threading.Dispatcher for late-bound callers: each public member
 * carries a DispId and forwards to the instance held in _Dispatcher. Arguments that arrive wrapped
 * are unwrapped through ClrUtils before the call. Some results are rewrapped as ClrObject. Event
 * members hand managed handlers or native callback pointers to the shared
 * ClrEventCallbacks.Instance, always together with the event name and the wrapped dispatcher.
 * Generic Invoke and InvokeAsync calls go through the lazily built _instance, which reaches the
 * WPF generic methods by name at run time with the requested result type.
 */
#pragma warning disable 0649
#pragma warning disable 0169
using System;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Printing;
using VallaRel.Security;
using VallaRel.Common;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Markup;
using VallaRel.Threading;
using System.Windows.Controls;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Windows.Media.Animation;
using System.Security.Cryptography.X509Certificates;

using System.Runtime.InteropServices;

namespace VallaRel.Windows.Threading
{
    /// <summary>
    /// Holds no state besides the wrapped dispatcher and a cached ClrObject view of it. Each
    /// conversion below allocates a new wrapper, so two wrappers around one dispatcher are distinct
    /// objects. Equals and GetHashCode are therefore routed to the wrapped dispatcher rather than
    /// left to reference identity.
    /// </summary>
    public class Dispatcher : IClrObject
    {
        #region Fields And Properties
        /// <summary>
        /// The WPF dispatcher that every member forwards to. It is set only by the constructor and
        /// is read directly, so a wrapper built around null throws NullReferenceException from any
        /// forwarding member.
        /// </summary>
        private System.Windows.Threading.Dispatcher _Dispatcher;
        /// <summary>
        /// Backing store for _instance. It stays null until the first generic Invoke, Invoke_ or
        /// InvokeAsync call reads _instance.
        /// </summary>
        private ClrObject _Instance;
        /// <summary>
        /// Builds the ClrObject view through AsClrObject on the first read and returns that same
        /// object on later reads. Only the generic Invoke, Invoke_ and InvokeAsync members read it,
        /// to call WPF generic methods by name.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) _Instance = AsClrObject(); return _Instance; } }
        #endregion

        #region Constructor

        /// <summary>
        /// Takes the dispatcher as given. The implicit conversions below are the paths that turn a
        /// null input into a null wrapper instead of a wrapper around null.
        /// </summary>
        public Dispatcher(System.Windows.Threading.Dispatcher dispatcher)
        {
            _Dispatcher = dispatcher;
        }
        /// <summary>
        /// Lets a WPF dispatcher be used wherever this wrapper type is expected, for example as the
        /// return value of a member typed as this class. Null maps to null, and each non-null
        /// conversion allocates a fresh wrapper.
        /// </summary>
        public static implicit operator Dispatcher(System.Windows.Threading.Dispatcher dispatcher)
        {
            if (dispatcher != null)
                return new Dispatcher(dispatcher);
            return null;
        }
        /// <summary>
        /// Reverse conversion for passing a wrapper to WPF APIs. It returns the very instance that
        /// was wrapped, the same one Unwrap returns, and a null wrapper gives null.
        /// </summary>
        public static implicit operator System.Windows.Threading.Dispatcher(Dispatcher dispatcher)
        {
            if (dispatcher != null)
                return dispatcher._Dispatcher;
            return null;
        }

        /// <summary>
        /// Converts a ClrObject into a wrapper by unwrapping it and casting the result to the WPF
        /// dispatcher type. If the unwrapped object is of some other type, the cast throws
        /// InvalidCastException before any wrapper is made.
        /// </summary>
        public static implicit operator Dispatcher(ClrObject rObject)
        {
            if (rObject != null)
                return new Dispatcher((System.Windows.Threading.Dispatcher)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Gives the ClrObject form of the wrapped dispatcher through ClrUtils.AsClrObject, the
        /// same call AsClrObject makes. A null wrapper gives null rather than a ClrObject around
        /// null.
        /// </summary>
        public static implicit operator ClrObject(Dispatcher dispatcher)
        {
            if (dispatcher != null)
                return ClrUtils.AsClrObject(dispatcher._Dispatcher);
            return null;
        }

        #endregion

        #region Properties

        #region Thread

        /// <summary>
        /// The WPF thread converts implicitly into the VallaRel thread wrapper on return.
        /// </summary>
        [DispId(0)]
        public VallaRel.Threading.Thread Thread
        {
            get
            {
                // Reports the thread the wrapped dispatcher belongs to. Calls made from this
                // thread are the ones for which CheckAccess returns true.
                return _Dispatcher.Thread;
            }
        }

        #endregion
        #region HasShutdownStarted

        /// <summary>
        /// Read live from the wrapped dispatcher on every get, with nothing cached here. It turns
        /// true once shutdown begins, which is no later than HasShutdownFinished turning true.
        /// </summary>
        [DispId(1)]
        public bool HasShutdownStarted
        {
            get
            {
                return _Dispatcher.HasShutdownStarted;
            }
        }

        #endregion
        #region HasShutdownFinished

        /// <summary>
        /// Also read live on every get. Whenever this is true, HasShutdownStarted is already true,
        /// so checking this flag alone is enough to know the whole shutdown has completed.
        /// </summary>
        [DispId(2)]
        public bool HasShutdownFinished
        {
            get
            {
                return _Dispatcher.HasShutdownFinished;
            }
        }

        #endregion
        #region Hooks

        /// <summary>
        /// Gives access to the dispatcher-wide hook events. The hooks object is fetched from the
        /// wrapped dispatcher on each get rather than stored in this wrapper.
        /// </summary>
        [DispId(3)]
        public DispatcherHooks Hooks
        {
            get
            {
                return _Dispatcher.Hooks;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Add_ShutdownStarted(EventHandler Event)

        /// <summary>
        /// Each of the four events exposed here has six members in the same layout. These are a
        /// managed add and remove, a native add and remove by function pointer, and a native add
        /// and remove by delegate. This managed add ignores a null handler. It passes Event to
        /// KeepHandler with the event name and dispatcher, and subscribes the System.EventHandler
        /// that KeepHandler returns. The lambda adapts Event to that delegate type.
        /// </summary>
        [DispId(4)]
        public void Add_ShutdownStarted(EventHandler Event)
        {
            if (Event != null)
                _Dispatcher.ShutdownStarted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ShutdownStarted", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Remove_ShutdownStarted(EventHandler Event)

        /// <summary>
        /// Null is ignored, as in the add. The lambda built in this call is a new closure and never
        /// equals the one built when adding. Choosing which subscribed delegate to remove is
        /// therefore left to TakeHandler, called with the same event name, dispatcher and Event
        /// that the add used.
        /// </summary>
        [DispId(5)]
        public void Remove_ShutdownStarted(EventHandler Event)
        {
            if (Event != null)
                _Dispatcher.ShutdownStarted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ShutdownStarted", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Add_ShutdownStarted(IntPtr DelphiObject, IntPtr FunctionPointer)

        /// <summary>
        /// Native registration. The object pointer and function pointer go to ClrEventCallbacks
        /// with the event name and dispatcher, and that class handles the subscription to the WPF
        /// event. Unlike the managed add, this member does no null check.
        /// </summary>
        [DispId(6)]
        public void Add_ShutdownStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ShutdownStarted", _Dispatcher, DelphiObject, FunctionPointer);
        }

        #endregion

        #region Remove_ShutdownStarted(IntPtr FunctionPointer)

        /// <summary>
        /// Removal receives only the function pointer, so it must be the same pointer given to the
        /// matching add. The object pointer supplied at registration takes no part in the removal
        /// call.
        /// </summary>
        [DispId(7)]
        public void Remove_ShutdownStarted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ShutdownStarted", _Dispatcher, FunctionPointer);
        }

        #endregion

        #region Add_ShutdownStarted(IntPtr DelphiObject, Delegate ADelegate)

        /// <summary>
        /// Same as the pointer form but takes a delegate as the callback. Its counterpart is the
        /// delegate overload of UnRegisterEventCallBack, called by
        /// Remove_ShutdownStarted(Delegate).
        /// </summary>
        [DispId(8)]
        public void Add_ShutdownStarted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ShutdownStarted", _Dispatcher, DelphiObject, ADelegate);
        }

        #endregion

        #region Remove_ShutdownStarted(Delegate ADelegate)

        /// <summary>
        /// Removes by delegate alone. The delegate passed must be the one given to the add, since
        /// nothing else here identifies the registration.
        /// </summary>
        [DispId(9)]
        public void Remove_ShutdownStarted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ShutdownStarted", _Dispatcher, ADelegate);
        }

        #endregion

        #region Add_ShutdownFinished(EventHandler Event)

        /// <summary>
        /// Same layout as Add_ShutdownStarted, keyed by the string ShutdownFinished. All six
        /// ShutdownFinished members pass that string identically, so renaming it in one means
        /// changing all of them.
        /// </summary>
        [DispId(10)]
        public void Add_ShutdownFinished(EventHandler Event)
        {
            if (Event != null)
                _Dispatcher.ShutdownFinished += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ShutdownFinished", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Remove_ShutdownFinished(EventHandler Event)

        /// <summary>
        /// Mirrors the add. The fresh lambda cannot match the subscribed delegate, so TakeHandler,
        /// given the same name, dispatcher and Event, supplies the delegate that -= removes.
        /// </summary>
        [DispId(11)]
        public void Remove_ShutdownFinished(EventHandler Event)
        {
            if (Event != null)
                _Dispatcher.ShutdownFinished -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ShutdownFinished", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Add_ShutdownFinished(IntPtr DelphiObject, IntPtr FunctionPointer)

        /// <summary>
        /// Native pointer registration for ShutdownFinished. It has the same shape as the
        /// ShutdownStarted one, with only the event name string differing.
        /// </summary>
        [DispId(12)]
        public void Add_ShutdownFinished(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ShutdownFinished", _Dispatcher, DelphiObject, FunctionPointer);
        }

        #endregion

        #region Remove_ShutdownFinished(IntPtr FunctionPointer)

        /// <summary>
        /// Undoes a pointer registration. Pass the same function pointer that was given to
        /// Add_ShutdownFinished.
        /// </summary>
        [DispId(13)]
        public void Remove_ShutdownFinished(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ShutdownFinished", _Dispatcher, FunctionPointer);
        }

        #endregion

        #region Add_ShutdownFinished(IntPtr DelphiObject, Delegate ADelegate)

        /// <summary>
        /// Delegate-based native registration. It pairs with Remove_ShutdownFinished(Delegate)
        /// below.
        /// </summary>
        [DispId(14)]
        public void Add_ShutdownFinished(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ShutdownFinished", _Dispatcher, DelphiObject, ADelegate);
        }

        #endregion

        #region Remove_ShutdownFinished(Delegate ADelegate)

        /// <summary>
        /// Removes the delegate-based registration. It receives only the delegate, so it must be
        /// the instance passed to the add.
        /// </summary>
        [DispId(15)]
        public void Remove_ShutdownFinished(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ShutdownFinished", _Dispatcher, ADelegate);
        }

        #endregion

        #region Add_UnhandledExceptionFilter(DispatcherUnhandledExceptionFilterEventHandler Event)

        /// <summary>
        /// WPF raises the filter event before UnhandledException, and its args let a handler stop
        /// UnhandledException from being raised through RequestCatch. The lambda hands those args
        /// to Event unchanged, so whatever Event sets on them reaches WPF.
        /// </summary>
        [DispId(16)]
        public void Add_UnhandledExceptionFilter(DispatcherUnhandledExceptionFilterEventHandler Event)
        {
            if (Event != null)
                _Dispatcher.UnhandledExceptionFilter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Threading.DispatcherUnhandledExceptionFilterEventHandler>("UnhandledExceptionFilter", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Remove_UnhandledExceptionFilter(DispatcherUnhandledExceptionFilterEventHandler Event)

        /// <summary>
        /// Removal follows the same TakeHandler pattern as the other managed removes, keyed by
        /// UnhandledExceptionFilter, and ignores null.
        /// </summary>
        [DispId(17)]
        public void Remove_UnhandledExceptionFilter(DispatcherUnhandledExceptionFilterEventHandler Event)
        {
            if (Event != null)
                _Dispatcher.UnhandledExceptionFilter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Threading.DispatcherUnhandledExceptionFilterEventHandler>("UnhandledExceptionFilter", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Add_UnhandledExceptionFilter(IntPtr DelphiObject, IntPtr FunctionPointer)

        /// <summary>
        /// Native pointer registration for the filter event. The object and function pointers
        /// travel together to ClrEventCallbacks.
        /// </summary>
        [DispId(18)]
        public void Add_UnhandledExceptionFilter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledExceptionFilter", _Dispatcher, DelphiObject, FunctionPointer);
        }

        #endregion

        #region Remove_UnhandledExceptionFilter(IntPtr FunctionPointer)

        /// <summary>
        /// Pointer-based removal for the filter event. Only the function pointer identifies the
        /// registration.
        /// </summary>
        [DispId(19)]
        public void Remove_UnhandledExceptionFilter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledExceptionFilter", _Dispatcher, FunctionPointer);
        }

        #endregion

        #region Add_UnhandledExceptionFilter(IntPtr DelphiObject, Delegate ADelegate)

        /// <summary>
        /// Delegate-based native registration for the filter event.
        /// </summary>
        [DispId(20)]
        public void Add_UnhandledExceptionFilter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledExceptionFilter", _Dispatcher, DelphiObject, ADelegate);
        }

        #endregion

        #region Remove_UnhandledExceptionFilter(Delegate ADelegate)

        /// <summary>
        /// Delegate-based removal for the filter event. It pairs with the add above.
        /// </summary>
        [DispId(21)]
        public void Remove_UnhandledExceptionFilter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledExceptionFilter", _Dispatcher, ADelegate);
        }

        #endregion

        #region Add_UnhandledException(DispatcherUnhandledExceptionEventHandler Event)

        /// <summary>
        /// The lambda passes the WPF args object straight to Event. Setting Handled on it inside
        /// Event therefore marks the exception as handled for WPF as well.
        /// </summary>
        [DispId(22)]
        public void Add_UnhandledException(DispatcherUnhandledExceptionEventHandler Event)
        {
            if (Event != null)
                _Dispatcher.UnhandledException += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Threading.DispatcherUnhandledExceptionEventHandler>("UnhandledException", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Remove_UnhandledException(DispatcherUnhandledExceptionEventHandler Event)

        /// <summary>
        /// Same TakeHandler removal pattern, keyed by UnhandledException. A null Event does
        /// nothing.
        /// </summary>
        [DispId(23)]
        public void Remove_UnhandledException(DispatcherUnhandledExceptionEventHandler Event)
        {
            if (Event != null)
                _Dispatcher.UnhandledException -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Threading.DispatcherUnhandledExceptionEventHandler>("UnhandledException", _Dispatcher, Event, (sender, e) => Event(sender, e));
        }

        #endregion

        #region Add_UnhandledException(IntPtr DelphiObject, IntPtr FunctionPointer)

        /// <summary>
        /// Native pointer registration for UnhandledException.
        /// </summary>
        [DispId(24)]
        public void Add_UnhandledException(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException", _Dispatcher, DelphiObject, FunctionPointer);
        }

        #endregion

        #region Remove_UnhandledException(IntPtr FunctionPointer)

        /// <summary>
        /// Pointer-based removal. The function pointer must match the one registered.
        /// </summary>
        [DispId(25)]
        public void Remove_UnhandledException(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException", _Dispatcher, FunctionPointer);
        }

        #endregion

        #region Add_UnhandledException(IntPtr DelphiObject, Delegate ADelegate)

        /// <summary>
        /// Delegate-based native registration for UnhandledException.
        /// </summary>
        [DispId(26)]
        public void Add_UnhandledException(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("UnhandledException", _Dispatcher, DelphiObject, ADelegate);
        }

        #endregion

        #region Remove_UnhandledException(Delegate ADelegate)

        /// <summary>
        /// Delegate-based removal. It pairs with the add above.
        /// </summary>
        [DispId(27)]
        public void Remove_UnhandledException(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnhandledException", _Dispatcher, ADelegate);
        }

        #endregion

        #region CheckAccess(): bool

        /// <summary>
        /// True when the calling thread is the dispatcher's thread. It is the non-throwing
        /// counterpart of VerifyAccess and is useful for choosing between a direct call and Invoke.
        /// </summary>
        [DispId(28)]
        public bool CheckAccess()
        {
            return _Dispatcher.CheckAccess();
        }

        #endregion

        #region VerifyAccess()

        /// <summary>
        /// Throws InvalidOperationException when called from any thread other than the
        /// dispatcher's, and returns silently otherwise.
        /// </summary>
        [DispId(29)]
        public void VerifyAccess()
        {
            _Dispatcher.VerifyAccess();
        }

        #endregion

        #region BeginInvokeShutdown(DispatcherPriority priority)

        /// <summary>
        /// Queues shutdown at the given priority and returns at once. Right after it returns,
        /// HasShutdownStarted can still be false until the queued request is processed.
        /// </summary>
        [DispId(30)]
        public void BeginInvokeShutdown(System.Windows.Threading.DispatcherPriority priority)
        {
            _Dispatcher.BeginInvokeShutdown(priority);
        }

        #endregion

        #region InvokeShutdown()

        /// <summary>
        /// Synchronous counterpart of BeginInvokeShutdown: shutdown is started by this call instead
        /// of being queued behind other work.
        /// </summary>
        [DispId(31)]
        public void InvokeShutdown()
        {
            _Dispatcher.InvokeShutdown();
        }

        #endregion

        #region BeginInvoke(DispatcherPriority priority, Delegate method): DispatcherOperation

        /// <summary>
        /// Queues method at the given priority and returns without waiting for it to run. The
        /// delegate goes to WPF as is, and no argument unwrapping applies.
        /// </summary>
        [DispId(32)]
        public DispatcherOperation BeginInvoke(System.Windows.Threading.DispatcherPriority priority, Delegate method)
        {
            return _Dispatcher.BeginInvoke(priority, method);
        }

        #endregion

        #region BeginInvoke(DispatcherPriority priority, Delegate method, object arg): DispatcherOperation

        /// <summary>
        /// arg goes through ClrUtils.UnwrapObject, so a wrapped value reaches method as the
        /// underlying object. The ClrObject overload below does the same, and the two differ only
        /// in which one a caller's argument type selects.
        /// </summary>
        [DispId(33)]
        public DispatcherOperation BeginInvoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, object arg)
        {
            return _Dispatcher.BeginInvoke(priority, method, ClrUtils.UnwrapObject(arg));
        }

        #endregion

        #region BeginInvoke(DispatcherPriority priority, Delegate method, ClrObject arg): DispatcherOperation

        /// <summary>
        /// Same call as the object overload. Declaring arg as ClrObject lets callers holding a
        /// ClrObject reach the unwrapping path directly.
        /// </summary>
        [DispId(34)]
        public DispatcherOperation BeginInvoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, ClrObject arg)
        {
            return _Dispatcher.BeginInvoke(priority, method, ClrUtils.UnwrapObject(arg));
        }

        #endregion

        #region BeginInvoke(DispatcherPriority priority, Delegate method, object arg, ObjectArray args): DispatcherOperation

        /// <summary>
        /// WPF combines arg and the items of args into one call, with arg first. For example, arg 1
        /// with args [2, 3] calls method(1, 2, 3). Only arg is unwrapped; the items of args are
        /// passed as the ObjectArray conversion to object[] yields them.
        /// </summary>
        [DispId(35)]
        public DispatcherOperation BeginInvoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, object arg, ObjectArray args)
        {
            return _Dispatcher.BeginInvoke(priority, method, ClrUtils.UnwrapObject(arg), (object[])args);
        }

        #endregion

        #region BeginInvoke(DispatcherPriority priority, Delegate method, ClrObject arg, ObjectArray args): DispatcherOperation

        /// <summary>
        /// ClrObject variant of the previous overload. Here too only arg is unwrapped, and the
        /// array items are passed as given.
        /// </summary>
        [DispId(36)]
        public DispatcherOperation BeginInvoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, ClrObject arg, ObjectArray args)
        {
            return _Dispatcher.BeginInvoke(priority, method, ClrUtils.UnwrapObject(arg), (object[])args);
        }

        #endregion

        #region BeginInvoke(Delegate method, ObjectArray args): DispatcherOperation

        /// <summary>
        /// Delegate-first form with no priority argument, so WPF's default for this overload
        /// applies. The array items are passed without unwrapping.
        /// </summary>
        [DispId(37)]
        public DispatcherOperation BeginInvoke(Delegate method, ObjectArray args)
        {
            return _Dispatcher.BeginInvoke(method, (object[])args);
        }

        #endregion

        #region BeginInvoke(Delegate method, DispatcherPriority priority, ObjectArray args): DispatcherOperation

        /// <summary>
        /// Puts the priority between method and args. This order differs from the priority-first
        /// overloads above, because each wrapper keeps the parameter order of the WPF overload it
        /// calls.
        /// </summary>
        [DispId(38)]
        public DispatcherOperation BeginInvoke(Delegate method, System.Windows.Threading.DispatcherPriority priority, ObjectArray args)
        {
            return _Dispatcher.BeginInvoke(method, priority, (object[])args);
        }

        #endregion

        #region Invoke(Action callback)

        /// <summary>
        /// Runs callback on the dispatcher thread and blocks until it returns. Wrapping it in a
        /// parameterless lambda makes the call bind to WPF's Invoke(System.Action) rather than a
        /// Delegate-based overload. The lambda itself is never null, so callback is only
        /// dereferenced when it runs on the dispatcher thread.
        /// </summary>
        [DispId(39)]
        public void Invoke(Action callback)
        {
            _Dispatcher.Invoke(() => callback());
        }

        #endregion

        #region Invoke(Action callback, DispatcherPriority priority)

        /// <summary>
        /// Same lambda wrapping, with the priority passed through to WPF.
        /// </summary>
        [DispId(40)]
        public void Invoke(Action callback, System.Windows.Threading.DispatcherPriority priority)
        {
            _Dispatcher.Invoke(() => callback(), priority);
        }

        #endregion

        #region Invoke(Action callback, DispatcherPriority priority, CancellationToken cancellationToken)

        /// <summary>
        /// Adds a cancellation token, passed straight through, so how cancellation ends the call is
        /// decided by WPF.
        /// </summary>
        [DispId(41)]
        public void Invoke(Action callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken)
        {
            _Dispatcher.Invoke(() => callback(), priority, cancellationToken);
        }

        #endregion

        #region Invoke(Action callback, DispatcherPriority priority, CancellationToken cancellationToken, TimeSpan timeout)

        /// <summary>
        /// Adds a timeout after the token. Both are forwarded unchanged with the same lambda as the
        /// shorter overloads.
        /// </summary>
        [DispId(42)]
        public void Invoke(Action callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken, TimeSpan timeout)
        {
            _Dispatcher.Invoke(() => callback(), priority, cancellationToken, timeout);
        }

        #endregion

        #region Invoke<TResult>(GenericFunc<TResult> callback): TResult

        /// <summary>
        /// Calls WPF's generic Invoke at run time through _instance. TResult, converted to
        /// System.Type, is the single type argument. The open Func&lt;&gt; in the parameter-type
        /// list selects the generic overload, and the unwrapped callback is the only argument. For
        /// example, TResult typeof(int) requests Invoke with type argument int and parameter types
        /// (Func&lt;&gt;), and the result comes back as object.
        /// </summary>
        [DispId(43)]
        public object Invoke(Type TResult, GenericFunc callback)
        {
            return _instance.InvokeGenericMethod<object>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>) }), new object[] { ClrUtils.UnwrapObject(callback) });
        }

        #endregion

        #region Invoke<TResult>(GenericFunc callback): TResult

        /// <summary>
        /// Same request as the object-returning overload, but asks InvokeGenericMethod for a
        /// ClrObject result. The trailing underscore is needed because C# cannot overload on return
        /// type alone.
        /// </summary>
        [DispId(44)]
        public ClrObject Invoke_(Type TResult, GenericFunc callback)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>) }), new object[] { ClrUtils.UnwrapObject(callback) });
        }

        #endregion

        #region Invoke<TResult>(GenericFunc<TResult> callback, DispatcherPriority priority): TResult

        /// <summary>
        /// Adds DispatcherPriority to the parameter-type list and, in the same position, to the
        /// argument array. The two arrays must stay aligned, for example (Func&lt;&gt;,
        /// DispatcherPriority) with (callback, priority).
        /// </summary>
        [DispId(45)]
        public object Invoke(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority)
        {
            return _instance.InvokeGenericMethod<object>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority) }), new object[] { ClrUtils.UnwrapObject(callback), priority });
        }

        #endregion

        #region Invoke<TResult>(GenericFunc callback, DispatcherPriority priority): TResult

        /// <summary>
        /// ClrObject-returning twin of the priority overload. Its type and argument arrays must
        /// match those of the object form.
        /// </summary>
        [DispId(46)]
        public ClrObject Invoke_(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority) }), new object[] { ClrUtils.UnwrapObject(callback), priority });
        }

        #endregion

        #region Invoke<TResult>(GenericFunc<TResult> callback, DispatcherPriority priority, CancellationToken cancellationToken): TResult

        /// <summary>
        /// Extends both arrays with CancellationToken in third place, so the lookup targets the
        /// three-parameter generic Invoke.
        /// </summary>
        [DispId(47)]
        public object Invoke(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<object>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority), typeof(System.Threading.CancellationToken) }), new object[] { ClrUtils.UnwrapObject(callback), priority, cancellationToken });
        }

        #endregion

        #region Invoke<TResult>(GenericFunc callback, DispatcherPriority priority, CancellationToken cancellationToken): TResult

        /// <summary>
        /// ClrObject twin of the token overload, with identical type and argument arrays.
        /// </summary>
        [DispId(48)]
        public ClrObject Invoke_(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority), typeof(System.Threading.CancellationToken) }), new object[] { ClrUtils.UnwrapObject(callback), priority, cancellationToken });
        }

        #endregion

        #region Invoke<TResult>(GenericFunc<TResult> callback, DispatcherPriority priority, CancellationToken cancellationToken, TimeSpan timeout): TResult

        /// <summary>
        /// Four aligned entries: Func&lt;&gt;, DispatcherPriority, CancellationToken and TimeSpan
        /// on the type side, and callback, priority, cancellationToken and timeout on the argument
        /// side.
        /// </summary>
        [DispId(49)]
        public object Invoke(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken, TimeSpan timeout)
        {
            return _instance.InvokeGenericMethod<object>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority), typeof(System.Threading.CancellationToken), typeof(System.TimeSpan) }), new object[] { ClrUtils.UnwrapObject(callback), priority, cancellationToken, timeout });
        }

        #endregion

        #region Invoke<TResult>(GenericFunc callback, DispatcherPriority priority, CancellationToken cancellationToken, TimeSpan timeout): TResult

        /// <summary>
        /// ClrObject twin of the four-parameter generic call.
        /// </summary>
        [DispId(50)]
        public ClrObject Invoke_(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken, TimeSpan timeout)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Invoke", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority), typeof(System.Threading.CancellationToken), typeof(System.TimeSpan) }), new object[] { ClrUtils.UnwrapObject(callback), priority, cancellationToken, timeout });
        }

        #endregion

        #region InvokeAsync(Action callback): DispatcherOperation

        /// <summary>
        /// Queues callback and returns at once. The returned operation is the handle for waiting on
        /// completion or aborting, since this call does not block.
        /// </summary>
        [DispId(51)]
        public DispatcherOperation InvokeAsync(Action callback)
        {
            return _Dispatcher.InvokeAsync(() => callback());
        }

        #endregion

        #region InvokeAsync(Action callback, DispatcherPriority priority): DispatcherOperation

        /// <summary>
        /// Same as above with an explicit priority.
        /// </summary>
        [DispId(52)]
        public DispatcherOperation InvokeAsync(Action callback, System.Windows.Threading.DispatcherPriority priority)
        {
            return _Dispatcher.InvokeAsync(() => callback(), priority);
        }

        #endregion

        #region InvokeAsync(Action callback, DispatcherPriority priority, CancellationToken cancellationToken): DispatcherOperation

        /// <summary>
        /// Adds a cancellation token, forwarded unchanged with the same lambda wrapping.
        /// </summary>
        [DispId(53)]
        public DispatcherOperation InvokeAsync(Action callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken)
        {
            return _Dispatcher.InvokeAsync(() => callback(), priority, cancellationToken);
        }

        #endregion

        #region InvokeAsync<TResult>(GenericFunc<TResult> callback): GenericDispatcherOperation<TResult>

        /// <summary>
        /// Generic counterpart through _instance. InvokeAsync is requested by name with TResult as
        /// the type argument and Func&lt;&gt; as the parameter type. The WPF result is returned as
        /// a GenericDispatcherOperation.
        /// </summary>
        [DispId(54)]
        public GenericDispatcherOperation InvokeAsync(Type TResult, GenericFunc callback)
        {
            return _instance.InvokeGenericMethod<GenericDispatcherOperation>("InvokeAsync", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>) }), new object[] { ClrUtils.UnwrapObject(callback) });
        }

        #endregion

        #region InvokeAsync<TResult>(GenericFunc<TResult> callback, DispatcherPriority priority): DispatcherOperation<TResult>

        /// <summary>
        /// Adds the priority to both arrays at the same index, as in the generic Invoke overloads.
        /// </summary>
        [DispId(55)]
        public GenericDispatcherOperation InvokeAsync(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority)
        {
            return _instance.InvokeGenericMethod<GenericDispatcherOperation>("InvokeAsync", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority) }), new object[] { ClrUtils.UnwrapObject(callback), priority });
        }

        #endregion

        #region InvokeAsync<TResult>(GenericFunc<TResult> callback, DispatcherPriority priority, CancellationToken cancellationToken): DispatcherOperation<TResult>

        /// <summary>
        /// Three aligned parameters: Func&lt;&gt;, DispatcherPriority and CancellationToken,
        /// matched by callback, priority and cancellationToken.
        /// </summary>
        [DispId(56)]
        public GenericDispatcherOperation InvokeAsync(Type TResult, GenericFunc callback, System.Windows.Threading.DispatcherPriority priority, CancellationToken cancellationToken)
        {
            return _instance.InvokeGenericMethod<GenericDispatcherOperation>("InvokeAsync", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResult }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Func<>), typeof(System.Windows.Threading.DispatcherPriority), typeof(System.Threading.CancellationToken) }), new object[] { ClrUtils.UnwrapObject(callback), priority, cancellationToken });
        }

        #endregion

        #region Invoke(DispatcherPriority priority, Delegate method): object

        /// <summary>
        /// Synchronous: waits for method to run on the dispatcher thread and returns its result as
        /// object, which is null for a delegate with no return value.
        /// </summary>
        [DispId(57)]
        public object Invoke(System.Windows.Threading.DispatcherPriority priority, Delegate method)
        {
            return _Dispatcher.Invoke(priority, method);
        }

        #endregion

        #region Invoke_(DispatcherPriority priority, Delegate method): ClrObject

        /// <summary>
        /// Same WPF call, with the result passed through ClrUtils.AsClrObject so the caller
        /// receives it wrapped.
        /// </summary>
        [DispId(58)]
        public ClrObject Invoke_(System.Windows.Threading.DispatcherPriority priority, Delegate method)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(priority, method));
        }

        #endregion

        #region Invoke(DispatcherPriority priority, Delegate method, object arg): object

        /// <summary>
        /// Unwraps arg before the call and returns the raw result.
        /// </summary>
        [DispId(59)]
        public object Invoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, object arg)
        {
            return _Dispatcher.Invoke(priority, method, ClrUtils.UnwrapObject(arg));
        }

        #endregion

        #region Invoke(DispatcherPriority priority, Delegate method, ClrObject arg): ClrObject

        /// <summary>
        /// The ClrObject arg overload also returns ClrObject. The declared argument type therefore
        /// decides both how arg is passed in and what form the result takes.
        /// </summary>
        [DispId(60)]
        public ClrObject Invoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, ClrObject arg)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(priority, method, ClrUtils.UnwrapObject(arg)));
        }

        #endregion

        #region Invoke(DispatcherPriority priority, Delegate method, object arg, ObjectArray args): object

        /// <summary>
        /// arg is unwrapped and placed first, followed by the items of args as given.
        /// </summary>
        [DispId(61)]
        public object Invoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, object arg, ObjectArray args)
        {
            return _Dispatcher.Invoke(priority, method, ClrUtils.UnwrapObject(arg), (object[])args);
        }

        #endregion

        #region Invoke(DispatcherPriority priority, Delegate method, ClrObject arg, ObjectArray args): ClrObject

        /// <summary>
        /// Wrapped-result version of the arg-plus-array call.
        /// </summary>
        [DispId(62)]
        public ClrObject Invoke(System.Windows.Threading.DispatcherPriority priority, Delegate method, ClrObject arg, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(priority, method, ClrUtils.UnwrapObject(arg), (object[])args));
        }

        #endregion

        #region Invoke(DispatcherPriority priority, TimeSpan timeout, Delegate method): object

        /// <summary>
        /// The timeout comes before method here, matching the WPF overload it forwards to.
        /// </summary>
        [DispId(63)]
        public object Invoke(System.Windows.Threading.DispatcherPriority priority, TimeSpan timeout, Delegate method)
        {
            return _Dispatcher.Invoke(priority, timeout, method);
        }

        #endregion

        #region Invoke_(DispatcherPriority priority, TimeSpan timeout, Delegate method): ClrObject

        /// <summary>
        /// Wrapped-result version of the timeout call.
        /// </summary>
        [DispId(64)]
        public ClrObject Invoke_(System.Windows.Threading.DispatcherPriority priority, TimeSpan timeout, Delegate method)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(priority, timeout, method));
        }

        #endregion

        #region Invoke(DispatcherPriority priority, TimeSpan timeout, Delegate method, object arg): object

        /// <summary>
        /// Timeout form with a single arg, which is unwrapped before the call.
        /// </summary>
        [DispId(65)]
        public object Invoke(System.Windows.Threading.DispatcherPriority priority, TimeSpan timeout, Delegate method, object arg)
        {
            return _Dispatcher.Invoke(priority, timeout, method, ClrUtils.UnwrapObject(arg));
        }

        #endregion

        #region Invoke(DispatcherPriority priority, TimeSpan timeout, Delegate method, ClrObject arg): ClrObject

        /// <summary>
        /// Timeout form taking a ClrObject arg and returning a ClrObject result.
        /// </summary>
        [DispId(66)]
        public ClrObject Invoke(System.Windows.Threading.DispatcherPriority priority, TimeSpan timeout, Delegate method, ClrObject arg)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(priority, timeout, method, ClrUtils.UnwrapObject(arg)));
        }

        #endregion

        #region Invoke(DispatcherPriority priority, TimeSpan timeout, Delegate method, object arg, ObjectArray args): object

        /// <summary>
        /// Timeout form with arg first, then the array items, and the raw result returned.
        /// </summary>
        [DispId(67)]
        public object Invoke(System.Windows.Threading.DispatcherPriority priority, TimeSpan timeout, Delegate method, object arg, ObjectArray args)
        {
            return _Dispatcher.Invoke(priority, timeout, method, ClrUtils.UnwrapObject(arg), (object[])args);
        }

        #endregion

        #region Invoke(DispatcherPriority priority, TimeSpan timeout, Delegate method, ClrObject arg, ObjectArray args): ClrObject

        /// <summary>
        /// Timeout form with ClrObject arg and args, returning the result rewrapped.
        /// </summary>
        [DispId(68)]
        public ClrObject Invoke(System.Windows.Threading.DispatcherPriority priority, TimeSpan timeout, Delegate method, ClrObject arg, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(priority,timeout, method, ClrUtils.UnwrapObject(arg), (object[])args));
        }

        #endregion

        #region Invoke(Delegate method, ObjectArray args): object

        /// <summary>
        /// Delegate-first synchronous form. The array items are passed unchanged and the raw result
        /// is returned.
        /// </summary>
        [DispId(69)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _Dispatcher.Invoke(method, (object[])args);
        }

        #endregion

        #region Invoke_(Delegate method, ObjectArray args): ClrObject

        /// <summary>
        /// Wrapped-result version of the delegate-first call.
        /// </summary>
        [DispId(70)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(method, (object[])args));
        }

        #endregion

        #region Invoke(Delegate method, DispatcherPriority priority, ObjectArray args): object

        /// <summary>
        /// Priority sits between method and args, as in the matching BeginInvoke overload.
        /// </summary>
        [DispId(71)]
        public object Invoke(Delegate method, System.Windows.Threading.DispatcherPriority priority, ObjectArray args)
        {
            return _Dispatcher.Invoke(method, priority, (object[])args);
        }

        #endregion

        #region Invoke_(Delegate method, DispatcherPriority priority, ObjectArray args): ClrObject

        /// <summary>
        /// Wrapped-result version of the delegate, priority and args call.
        /// </summary>
        [DispId(72)]
        public ClrObject Invoke_(Delegate method, System.Windows.Threading.DispatcherPriority priority, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(method, priority, (object[])args));
        }

        #endregion

        #region Invoke(Delegate method, TimeSpan timeout, ObjectArray args): object

        /// <summary>
        /// Timeout sits between method and args in this delegate-first form.
        /// </summary>
        [DispId(73)]
        public object Invoke(Delegate method, TimeSpan timeout, ObjectArray args)
        {
            return _Dispatcher.Invoke(method, timeout, (object[])args);
        }

        #endregion

        #region Invoke_(Delegate method, TimeSpan timeout, ObjectArray args): ClrObject

        /// <summary>
        /// Wrapped-result version of the delegate, timeout and args call.
        /// </summary>
        [DispId(74)]
        public ClrObject Invoke_(Delegate method, TimeSpan timeout, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(method, timeout, (object[])args));
        }

        #endregion

        #region Invoke(Delegate method, TimeSpan timeout, DispatcherPriority priority, ObjectArray args): object

        /// <summary>
        /// Delegate first, then timeout, then priority, then args, in the order of the WPF overload
        /// it calls.
        /// </summary>
        [DispId(75)]
        public object Invoke(Delegate method, TimeSpan timeout, System.Windows.Threading.DispatcherPriority priority, ObjectArray args)
        {
            return _Dispatcher.Invoke(method, timeout, priority, (object[])args);
        }

        #endregion

        #region Invoke_(Delegate method, TimeSpan timeout, DispatcherPriority priority, ObjectArray args): ClrObject

        /// <summary>
        /// Wrapped-result version of the four-argument delegate-first call.
        /// </summary>
        [DispId(76)]
        public ClrObject Invoke_(Delegate method, TimeSpan timeout, System.Windows.Threading.DispatcherPriority priority, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_Dispatcher.Invoke(method, timeout, priority, (object[])args));
        }

        #endregion

        #region DisableProcessing(): DispatcherProcessingDisabled

        /// <summary>
        /// Processing stays disabled until the returned value is disposed. Callers must dispose it,
        /// and do so on the dispatcher thread, to let queued work run again.
        /// </summary>
        [DispId(77)]
        public DispatcherProcessingDisabled DisableProcessing()
        {
            return _Dispatcher.DisableProcessing();
        }

        #endregion

        #region ToString(): string
        
        /// <summary>
        /// Returns the wrapped dispatcher's text, not text describing this wrapper.
        /// </summary>
        [DispId(78)]
        public override string ToString()
        {
            return _Dispatcher.ToString();
        }

        #endregion

        #region Equals(object obj): bool

        /// <summary>
        /// Compares the wrapped dispatcher with obj after unwrapping obj. A ClrObject holding the
        /// same WPF dispatcher therefore compares equal.
        /// </summary>
        [DispId(79)]
        public override bool Equals(object obj)
        {
            return _Dispatcher.Equals(ClrUtils.UnwrapObject(obj));
        }

        #endregion

        #region Equals(ClrObject obj): bool

        /// <summary>
        /// ClrObject overload of Equals with the same unwrap-then-compare behaviour.
        /// </summary>
        [DispId(80)]
        public bool Equals(ClrObject obj)
        {
            return _Dispatcher.Equals(ClrUtils.UnwrapObject(obj));
        }

        #endregion

        #region GetHashCode(): int

        /// <summary>
        /// Hashes the wrapped dispatcher, so separate wrapper instances around one dispatcher share
        /// a hash code, consistent with Equals.
        /// </summary>
        [DispId(81)]
        public override int GetHashCode()
        {
            return _Dispatcher.GetHashCode();
        }

        #endregion

        #region GetType(): Type

        /// <summary>
        /// Hides object.GetType and returns the wrapped dispatcher's runtime type. A call through
        /// an object-typed reference still reaches object.GetType and yields this wrapper's own
        /// type.
        /// </summary>
        [DispId(82)]
        public Type GetType()
        {
            return _Dispatcher.GetType();
        }

        #endregion

        #region GetWrappedType(): Type

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of this wrapper, not
        /// the WPF type that GetType above returns.
        /// </summary>
        [DispId(83)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region Unwrap(): object

        /// <summary>
        /// Returns the wrapped WPF instance itself, the same object that the implicit conversion to
        /// the WPF type yields.
        /// </summary>
        [DispId(84)]
        public object Unwrap()
        {
            return _Dispatcher;
        }

        #endregion

        #region AsPointer(): IntPtr

        /// <summary>
        /// Applies ClrUtils.AsPointer to the wrapped dispatcher, not to this wrapper.
        /// </summary>
        [DispId(85)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Dispatcher);
        }
        #endregion

        #region AsClrObject(): ClrObject

         /// <summary>
         /// Builds a new ClrObject view on every call. _instance calls this once and caches the
         /// result, so the generic members keep reusing that first view.
         /// </summary>
         [DispId(86)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Dispatcher);
        }

        #endregion

        #endregion
    }
}
