/*
 * Wraps a WPF DispatcherHooks instance so host code can subscribe to and unsubscribe from its six
 * events: DispatcherInactive and five Operation events. Each event has three add/remove pairs. One
 * takes a VallaRel handler, adapted through a lambda that converts the event arguments. One takes
 * two native pointers, and one takes a Delegate. All of them go through the shared
 * ClrEventCallbacks.Instance with the event name and the wrapped instance. Implicit conversions
 * move between this wrapper, the raw WPF object and VallaRel.ClrObject, mapping null to null, and
 * the remaining members forward equality, hashing and type queries to the wrapped object.
 */
using System;
using System.Windows;
using Common = VallaRel.Common;
using VallaRel.Common;
using System; 
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System;

namespace VallaRel.Windows.Threading
{
    /// <summary>
    /// Adds no state beyond the wrapped instance; every member below reads through that one field,
    /// which is assigned only in the constructor.
    /// </summary>
    public class DispatcherHooks : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped WPF object, which is passed to ClrEventCallbacks as the target of every
        /// registration in this class, so the bookkeeping is tied to the WPF instance rather than
        /// to this wrapper.
        /// </summary>
        private global::System.Windows.Threading.DispatcherHooks _DispatcherHooks;
      
        /// <summary>
        /// A null argument is not checked here; it is the conversion operators below that turn a
        /// null WPF object into a null wrapper instead of a wrapper around null.
        /// </summary>
        public DispatcherHooks(global::System.Windows.Threading.DispatcherHooks dispatcherHooks)
        {
            _DispatcherHooks = dispatcherHooks;
        }

    
    /// <summary>
    /// Implicit Cast From DotNet Datatype To Pascal BeldaTecObject
    /// </summary>
    /// <param name="dispatcherHooks">A dispatcherHooks object.</param>

public static implicit operator VallaRel.Windows.Threading.DispatcherHooks(global::System.Windows.Threading.DispatcherHooks dispatcherHooks)
    {
        // Null maps to a null wrapper, not to a wrapper around null, so host code can test the
        // result for null directly.
        if (dispatcherHooks != null)
            return new VallaRel.Windows.Threading.DispatcherHooks(dispatcherHooks);
        else
            return null;
    }
    

    /// <summary>
    /// Implicit Cast From Pascal BeldaTecObject To DotNet Datatype
    /// </summary>
    /// <param name="dispatcherHooks">A dispatcherHooks object.</param>

public static implicit operator global::System.Windows.Threading.DispatcherHooks(VallaRel.Windows.Threading.DispatcherHooks dispatcherHooks)
    {
        // Hands back the very instance stored in the field, so converting WPF to wrapper and back
        // yields the original reference.
        if (dispatcherHooks != null)
            return dispatcherHooks._DispatcherHooks;
        else
            return null;
    }
    

        /// <summary>
        /// Create a new instance of DispatcherHooks
        /// </summary>
        /// <param name="rObject">A Pascal BeldaTecObject object.</param>
        public static implicit operator VallaRel.Windows.Threading.DispatcherHooks(VallaRel.ClrObject rObject)
        {
            // UnwrapObject extracts the CLR object held by the ClrObject and the cast checks it;
            // if that object is anything other than a WPF DispatcherHooks, the cast throws
            // InvalidCastException.
            if(!(rObject == null))
                return new VallaRel.Windows.Threading.DispatcherHooks((global::System.Windows.Threading.DispatcherHooks)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
    
        /// <summary>
        /// Implicit Cast From .NET Datatype To Pascal BeldaTecObject
        /// </summary>
        /// <param name="dispatcherHooks">A dispatcherHooks object.</param>

public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Threading.DispatcherHooks dispatcherHooks)
    {
        // A null wrapper becomes a null ClrObject; otherwise it is the WPF instance, not this
        // wrapper, that ClrUtils.AsClrObject packages, the same as the AsClrObject method at the
        // end.
        if (dispatcherHooks != null)
            return Common.ClrUtils.AsClrObject(dispatcherHooks._DispatcherHooks);
        else
            return null;
    }

    /// <summary>
    /// DispId gives late-bound callers a fixed dispatch number per member; the numbers run from 0
    /// to 44 through this class in declaration order, so inserting or reordering members shifts the
    /// numbers callers depend on.
    /// </summary>
    [DispId(0)]
public void Add_DispatcherInactive(VallaRel.EventHandler Event)
    {
        // A null handler is silently ignored. KeepHandler receives the event name, the WPF
        // instance, the host handler and the adapter lambda, and the delegate it returns is what
        // actually gets attached with +=.
        if (Event != null)
        this._DispatcherHooks.DispatcherInactive += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DispatcherInactive", this._DispatcherHooks, Event, new global::System.EventHandler((object sender, global::System.EventArgs e) =>
        {
                // The cast to VallaRel.System.EventArgs relies on an implicit conversion from the
                // native EventArgs. The sender is passed through unconverted.
                Event((object)sender, (VallaRel.EventArgs)e); return;
        }));
    }

    [DispId(1)]
public void Remove_DispatcherInactive(VallaRel.EventHandler Event)
    {
        // The lambda built here is a new closure, so it never equals the one created in
        // Add_DispatcherInactive; since -= detaches only an equal delegate and otherwise leaves
        // the event unchanged, removal depends on TakeHandler returning the delegate that was
        // attached.
        if (Event != null)
        this._DispatcherHooks.DispatcherInactive -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DispatcherInactive", this._DispatcherHooks, Event, new global::System.EventHandler((object sender, global::System.EventArgs e) =>
        {
                Event((object)sender, (VallaRel.EventArgs)e); return;
        }));
    }

    /// <summary>
    /// Pointer-based subscription: both pointers go straight to RegisterEventCallBack, zero values
    /// included, and no adapter lambda or += on the WPF event happens in this class for this path.
    /// </summary>
    [DispId(2)]
    public void Add_DispatcherInactive(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DispatcherInactive", this._DispatcherHooks, DelphiObject, FunctionPointer);
    }
    
    /// <summary>
    /// Removal passes only the event name, the WPF instance and the function pointer; the object
    /// pointer given when adding is not part of this call.
    /// </summary>
    [DispId(3)]
    public void Remove_DispatcherInactive(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DispatcherInactive", this._DispatcherHooks, FunctionPointer);
    }

    /// <summary>
    /// Same registration as the pointer overload, but with a managed Delegate as the callback; the
    /// object pointer is still supplied alongside it.
    /// </summary>
    [DispId(4)]
    public void Add_DispatcherInactive(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DispatcherInactive", this._DispatcherHooks, DelphiObject, ADelegate);
    }

    /// <summary>
    /// As with the function-pointer removal, only the delegate, not the object pointer, is passed
    /// back to ClrEventCallbacks.
    /// </summary>
    [DispId(5)]
    public void Remove_DispatcherInactive(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DispatcherInactive", this._DispatcherHooks, ADelegate);
    }

    /// <summary>
    /// A null handler is skipped. The lambda converts WPF DispatcherHookEventArgs to the VallaRel
    /// type before calling the host handler.
    /// </summary>
    [DispId(6)]
public void Add_OperationPosted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        // OperationPosted and the four Operation events after it share the
        // DispatcherHookEventHandler shape, so their adapters differ from DispatcherInactive only
        // in converting DispatcherHookEventArgs instead of plain EventArgs.
        if (Event != null)
        this._DispatcherHooks.OperationPosted += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationPosted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(7)]
public void Remove_OperationPosted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        // The same event name string is passed to KeepHandler in Add_OperationPosted and to
        // TakeHandler here; changing one literal without the other gives the two calls different
        // keys.
        if (Event != null)
        this._DispatcherHooks.OperationPosted -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationPosted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    /// <summary>
    /// This path is separate from Add_OperationPosted with a handler: it uses RegisterEventCallBack
    /// rather than KeepHandler, so a handler added one way is not removed by the other way's Remove
    /// method in this class.
    /// </summary>
    [DispId(8)]
    public void Add_OperationPosted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationPosted", this._DispatcherHooks, DelphiObject, FunctionPointer);
    }
    
    [DispId(9)]
    public void Remove_OperationPosted(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationPosted", this._DispatcherHooks, FunctionPointer);
    }

    [DispId(10)]
    public void Add_OperationPosted(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationPosted", this._DispatcherHooks, DelphiObject, ADelegate);
    }

    [DispId(11)]
    public void Remove_OperationPosted(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationPosted", this._DispatcherHooks, ADelegate);
    }

    /// <summary>
    /// A null handler is ignored. The args are converted through the implicit conversion to the
    /// VallaRel DispatcherHookEventArgs type.
    /// </summary>
    [DispId(12)]
public void Add_OperationStarted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        if (Event != null)
        this._DispatcherHooks.OperationStarted += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationStarted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(13)]
public void Remove_OperationStarted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        // Like the other handler removals, a null handler does nothing and the freshly built
        // lambda only serves as an argument to TakeHandler.
        if (Event != null)
        this._DispatcherHooks.OperationStarted -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationStarted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(14)]
    public void Add_OperationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationStarted", this._DispatcherHooks, DelphiObject, FunctionPointer);
    }
    
    [DispId(15)]
    public void Remove_OperationStarted(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationStarted", this._DispatcherHooks, FunctionPointer);
    }

    [DispId(16)]
    public void Add_OperationStarted(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationStarted", this._DispatcherHooks, DelphiObject, ADelegate);
    }

    [DispId(17)]
    public void Remove_OperationStarted(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationStarted", this._DispatcherHooks, ADelegate);
    }

    [DispId(18)]
public void Add_OperationCompleted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        if (Event != null)
        this._DispatcherHooks.OperationCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationCompleted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(19)]
public void Remove_OperationCompleted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        if (Event != null)
        this._DispatcherHooks.OperationCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationCompleted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(20)]
    public void Add_OperationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        // The string literal is the only thing that tells these OperationCompleted registrations
        // apart from the other events' registrations on the same WPF instance.
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationCompleted", this._DispatcherHooks, DelphiObject, FunctionPointer);
    }
    
    [DispId(21)]
    public void Remove_OperationCompleted(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationCompleted", this._DispatcherHooks, FunctionPointer);
    }

    [DispId(22)]
    public void Add_OperationCompleted(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationCompleted", this._DispatcherHooks, DelphiObject, ADelegate);
    }

    [DispId(23)]
    public void Remove_OperationCompleted(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationCompleted", this._DispatcherHooks, ADelegate);
    }

    /// <summary>
    /// A null handler is ignored. The args are converted to the VallaRel hook args before the call.
    /// </summary>
    [DispId(24)]
public void Add_OperationPriorityChanged(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        if (Event != null)
        this._DispatcherHooks.OperationPriorityChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationPriorityChanged", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(25)]
public void Remove_OperationPriorityChanged(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        if (Event != null)
        this._DispatcherHooks.OperationPriorityChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationPriorityChanged", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(26)]
    public void Add_OperationPriorityChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationPriorityChanged", this._DispatcherHooks, DelphiObject, FunctionPointer);
    }
    
    [DispId(27)]
    public void Remove_OperationPriorityChanged(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationPriorityChanged", this._DispatcherHooks, FunctionPointer);
    }

    [DispId(28)]
    public void Add_OperationPriorityChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationPriorityChanged", this._DispatcherHooks, DelphiObject, ADelegate);
    }

    [DispId(29)]
    public void Remove_OperationPriorityChanged(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationPriorityChanged", this._DispatcherHooks, ADelegate);
    }

    [DispId(30)]
public void Add_OperationAborted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        // OperationAborted is the last event; its DispIds 30 to 35 close the event block, and the
        // object members after it continue from 36.
        if (Event != null)
        this._DispatcherHooks.OperationAborted += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationAborted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(31)]
public void Remove_OperationAborted(VallaRel.Windows.Threading.DispatcherHookEventHandler Event)
    {
        if (Event != null)
        this._DispatcherHooks.OperationAborted -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Threading.DispatcherHookEventHandler>("OperationAborted", this._DispatcherHooks, Event, new global::System.Windows.Threading.DispatcherHookEventHandler((object sender, global::System.Windows.Threading.DispatcherHookEventArgs e) =>
        {
                Event((object)sender, (VallaRel.Windows.Threading.DispatcherHookEventArgs)e); return;
        }));
    }

    [DispId(32)]
    public void Add_OperationAborted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationAborted", this._DispatcherHooks, DelphiObject, FunctionPointer);
    }
    
    [DispId(33)]
    public void Remove_OperationAborted(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationAborted", this._DispatcherHooks, FunctionPointer);
    }

    [DispId(34)]
    public void Add_OperationAborted(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("OperationAborted", this._DispatcherHooks, DelphiObject, ADelegate);
    }

    [DispId(35)]
    public void Remove_OperationAborted(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationAborted", this._DispatcherHooks, ADelegate);
    }

    [DispId(36)]
public override String ToString()
    {
        // The text comes from the wrapped WPF object, not from this wrapper's own type.
        return (String)_DispatcherHooks.ToString();
    }

    [DispId(37)]
public override bool Equals(object obj)
    {
        // The argument goes through ClrUtils.UnwrapObject before the wrapped object's own Equals
        // decides, so equality is judged on the WPF instance rather than on wrapper identity.
        return (bool)_DispatcherHooks.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(38)]
public bool Equals(VallaRel.ClrObject obj)
    {
        // Overload for ClrObject arguments; it follows the same unwrap-then-compare path as the
        // object overload.
        return (bool)_DispatcherHooks.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(39)]
public override Int32 GetHashCode()
    {
        // The hash comes from the wrapped object, which keeps it consistent with Equals delegating
        // to that same object.
        return (Int32)_DispatcherHooks.GetHashCode();
    }
    
    [DispId(40)]
    public new VallaRel.Type GetType() 
    {
        // Hides object.GetType with new: calls through this class get the wrapped WPF object's
        // runtime type converted to VallaRel.Type, while calls through an object reference still
        // reach object.GetType and report the wrapper type.
        return (System.Type)_DispatcherHooks.GetType();
    }

    [DispId(41)]
    public System.Type GetWrappedType()
    {
        // base.GetType() is object.GetType on this wrapper, so this returns the wrapper class's
        // own type; GetType above is the one that reports the wrapped object's type.
        return (System.Type)base.GetType();
    }

    [DispId(42)]
    public object Unwrap()
    {
        // Returns the stored reference itself, the same object that the implicit conversion to the
        // WPF type yields.
        return this._DispatcherHooks;
    }
    
    [DispId(43)]
    public IntPtr AsPointer()
    {
        // Both the pointer here and the ClrObject below are produced by ClrUtils from the WPF
        // instance, never from this wrapper.
        return Common.ClrUtils.AsPointer(_DispatcherHooks);
    }

    [DispId(44)]
    public VallaRel.ClrObject AsClrObject()
    {
        return Common.ClrUtils.AsClrObject(_DispatcherHooks);
    }
    }
}
