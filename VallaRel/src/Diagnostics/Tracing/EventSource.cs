/*
 * Wraps a System.Diagnostics.Tracing.EventSource for late-bound callers. They can read its name,
 * GUID and construction exception, check whether it is enabled, write self-describing events and
 * subscribe to EventCommandExecuted through the shared ClrEventCallbacks registry. Most members
 * forward straight to the wrapped source. Write is different: Write<T> is generic and the caller
 * supplies T only at run time, so Write goes through a lazily created ClrObject view of the source
 * and invokes the method by name.
 */
using System;
using System.Diagnostics.Tracing;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Common;



using VallaRel.Diagnostics.Tracing;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Diagnostics.Tracing
{
public class EventSource : IClrObject
{
    #region "Field"
    /// <summary>
    /// Every member dereferences this field, so it must be non-null before use.
    /// </summary>
    private global::System.Diagnostics.Tracing.EventSource _EventSource;
    /// <summary>
    /// Holds the ClrObject view that Write uses. It stays null until _instance is first read.
    /// </summary>
    private ClrObject _Instance;
    #endregion    
    #region "Constructors"
    public EventSource(global::System.Diagnostics.Tracing.EventSource eventSource)
    {
         _EventSource = eventSource;
    }
    #endregion

    #region "Operators"
    public static implicit operator EventSource(global::System.Diagnostics.Tracing.EventSource eventSource)
    {
        if (eventSource != null) return new EventSource( eventSource );
    
        return null;
    }
    
    public static implicit operator global::System.Diagnostics.Tracing.EventSource(EventSource eventSource)
    {
        if (eventSource != null) return eventSource._EventSource;
    
        return null;
    }
    
    public static implicit operator EventSource(ClrObject rObject)
    {
        // The unwrapped object is cast to the System source type. Any other type raises
        // InvalidCastException.
        if (rObject != null) return new EventSource((global::System.Diagnostics.Tracing.EventSource)rObject.UnwrapObject());
    
        return null;
    }
    
    public static implicit operator ClrObject(EventSource eventSource)
    {
        if (eventSource != null) return eventSource._EventSource.AsClrObject();
    
        return null;
    }
    #endregion
    

    #region "Properties"   
    /// <summary>
    /// Builds the view with AsClrObject on first use and returns that same view afterwards, so
    /// repeated Write calls reuse it.
    /// </summary>
    internal  ClrObject _instance
    {
        get 
        { 
            if (_Instance == null)
            {
                _Instance = AsClrObject();
            }
            return _Instance;
        }
    }

    [DispId(0)]
    public string Name
    {
        get
        {
            return _EventSource.Name;
        }
    }
    
    
    
    [DispId(1)]
    public Guid Guid
    {
        get
        {
            return _EventSource.Guid;
        }
    }
    
    
    
    [DispId(2)]
    public Exception ConstructionException
    {
        get
        {
            return _EventSource.ConstructionException;
        }
    }
    
    #endregion
    
    
    
    #region "Methods"
    #region
    
    /// <summary>
    /// Registers a function-pointer handler under the name "EventCommandExecuted". The other three
    /// methods in this group use that same name with either a pointer or a Delegate.
    /// </summary>
    [DispId(3)]
    public void Add_EventCommandExecuted(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EventCommandExecuted", (global::System.Diagnostics.Tracing.EventSource)_EventSource, DelphiObject, FunctionPointer);
    }
    
    
    
    [DispId(4)]
    public void Remove_EventCommandExecuted(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventCommandExecuted", (global::System.Diagnostics.Tracing.EventSource)_EventSource, FunctionPointer);
    }
    
    
    
    [DispId(5)]
    public void Add_EventCommandExecuted(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("EventCommandExecuted", (global::System.Diagnostics.Tracing.EventSource)_EventSource, DelphiObject, ADelegate);
    }
    
    
    
    [DispId(6)]
    public void Remove_EventCommandExecuted(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("EventCommandExecuted", (global::System.Diagnostics.Tracing.EventSource)_EventSource, ADelegate);
    }
    #endregion



    [DispId(7)]
    public bool IsEnabled()
    {
        return (_EventSource.IsEnabled());
    }



    /// <summary>
    /// Forwards the level and keywords unchanged, so a caller can test a specific level and keyword
    /// mask before it builds event data.
    /// </summary>
    [DispId(8)]
    public bool IsEnabled(global::System.Diagnostics.Tracing.EventLevel level, global::System.Diagnostics.Tracing.EventKeywords keywords)
    {
        return (_EventSource.IsEnabled(level, keywords));
    }
    #region

    [DispId(9)]
    public override string ToString()
    {
        return (_EventSource.ToString());
    }
    #endregion
    #region

    [DispId(10)]
    public void Dispose()
    {
        // Disposes the wrapped source. The cached _Instance view is left in place.
        _EventSource.Dispose();
    }
    #endregion

    /// <summary>
    /// InvokeGenericMethod receives the generic arguments [T], the parameter types [string, T] that
    /// select the Write(string, T) overload, and the values [eventName, data after UnwrapObject].
    /// For a T of some record type, the call made is Write&lt;that type&gt;(eventName, data). The
    /// object result is discarded because Write returns nothing.
    /// </summary>
    [DispId(11)]
    public void Write(Type T, string eventName, object data)
    {
        _instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(string), (global::System.Type)T }), new object[] { eventName, data.UnwrapObject() });
    }

    /// <summary>
    /// Differs from the overload above only in the static type of data. Both overloads unwrap data
    /// before the call.
    /// </summary>
    [DispId(12)]
    public void Write(Type T, string eventName, ClrObject data)
    {
        _instance.InvokeGenericMethod<object>("Write", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(string), (global::System.Type)T }), new object[] { eventName, data.UnwrapObject() });
    }

    #region
    
    [DispId(13)]
    public override bool Equals(object obj)
    {
        // Unwraps the argument before comparing, so the comparison is made against the underlying
        // source.
        return (_EventSource.Equals(obj.UnwrapObject()));
    }
    
    
    [DispId(14)]
    public bool Equals(ClrObject obj)
    {
        return (_EventSource.Equals(obj.UnwrapObject()));
    }
    
    
    
    [DispId(15)]
    public override int GetHashCode()
    {
        return (_EventSource.GetHashCode());
    }
    #endregion
    #region
    
    [DispId(16)]
    public IDisposable AsIDisposable()
    {
        // Passes the same source to ClrUtils.Wrap as an IDisposable view.
        return ClrUtils.Wrap<IDisposable>(_EventSource);
    }
    #endregion
    #region  
    [DispId(17)]
    public new Type GetType()
    {
        return (Type)_EventSource.GetType();
    }
      
    [DispId(18)]
    public Type GetWrappedType()
    {
        return (Type)(base.GetType());
    }
    
    
    
    [DispId(19)]
    public object Unwrap()
    {
        return _EventSource;
    }
    
    
    
    [DispId(20)]
    public IntPtr AsPointer()
    {
        return _EventSource.AsPointer();
    }
    
    
    
    [DispId(21)]
    public ClrObject AsClrObject()
    {
        return _EventSource.AsClrObject();
    }
    #endregion
    #endregion
}
}
