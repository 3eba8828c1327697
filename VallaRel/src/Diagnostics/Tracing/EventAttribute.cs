/*
 * Wraps a System.Diagnostics.Tracing.EventAttribute in an IClrObject so that callers binding by
 * dispatch ID can read and change it. The wrapped attribute is held in one private field, and
 * every property and method forwards to it. The implicit operators convert between this wrapper,
 * the System attribute and ClrObject, and they all go back to that same field, so a change made
 * through any of them lands on one attribute. Further members hand out the same attribute as other
 * wrapper types, as a raw object, as a pointer or as a ClrObject.
 */
using System;
using System.Diagnostics.Tracing;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Common;



using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Diagnostics.Tracing
{
public class EventAttribute : IClrObject
{
    #region "Field"
    /// <summary>
    /// This is the only state. Every member dereferences it, so it must be non-null before any
    /// property or method is used.
    /// </summary>
    private global::System.Diagnostics.Tracing.EventAttribute _EventAttribute;
    #endregion    
    #region "Constructors"
    /// <summary>
    /// Wraps an existing attribute as it is. A null argument is stored without a check.
    /// </summary>
    public EventAttribute(global::System.Diagnostics.Tracing.EventAttribute eventAttribute)
    {
         _EventAttribute = eventAttribute;
    }
    
    
    /// <summary>
    /// Builds a new attribute whose EventId is fixed from here on, because the EventId property
    /// below has only a getter.
    /// </summary>
    public EventAttribute(int eventId)
    {
         _EventAttribute = new global::System.Diagnostics.Tracing.EventAttribute(eventId);
    }
    
    /// <summary>
    /// Chains to the wrapping constructor, using the System attribute that ClrUtils.UnWrap returns
    /// for the given Attribute wrapper.
    /// </summary>
    public EventAttribute(Attribute attribute) : this(ClrUtils.UnWrap<global::System.Diagnostics.Tracing.EventAttribute>(attribute)){}
    #endregion

    #region "Operators"
    /// <summary>
    /// Each of the four conversions maps null to null, so a missing attribute never becomes a
    /// wrapper around null.
    /// </summary>
    public static implicit operator EventAttribute(global::System.Diagnostics.Tracing.EventAttribute eventAttribute)
    {
        if (eventAttribute != null) return new EventAttribute( eventAttribute );
    
        return null;
    }
    
    public static implicit operator global::System.Diagnostics.Tracing.EventAttribute(EventAttribute eventAttribute)
    {
        if (eventAttribute != null) return eventAttribute._EventAttribute;
    
        return null;
    }
    
    /// <summary>
    /// The unwrapped object is cast to the System attribute type. An object of any other type
    /// raises InvalidCastException here.
    /// </summary>
    public static implicit operator EventAttribute(ClrObject rObject)
    {
        if (rObject != null) return new EventAttribute((global::System.Diagnostics.Tracing.EventAttribute)rObject.UnwrapObject());
    
        return null;
    }
    
    public static implicit operator ClrObject(EventAttribute eventAttribute)
    {
        if (eventAttribute != null) return eventAttribute._EventAttribute.AsClrObject();
    
        return null;
    }
    #endregion
    

    /// <summary>
    /// DispId gives each member a fixed dispatch ID for late-bound callers. Renumbering a member
    /// changes which member an existing caller reaches.
    /// </summary>
    [DispId(0)]
    public int EventId
    {
        get
        {
            return _EventAttribute.EventId;
        }
    }
    
    
    
    [DispId(1)]
    public global::System.Diagnostics.Tracing.EventLevel Level
    {
        get
        {
            return _EventAttribute.Level;
        }
        set
        {
            // Writes go into the wrapped attribute itself, so every holder of that same System
            // object sees the new level.
            _EventAttribute.Level = value;
        }
    }
    
    
    
    [DispId(2)]
    public global::System.Diagnostics.Tracing.EventKeywords Keywords
    {
        get
        {
            return _EventAttribute.Keywords;
        }
        set
        {
            _EventAttribute.Keywords = value;
        }
    }
    
    
    
    [DispId(3)]
    public global::System.Diagnostics.Tracing.EventOpcode Opcode
    {
        get
        {
            return _EventAttribute.Opcode;
        }
        set
        {
            _EventAttribute.Opcode = value;
        }
    }
    
    
    
    [DispId(4)]
    public global::System.Diagnostics.Tracing.EventTask Task
    {
        get
        {
            return _EventAttribute.Task;
        }
        set
        {
            _EventAttribute.Task = value;
        }
    }
    
    
    
    /// <summary>
    /// Version is a byte, so only values from 0 to 255 can be stored.
    /// </summary>
    [DispId(5)]
    public byte Version
    {
        get
        {
            return _EventAttribute.Version;
        }
        set
        {
            _EventAttribute.Version = value;
        }
    }
    
    
    
    [DispId(6)]
    public string Message
    {
        get
        {
            return _EventAttribute.Message;
        }
        set
        {
            _EventAttribute.Message = value;
        }
    }
    
    
    
    [DispId(7)]
    public object TypeId
    {
        get
        {
            return _EventAttribute.TypeId;
        }
    }
    /// <summary>
    /// Returns the same value as TypeId, passed through AsClrObject for callers that need a
    /// ClrObject rather than a raw object.
    /// </summary>
    [DispId(8)]
    public ClrObject TypeId_
    {
        get
        {
            return _EventAttribute.TypeId.AsClrObject();
        }
    }
    
    
    
    #region "Methods"
    
    /// <summary>
    /// The argument goes through UnwrapObject first, so the wrapped attribute's Equals compares
    /// against the underlying object and not against a wrapper.
    /// </summary>
    [DispId(9)]
    public override bool Equals(object obj)
    {
        return (_EventAttribute.Equals(obj.UnwrapObject()));
    }
    
    
    [DispId(10)]
    public bool Equals(ClrObject obj)
    {
        return (_EventAttribute.Equals(obj.UnwrapObject()));
    }
    

    
    [DispId(11)]
    public override int GetHashCode()
    {
        return (_EventAttribute.GetHashCode());
    }
    
    
    
    /// <summary>
    /// Unwraps the argument the same way as Equals, then lets the wrapped attribute's Match decide.
    /// </summary>
    [DispId(12)]
    public bool Match(object obj)
    {
        return (_EventAttribute.Match(obj.UnwrapObject()));
    }
    
    
    [DispId(13)]
    public bool Match(ClrObject obj)
    {
        return (_EventAttribute.Match(obj.UnwrapObject()));
    }
    
    
    [DispId(14)]
    public bool IsDefaultAttribute()
    {
        return (_EventAttribute.IsDefaultAttribute());
    }
    
    
    
    [DispId(15)]
    public override string ToString()
    {
        return (_EventAttribute.ToString());
    }
    
    #region
    
    /// <summary>
    /// Passes the same underlying attribute to ClrUtils.Wrap, giving a view typed as the base
    /// Attribute wrapper. AsIAttribute does the same for the _Attribute wrapper.
    /// </summary>
    [DispId(16)]
    public Attribute AsAttribute()
    {
        return ClrUtils.Wrap<Attribute>(_EventAttribute);
    }
    
    
    
    [DispId(17)]
    public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
        return ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_EventAttribute);
    }
    #endregion
    
    
    #region
    
    /// <summary>
    /// Hides object.GetType and reports the runtime type of the wrapped attribute. GetWrappedType
    /// below reports the type of this wrapper instead.
    /// </summary>
    [DispId(18)]
    public new Type GetType()
    {
        return (Type)_EventAttribute.GetType();
    }
    
    
    
    [DispId(19)]
    public Type GetWrappedType()
    {
        return (Type)(base.GetType());
    }
    
    
    
    /// <summary>
    /// Returns the stored reference itself, the same object that the implicit conversion to the
    /// System type yields.
    /// </summary>
    [DispId(20)]
    public object Unwrap()
    {
        return _EventAttribute;
    }
    
    
    
    [DispId(21)]
    public IntPtr AsPointer()
    {
        return _EventAttribute.AsPointer();
    }
    
    
    
    [DispId(22)]
    public ClrObject AsClrObject()
    {
        return _EventAttribute.AsClrObject();
    }
    #endregion
    #endregion
}
}
