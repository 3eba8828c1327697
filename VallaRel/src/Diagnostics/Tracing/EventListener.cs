/*
 * Exposes a System.Diagnostics.Tracing.EventListener to late-bound callers. They can subscribe to
 * its EventSourceCreated and EventWritten events, switch sources on or off at a given level and
 * keyword mask, and dispose the listener. Only an existing listener can be wrapped, because the
 * sole constructor takes one. Subscriptions are not stored in this class. Each Add_ and Remove_
 * call hands the event name and the wrapped listener to the shared ClrEventCallbacks.Instance
 * registry, with either a function pointer or a Delegate as the handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Common;



using VallaRel.Collections.Generic;
using VallaRel.Diagnostics.Tracing;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Diagnostics.Tracing
{
public class EventListener : IClrObject
{
    #region "Field"
    /// <summary>
    /// Every member dereferences this field, so it must be non-null before any call.
    /// </summary>
    private global::System.Diagnostics.Tracing.EventListener _EventListener;
    #endregion    
    #region "Constructors"
    public EventListener(global::System.Diagnostics.Tracing.EventListener eventListener)
    {
         _EventListener = eventListener;
    }
    #endregion

    #region "Operators"
    public static implicit operator EventListener(global::System.Diagnostics.Tracing.EventListener eventListener)
    {
        if (eventListener != null) return new EventListener( eventListener );
    
        return null;
    }
    
    public static implicit operator global::System.Diagnostics.Tracing.EventListener(EventListener eventListener)
    {
        if (eventListener != null) return eventListener._EventListener;
    
        return null;
    }
    
    public static implicit operator EventListener(ClrObject rObject)
    {
        // The unwrapped object is cast to the System listener type. Any other type raises
        // InvalidCastException.
        if (rObject != null) return new EventListener((global::System.Diagnostics.Tracing.EventListener)rObject.UnwrapObject());
    
        return null;
    }
    
    public static implicit operator ClrObject(EventListener eventListener)
    {
        if (eventListener != null) return eventListener._EventListener.AsClrObject();
    
        return null;
    }
    #endregion
    #region
    
    /// <summary>
    /// Passes DelphiObject and FunctionPointer to the registry under the name "EventSourceCreated".
    /// The matching Remove takes the same name and listener plus FunctionPointer, but no
    /// DelphiObject.
    /// </summary>
    [DispId(0)]
    public void Add_EventSourceCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EventSourceCreated", (global::System.Diagnostics.Tracing.EventListener)_EventListener, DelphiObject, FunctionPointer);
    }
    
    
    
    [DispId(1)]
    public void Remove_EventSourceCreated(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventSourceCreated", (global::System.Diagnostics.Tracing.EventListener)_EventListener, FunctionPointer);
    }
    
    
    
    /// <summary>
    /// This is the Delegate form of the same subscription. It is kept apart from the pointer pair
    /// only by parameter type.
    /// </summary>
    [DispId(2)]
    public void Add_EventSourceCreated(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EventSourceCreated", (global::System.Diagnostics.Tracing.EventListener)_EventListener, DelphiObject, ADelegate);
    }
    
    
    
    [DispId(3)]
    public void Remove_EventSourceCreated(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventSourceCreated", (global::System.Diagnostics.Tracing.EventListener)_EventListener, ADelegate);
    }
    
    
    
    /// <summary>
    /// EventWritten follows the same four-method pattern as EventSourceCreated and differs only in
    /// the name string handed to the registry.
    /// </summary>
    [DispId(4)]
    public void Add_EventWritten(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EventWritten", (global::System.Diagnostics.Tracing.EventListener)_EventListener, DelphiObject, FunctionPointer);
    }
    
    
    
    [DispId(5)]
    public void Remove_EventWritten(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventWritten", (global::System.Diagnostics.Tracing.EventListener)_EventListener, FunctionPointer);
    }
    
    
    
    [DispId(6)]
    public void Add_EventWritten(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EventWritten", (global::System.Diagnostics.Tracing.EventListener)_EventListener, DelphiObject, ADelegate);
    }
    
    
    
    [DispId(7)]
    public void Remove_EventWritten(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventWritten", (global::System.Diagnostics.Tracing.EventListener)_EventListener, ADelegate);
    }
    #endregion
    

    #region "Methods"
    #region
    
    /// <summary>
    /// Disposes the wrapped listener itself. The wrapper keeps its reference, so later calls still
    /// reach the disposed listener.
    /// </summary>
    [DispId(8)]
    public void Dispose()
    {
        _EventListener.Dispose();
    }



    /// <summary>
    /// eventSource is this namespace's EventSource wrapper. Its implicit operator produces the
    /// System source, and a null wrapper becomes null before the call.
    /// </summary>
    [DispId(9)]
    public void EnableEvents(EventSource eventSource, global::System.Diagnostics.Tracing.EventLevel level)
    {
        _EventListener.EnableEvents(eventSource, level);
    }
    
    
    
    /// <summary>
    /// matchAnyKeyword is passed through unchanged as the keyword mask that events must match.
    /// </summary>
    [DispId(10)]
    public void EnableEvents(EventSource eventSource, global::System.Diagnostics.Tracing.EventLevel level, global::System.Diagnostics.Tracing.EventKeywords matchAnyKeyword)
    {
        _EventListener.EnableEvents(eventSource, level, matchAnyKeyword);
    }
    
    
    [DispId(11)]
    public void EnableEvents(EventSource eventSource, global::System.Diagnostics.Tracing.EventLevel level, global::System.Diagnostics.Tracing.EventKeywords matchAnyKeyword, GenericIDictionary arguments)
    {
        // arguments is unwrapped and cast to IDictionary<string, string>, and a dictionary with
        // other key or value types raises InvalidCastException. The source receives these
        // arguments in EventCommandEventArgs.Arguments.
        _EventListener.EnableEvents(eventSource, level, matchAnyKeyword, (global::System.Collections.Generic.IDictionary<string, string>)arguments.UnwrapObject());
    }
    
    
    
    [DispId(12)]
    public void DisableEvents(EventSource eventSource)
    {
        _EventListener.DisableEvents(eventSource);
    }
    #endregion
    #region
    
    [DispId(13)]
    public override string ToString()
    {
        return (_EventListener.ToString());
    }
    
    
    
    [DispId(14)]
    public override bool Equals(object obj)
    {
        // Unwraps the argument before comparing, so the comparison is made against the underlying
        // object.
        return (_EventListener.Equals(obj.UnwrapObject()));
    }
    
    
    [DispId(15)]
    public bool Equals(ClrObject obj)
    {
        return (_EventListener.Equals(obj.UnwrapObject()));
    }
    
    
    
    [DispId(16)]
    public override int GetHashCode()
    {
        return (_EventListener.GetHashCode());
    }
    #endregion
    #region
    
    /// <summary>
    /// Passes the same listener to ClrUtils.Wrap as an IDisposable view, which offers Dispose as
    /// well.
    /// </summary>
    [DispId(17)]
    public IDisposable AsIDisposable()
    {
        return ClrUtils.Wrap<IDisposable>(_EventListener);
    }
    #endregion
    #region
    
    [DispId(18)]
    public new Type GetType()
    {
        return (Type)_EventListener.GetType();
    }
    
    
    
    /// <summary>
    /// Uses base.GetType, so it names this wrapper class and not the wrapped listener.
    /// </summary>
    [DispId(19)]
    public Type GetWrappedType()
    {
        return (Type)(base.GetType());
    }
    
    
    
    [DispId(20)]
    public object Unwrap()
    {
        return _EventListener;
    }
    
    
    
    [DispId(21)]
    public IntPtr AsPointer()
    {
        return _EventListener.AsPointer();
    }
    
    
    
    [DispId(22)]
    public ClrObject AsClrObject()
    {
        return _EventListener.AsClrObject();
    }
    #endregion
    #endregion
}
}
