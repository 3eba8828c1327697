/*
 * Adapts one System.Xaml name resolver, held in a private field, for a host that calls members by
 * fixed dispatch IDs, forwarding each call to that resolver. Methods ending in an underscore
 * return the same result as their plain twins, but wrapped as a ClrObject handle by
 * ClrUtils.AsClrObject. The completion event has three add/remove pairs: managed handlers go
 * through KeepHandler and TakeHandler on the shared ClrEventCallbacks instance, while native
 * pointers and delegates go to RegisterEventCallBack and UnRegisterEventCallBack. Each
 * registration is keyed by the event name and the wrapped resolver.
 */
using System;
using System.Xaml;
using System.Collections.Generic;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Collections;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    /// <summary>
    /// Wraps a System.Xaml.IXamlNameResolver and exposes its event to the host in three forms:
    /// managed handlers, native function pointers, and delegates.
    /// </summary>
    public class IXamlNameResolver : IClrObject
    {
        /// <summary>
        /// The constructor stores this without a null check, so a wrapper built around null throws
        /// NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Xaml.IXamlNameResolver _IXamlNameResolver;

        public IXamlNameResolver(System.Xaml.IXamlNameResolver iXamlNameResolver)
        {
             _IXamlNameResolver = iXamlNameResolver;
        }

        public static implicit operator IXamlNameResolver(ClrObject rObject)
        {
            // Null gives null; an unwrapped object of another type throws InvalidCastException.
            return (rObject != null)? new IXamlNameResolver((System.Xaml.IXamlNameResolver)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(IXamlNameResolver iXamlNameResolver)
        {
            // The inner resolver, not this wrapper, is handed to AsClrObject, so converting back
            // through the other operator builds a new wrapper around the same resolver.
            return (iXamlNameResolver != null)? ClrUtils.AsClrObject(iXamlNameResolver._IXamlNameResolver): null;          
        }

        /// <summary>
        /// Lets other code in the assembly reach the raw resolver without going through a ClrObject
        /// handle.
        /// </summary>
        internal System.Xaml.IXamlNameResolver AsObject { get {return _IXamlNameResolver;} }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixupTokenAvailable { get {return _IXamlNameResolver.IsFixupTokenAvailable;} }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Add_OnNameScopeInitializationComplete(EventHandler Event) 
        {
            // A null handler is silently ignored rather than subscribed.
            if (Event != null)
            {
                // The delegate returned by KeepHandler is what gets subscribed, not the adapter
                // built here; the adapter only relays sender and arguments to the caller's
                // handler.
                _IXamlNameResolver.OnNameScopeInitializationComplete += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OnNameScopeInitializationComplete", _IXamlNameResolver, Event, delegate(object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Remove_OnNameScopeInitializationComplete(EventHandler Event) 
        {
            if (Event != null)
            {
                // Unsubscribing works only if TakeHandler returns the delegate that was subscribed
                // earlier, because the fresh adapter built here captures a new closure and never
                // equals the old one.
                _IXamlNameResolver.OnNameScopeInitializationComplete -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OnNameScopeInitializationComplete", _IXamlNameResolver, Event, delegate(object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Add_OnNameScopeInitializationComplete(IntPtr DelphiObject, IntPtr FunctionPointer) 
        {
            // Both pointers are passed through unchanged; removal at the matching pair needs only
            // the function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OnNameScopeInitializationComplete", _IXamlNameResolver, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Remove_OnNameScopeInitializationComplete(IntPtr FunctionPointer) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnNameScopeInitializationComplete", _IXamlNameResolver, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Add_OnNameScopeInitializationComplete(IntPtr DelphiObject, Delegate ADelegate) 
        {
            // Same registration as the pointer form, but the callback is a delegate; remove it
            // with the delegate overload, not the pointer one.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OnNameScopeInitializationComplete", _IXamlNameResolver, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Remove_OnNameScopeInitializationComplete(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnNameScopeInitializationComplete", _IXamlNameResolver, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public object Resolve(string name) 
        {
            return _IXamlNameResolver.Resolve(name);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ClrObject Resolve_(string name) 
        {
            return ClrUtils.AsClrObject(_IXamlNameResolver.Resolve(name));
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Resolve(string name, out Boolean isFullyInitialized) 
        {
            // The out flag is set by the System.Xaml resolver and reports whether the named object
            // has finished initialization.
            return _IXamlNameResolver.Resolve(name, out isFullyInitialized);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject Resolve_(string name, out Boolean isFullyInitialized) 
        {
            return ClrUtils.AsClrObject(_IXamlNameResolver.Resolve(name, out isFullyInitialized));
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public object GetFixupToken(VallaRel.Collections.Generic.GenericIEnumerable names) 
        {
            // names must unwrap to an IEnumerable<string>, or the cast throws
            // InvalidCastException.
            return _IXamlNameResolver.GetFixupToken((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(names));
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject GetFixupToken_(VallaRel.Collections.Generic.GenericIEnumerable names) 
        {
            // Same unwrapping and cast rule as the GetFixupToken overload above, with the token
            // then wrapped for the host.
            return ClrUtils.AsClrObject(_IXamlNameResolver.GetFixupToken((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(names)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object GetFixupToken(VallaRel.Collections.Generic.GenericIEnumerable names, Boolean canAssignDirectly) 
        {
            // canAssignDirectly is forwarded unchanged; only names is unwrapped and cast.
            return _IXamlNameResolver.GetFixupToken((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(names), canAssignDirectly);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject GetFixupToken_(VallaRel.Collections.Generic.GenericIEnumerable names, Boolean canAssignDirectly) 
        {
            return ClrUtils.AsClrObject(_IXamlNameResolver.GetFixupToken((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(names), canAssignDirectly));
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Collections.Generic.GenericIEnumerable GetAllNamesAndValuesInScope() 
        {
            // The name/value pairs come back as a GenericIEnumerable wrapper and are not copied.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_IXamlNameResolver.GetAllNamesAndValuesInScope());
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public new Type GetType() 
        {
            // Hides object.GetType, so callers see the wrapped resolver's runtime type instead of
            // this class.
            return _IXamlNameResolver.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetWrappedType() 
        {
            // base.GetType() yields this wrapper's own class, the opposite of GetType above.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap() 
        {
            // Hands out the raw resolver itself, so calls on it bypass every wrapper above.
            return _IXamlNameResolver;
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IntPtr AsPointer() 
        {
            // Pointer and ClrObject forms below both refer to the same wrapped resolver, produced
            // by ClrUtils.
            return ClrUtils.AsPointer(_IXamlNameResolver);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_IXamlNameResolver);
        }
    }
}
