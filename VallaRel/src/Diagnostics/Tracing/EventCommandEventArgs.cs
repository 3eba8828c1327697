/*
 * Wraps the System.Diagnostics.Tracing.EventCommandEventArgs that an event source receives with a
 * command. It exposes the command, its argument dictionary and the per-event enable and disable
 * calls to late-bound callers. One private field holds the wrapped arguments and each member
 * forwards to it. Implicit operators convert to and from the System type and ClrObject, mapping
 * null to null.
 */
using System;
using System.Diagnostics.Tracing;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Common;



using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Diagnostics.Tracing
{
public class EventCommandEventArgs : IClrObject
{
    #region "Field"
    /// <summary>
    /// Every member dereferences this field, so it must be non-null before use.
    /// </summary>
    private global::System.Diagnostics.Tracing.EventCommandEventArgs _EventCommandEventArgs;
    #endregion    
    #region "Constructors"
    public EventCommandEventArgs(global::System.Diagnostics.Tracing.EventCommandEventArgs eventCommandEventArgs)
    {
         _EventCommandEventArgs = eventCommandEventArgs;
    }
    
    
    
    /// <summary>
    /// Gives a caller that holds the object as an EventArgs wrapper this typed view.
    /// ClrUtils.UnWrap supplies the System object.
    /// </summary>
    public EventCommandEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<global::System.Diagnostics.Tracing.EventCommandEventArgs>(eventargs)){}
    #endregion

    #region "Operators"
    public static implicit operator EventCommandEventArgs(global::System.Diagnostics.Tracing.EventCommandEventArgs eventCommandEventArgs)
    {
        if (eventCommandEventArgs != null) return new EventCommandEventArgs( eventCommandEventArgs );
    
        return null;
    }
    
    public static implicit operator global::System.Diagnostics.Tracing.EventCommandEventArgs(EventCommandEventArgs eventCommandEventArgs)
    {
        if (eventCommandEventArgs != null) return eventCommandEventArgs._EventCommandEventArgs;
    
        return null;
    }
    
    /// <summary>
    /// The unwrapped object is cast to EventCommandEventArgs. Any other type raises
    /// InvalidCastException.
    /// </summary>
    public static implicit operator EventCommandEventArgs(ClrObject rObject)
    {
        if (rObject != null) return new EventCommandEventArgs((global::System.Diagnostics.Tracing.EventCommandEventArgs)rObject.UnwrapObject());
    
        return null;
    }
    
    public static implicit operator ClrObject(EventCommandEventArgs eventCommandEventArgs)
    {
        if (eventCommandEventArgs != null) return eventCommandEventArgs._EventCommandEventArgs.AsClrObject();
    
        return null;
    }
    #endregion
    

    [DispId(0)]
    public global::System.Diagnostics.Tracing.EventCommand Command
    {
        get
        {
            return _EventCommandEventArgs.Command;
        }
    }
    
    
    
    /// <summary>
    /// Calls ClrUtils.Wrap on every read. The dictionary a listener passes to
    /// EventListener.EnableEvents is what reaches the source here.
    /// </summary>
    [DispId(1)]
    public GenericIDictionary Arguments
    {
        get
        {
            return ClrUtils.Wrap<GenericIDictionary>(_EventCommandEventArgs.Arguments);
        }
    }
    
    
    
    #region "Methods"
    #region
    
    /// <summary>
    /// Hands the event ID to the wrapped arguments and returns their bool unchanged. No range check
    /// is made in this wrapper. DisableEvent works the same way.
    /// </summary>
    [DispId(2)]
    public bool EnableEvent(int eventId)
    {
        return (_EventCommandEventArgs.EnableEvent(eventId));
    }
    
    
    
    [DispId(3)]
    public bool DisableEvent(int eventId)
    {
        return (_EventCommandEventArgs.DisableEvent(eventId));
    }
    #endregion
    #region
    
    [DispId(4)]
    public override string ToString()
    {
        return (_EventCommandEventArgs.ToString());
    }
    
    
    
    /// <summary>
    /// Unwraps the argument before comparing, so another wrapper around the same arguments is
    /// compared by its underlying object.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj)
    {
        return (_EventCommandEventArgs.Equals(obj.UnwrapObject()));
    }
    
    
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
        return (_EventCommandEventArgs.Equals(obj.UnwrapObject()));
    }
    
    
    
    [DispId(7)]
    public override int GetHashCode()
    {
        return (_EventCommandEventArgs.GetHashCode());
    }
    #endregion
    #region
    
    /// <summary>
    /// Views the same arguments object as an EventArgs wrapper. It is the reverse of the EventArgs
    /// constructor above.
    /// </summary>
    [DispId(8)]
    public EventArgs AsEventArgs()
    {
        return ClrUtils.Wrap<EventArgs>(_EventCommandEventArgs);
    }
    
    
    
    /// <summary>
    /// Reports the wrapped object's runtime type. GetWrappedType reports the type of this wrapper.
    /// </summary>
    [DispId(9)]
    public new Type GetType()
    {
        return (Type)_EventCommandEventArgs.GetType();
    }
    
    
    
    [DispId(10)]
    public Type GetWrappedType()
    {
        return (Type)(base.GetType());
    }
    
    
    
    [DispId(11)]
    public object Unwrap()
    {
        return _EventCommandEventArgs;
    }
    
    
    
    [DispId(12)]
    public IntPtr AsPointer()
    {
        return _EventCommandEventArgs.AsPointer();
    }
    
    
    
    [DispId(13)]
    public ClrObject AsClrObject()
    {
        return _EventCommandEventArgs.AsClrObject();
    }
    #endregion
    #endregion
}
}
