/*
 * Wraps a System.Diagnostics.Tracing.EventSourceAttribute so that late-bound callers can create
 * one or read and set its Name, Guid and LocalizationResources. It follows the same scheme as the
 * other tracing wrappers here. One private field holds the System attribute, every member forwards
 * to it, and implicit operators convert between this class, the System attribute and ClrObject,
 * mapping null to null.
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
public class EventSourceAttribute : IClrObject
{
    #region "Field"
    /// <summary>
    /// Every member dereferences this field, so it must be non-null before use.
    /// </summary>
    private global::System.Diagnostics.Tracing.EventSourceAttribute _EventSourceAttribute;
    #endregion    
    #region "Constructors"
    public EventSourceAttribute(global::System.Diagnostics.Tracing.EventSourceAttribute eventSourceAttribute)
    {
         _EventSourceAttribute = eventSourceAttribute;
    }
    
    
    /// <summary>
    /// Starts from a new attribute with none of its properties set. Name, Guid and
    /// LocalizationResources can be filled through the setters afterwards.
    /// </summary>
    public EventSourceAttribute()
    {
         _EventSourceAttribute = new global::System.Diagnostics.Tracing.EventSourceAttribute();
    }
    
    /// <summary>
    /// Chains to the wrapping constructor, using the System attribute that ClrUtils.UnWrap returns
    /// for the Attribute wrapper.
    /// </summary>
    public EventSourceAttribute(Attribute attribute) : this(ClrUtils.UnWrap<global::System.Diagnostics.Tracing.EventSourceAttribute>(attribute)){}
    #endregion

    #region "Operators"
    public static implicit operator EventSourceAttribute(global::System.Diagnostics.Tracing.EventSourceAttribute eventSourceAttribute)
    {
        if (eventSourceAttribute != null) return new EventSourceAttribute( eventSourceAttribute );
    
        return null;
    }
    
    public static implicit operator global::System.Diagnostics.Tracing.EventSourceAttribute(EventSourceAttribute eventSourceAttribute)
    {
        if (eventSourceAttribute != null) return eventSourceAttribute._EventSourceAttribute;
    
        return null;
    }
    
    public static implicit operator EventSourceAttribute(ClrObject rObject)
    {
        // The unwrapped object is cast to the System attribute type. Any other type raises
        // InvalidCastException.
        if (rObject != null) return new EventSourceAttribute((global::System.Diagnostics.Tracing.EventSourceAttribute)rObject.UnwrapObject());
    
        return null;
    }
    
    public static implicit operator ClrObject(EventSourceAttribute eventSourceAttribute)
    {
        if (eventSourceAttribute != null) return eventSourceAttribute._EventSourceAttribute.AsClrObject();
    
        return null;
    }
    #endregion
    

    #region "Properties"


    /// <summary>
    /// Setters write into the wrapped attribute itself, so every reference to that same System
    /// object sees the new value.
    /// </summary>
    [DispId(0)]
    public string Name
    {
        get
        {
            return _EventSourceAttribute.Name;
        }
        set
        {
            _EventSourceAttribute.Name = value;
        }
    }
    
    
    
    /// <summary>
    /// Guid is kept as a string here, unlike the Guid-typed property on EventSource. No parsing or
    /// format check happens in this wrapper.
    /// </summary>
    [DispId(1)]
    public string Guid
    {
        get
        {
            return _EventSourceAttribute.Guid;
        }
        set
        {
            _EventSourceAttribute.Guid = value;
        }
    }
    
    
    
    [DispId(2)]
    public string LocalizationResources
    {
        get
        {
            return _EventSourceAttribute.LocalizationResources;
        }
        set
        {
            _EventSourceAttribute.LocalizationResources = value;
        }
    }
    
    
    
    [DispId(3)]
    public object TypeId
    {
        get
        {
            return _EventSourceAttribute.TypeId;
        }
    }
    /// <summary>
    /// Returns the same value as TypeId, passed through AsClrObject for callers that expect a
    /// ClrObject.
    /// </summary>
    [DispId(4)]
    public ClrObject TypeId_
    {
        get
        {
            return _EventSourceAttribute.TypeId.AsClrObject();
        }
    }
    #endregion
    #region "Methods"
    #region
    
    [DispId(5)]
    public override bool Equals(object obj)
    {
        return (_EventSourceAttribute.Equals(obj.UnwrapObject()));
    }
    
    
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
        return (_EventSourceAttribute.Equals(obj.UnwrapObject()));
    }
    
    
    
    [DispId(7)]
    public override int GetHashCode()
    {
        return (_EventSourceAttribute.GetHashCode());
    }
    
    
    
    /// <summary>
    /// Unwraps the argument and lets the wrapped attribute's Match decide. The ClrObject overload
    /// below does the same.
    /// </summary>
    [DispId(8)]
    public bool Match(object obj)
    {
        return (_EventSourceAttribute.Match(obj.UnwrapObject()));
    }
    
    
    [DispId(9)]
    public bool Match(ClrObject obj)
    {
        return (_EventSourceAttribute.Match(obj.UnwrapObject()));
    }
    
    
    
    [DispId(10)]
    public bool IsDefaultAttribute()
    {
        return (_EventSourceAttribute.IsDefaultAttribute());
    }
    #endregion



    [DispId(11)]
    public override string ToString()
    {
        return (_EventSourceAttribute.ToString());
    }
    #region
    
    /// <summary>
    /// Passes the same attribute to ClrUtils.Wrap as a base Attribute view. AsIAttribute gives the
    /// _Attribute view.
    /// </summary>
    [DispId(12)]
    public Attribute AsAttribute()
    {
        return ClrUtils.Wrap<Attribute>(_EventSourceAttribute);
    }
    
    
    
    [DispId(13)]
    public global::VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
        return ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Attribute>(_EventSourceAttribute);
    }
    #endregion
    #region
    
    /// <summary>
    /// Reports the wrapped attribute's runtime type. GetWrappedType reports the type of this
    /// wrapper.
    /// </summary>
    [DispId(14)]
    public new Type GetType()
    {
        return (Type)_EventSourceAttribute.GetType();
    }
    
    
    
    [DispId(15)]
    public Type GetWrappedType()
    {
        return (Type)(base.GetType());
    }
    
    
    
    [DispId(16)]
    public object Unwrap()
    {
        return _EventSourceAttribute;
    }
    
    
    
    [DispId(17)]
    public IntPtr AsPointer()
    {
        return _EventSourceAttribute.AsPointer();
    }
    
    
    
    /// <summary>
    /// For a non-null wrapper, gives the same result as the implicit conversion to ClrObject.
    /// </summary>
    [DispId(18)]
    public ClrObject AsClrObject()
    {
        return _EventSourceAttribute.AsClrObject();
    }
    #endregion
    #endregion
}
}
