/*
 * Wraps the .NET System.ComponentModel.InitializationEventAttribute, which carries an event name,
 * for use through ClrObject. An instance comes from wrapping an existing attribute, creating one
 * from an event name, or extracting one from a VallaRel.Attribute. The implicit operators convert
 * among the wrapper, the raw attribute and ClrObject, turning null into null. Other members
 * forward to the held attribute, and ClrUtils unwraps any argument first.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Common;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  
  public class InitializationEventAttribute : IClrObject
  {
    /// <summary>
    /// Set by each constructor and read by every member except GetWrappedType. It is never
    /// reassigned.
    /// </summary>
    private global::System.ComponentModel.InitializationEventAttribute _InitializationEventAttribute;
    
    public InitializationEventAttribute(global::System.ComponentModel.InitializationEventAttribute initializationEventAttribute)
    {
      _InitializationEventAttribute = initializationEventAttribute;
    }
    
    /// <summary>
    /// The event name goes straight to the .NET constructor. Any checking of it happens there, not
    /// in this wrapper.
    /// </summary>
    public InitializationEventAttribute(string eventName)
    {
      _InitializationEventAttribute = new global::System.ComponentModel.InitializationEventAttribute(eventName);
    }
    
    /// <summary>
    /// Uses ClrUtils.UnWrap to get the underlying InitializationEventAttribute from a general
    /// VallaRel.Attribute, then stores it through the wrapping constructor.
    /// </summary>
    public InitializationEventAttribute(VallaRel.Attribute attribute) : 
        this(ClrUtils.UnWrap<global::System.ComponentModel.InitializationEventAttribute>(attribute))
    {
    }
    
    /// <summary>
    /// A null attribute gives a null wrapper. Otherwise a new wrapper is created each time.
    /// </summary>
    public static implicit operator InitializationEventAttribute(global::System.ComponentModel.InitializationEventAttribute initializationEventAttribute)
    {
      if ((initializationEventAttribute != null))
      {
        return new InitializationEventAttribute(initializationEventAttribute);
      }
      return default(InitializationEventAttribute);
    }
    
    public static implicit operator global::System.ComponentModel.InitializationEventAttribute(InitializationEventAttribute initializationEventAttribute)
    {
      if ((initializationEventAttribute != null))
      {
        // Hands back the exact held instance, so converting back to the .NET type does not produce
        // a new attribute.
        return initializationEventAttribute._InitializationEventAttribute;
      }
      return default(global::System.ComponentModel.InitializationEventAttribute);
    }
    
    public static implicit operator InitializationEventAttribute(ClrObject rObject)
    {
      if ((rObject != null))
      {
        // Casts the unwrapped object. Anything other than an InitializationEventAttribute throws
        // InvalidCastException.
        return new InitializationEventAttribute(((global::System.ComponentModel.InitializationEventAttribute)(ClrUtils.UnwrapObject(rObject))));
      }
      return default(InitializationEventAttribute);
    }
    
    public static implicit operator ClrObject(InitializationEventAttribute initializationEventAttribute)
    {
      if ((initializationEventAttribute != null))
      {
        return ClrUtils.AsClrObject(initializationEventAttribute._InitializationEventAttribute);
      }
      return default(ClrObject);
    }
    
    [DispId(0x00000000)]
    public string EventName
    {
      get
      {
        // Returns the stored event name string as is.
        return _InitializationEventAttribute.EventName;
      }
    }
    
    [DispId(0x00000001)]
    public object TypeId
    {
      get
      {
        return _InitializationEventAttribute.TypeId;
      }
    }
    
    [DispId(0x00000002)]
    public ClrObject TypeId_
    {
      get
      {
        // The same TypeId that the TypeId property returns, converted by ClrUtils.AsClrObject.
        return ClrUtils.AsClrObject(_InitializationEventAttribute.TypeId);
      }
    }
    
    [DispId(0x00000003)]
    public override bool Equals(object obj)
    {
      // Unwraps obj before comparing, so a wrapper passed in is compared by its underlying
      // attribute.
      return _InitializationEventAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000004)]
    public bool Equals(ClrObject obj)
    {
      return _InitializationEventAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000005)]
    public override int GetHashCode()
    {
      // Uses the underlying attribute's hash, which keeps hashing consistent with the delegated
      // Equals.
      return _InitializationEventAttribute.GetHashCode();
    }
    
    [DispId(0x00000006)]
    public bool Match(object obj)
    {
      return _InitializationEventAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000007)]
    public bool Match(ClrObject obj)
    {
      return _InitializationEventAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000008)]
    public bool IsDefaultAttribute()
    {
      return _InitializationEventAttribute.IsDefaultAttribute();
    }
    
    [DispId(0x00000009)]
    public override string ToString()
    {
      return _InitializationEventAttribute.ToString();
    }
    
    [DispId(0x0000000A)]
    public VallaRel.Attribute AsAttribute()
    {
      // Wraps the same attribute as a VallaRel.Attribute, giving access through the general
      // attribute wrapper.
      return ((Attribute)(ClrUtils.Wrap<Attribute>(_InitializationEventAttribute)));
    }
    
    [DispId(0x0000000B)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return ((VallaRel.Runtime.InteropServices._Attribute)(ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_InitializationEventAttribute)));
    }
    
    [DispId(0x0000000C)]
    public VallaRel.Type GetType()
    {
      return ((Type)(_InitializationEventAttribute.GetType()));
    }
    
    [DispId(0x0000000D)]
    public VallaRel.Type GetWrappedType()
    {
      // Returns the type of this wrapper class. GetType returns the type of the held attribute.
      return ((Type)(base.GetType()));
    }
    
    [DispId(0x0000000E)]
    public object Unwrap()
    {
      return _InitializationEventAttribute;
    }
    
    [DispId(0x0000000F)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_InitializationEventAttribute);
    }
    
    [DispId(0x00000010)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_InitializationEventAttribute);
    }
  }
}
