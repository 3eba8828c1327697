/*
 * Wraps the .NET System.ComponentModel.InheritanceAttribute for use through ClrObject. The
 * constructors either wrap an existing attribute or build a new one. Four implicit operators
 * convert between the wrapper, the raw attribute and ClrObject, and each maps null to null.
 * Equality, hashing and matching are forwarded to the held attribute after ClrUtils unwraps the
 * argument. InheritanceAttributeHelper exposes the four shared static instances through this
 * wrapper.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Common;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  
  public class InheritanceAttribute : IClrObject
  {
    /// <summary>
    /// Assigned in every constructor and never reassigned, so a wrapper always refers to one
    /// attribute.
    /// </summary>
    private global::System.ComponentModel.InheritanceAttribute _InheritanceAttribute;
    
    public InheritanceAttribute(global::System.ComponentModel.InheritanceAttribute inheritanceAttribute)
    {
      _InheritanceAttribute = inheritanceAttribute;
    }
    
    public InheritanceAttribute()
    {
      // Builds a new .NET attribute with its parameterless constructor, so the inheritance level
      // is whatever that constructor sets.
      _InheritanceAttribute = new global::System.ComponentModel.InheritanceAttribute();
    }
    
    public InheritanceAttribute(global::System.ComponentModel.InheritanceLevel inheritanceLevel)
    {
      _InheritanceAttribute = new global::System.ComponentModel.InheritanceAttribute(inheritanceLevel);
    }
    
    /// <summary>
    /// Chains to the wrapping constructor after ClrUtils.UnWrap extracts the underlying
    /// InheritanceAttribute from the VallaRel.Attribute.
    /// </summary>
    public InheritanceAttribute(VallaRel.Attribute attribute) : 
        this(ClrUtils.UnWrap<global::System.ComponentModel.InheritanceAttribute>(attribute))
    {
    }
    
    /// <summary>
    /// Allocates a new wrapper on each conversion, so two conversions of the same attribute give
    /// distinct wrapper objects that still compare equal through Equals.
    /// </summary>
    public static implicit operator InheritanceAttribute(global::System.ComponentModel.InheritanceAttribute inheritanceAttribute)
    {
      if ((inheritanceAttribute != null))
      {
        return new InheritanceAttribute(inheritanceAttribute);
      }
      return default(InheritanceAttribute);
    }
    
    /// <summary>
    /// Returns the held instance itself, not a copy. Round-tripping a wrapper back to the .NET type
    /// gives the original object.
    /// </summary>
    public static implicit operator global::System.ComponentModel.InheritanceAttribute(InheritanceAttribute inheritanceAttribute)
    {
      if ((inheritanceAttribute != null))
      {
        return inheritanceAttribute._InheritanceAttribute;
      }
      return default(global::System.ComponentModel.InheritanceAttribute);
    }
    
    public static implicit operator InheritanceAttribute(ClrObject rObject)
    {
      if ((rObject != null))
      {
        // The unwrapped object must be an InheritanceAttribute, or the cast throws
        // InvalidCastException.
        return new InheritanceAttribute(((global::System.ComponentModel.InheritanceAttribute)(ClrUtils.UnwrapObject(rObject))));
      }
      return default(InheritanceAttribute);
    }
    
    public static implicit operator ClrObject(InheritanceAttribute inheritanceAttribute)
    {
      if ((inheritanceAttribute != null))
      {
        return ClrUtils.AsClrObject(inheritanceAttribute._InheritanceAttribute);
      }
      return default(ClrObject);
    }
    
    [DispId(0x00000000)]
    public global::System.ComponentModel.InheritanceLevel InheritanceLevel
    {
      get
      {
        return _InheritanceAttribute.InheritanceLevel;
      }
    }
    
    [DispId(0x00000001)]
    public object TypeId
    {
      get
      {
        // The raw TypeId object. TypeId_ returns the same value wrapped as a ClrObject for callers
        // that need that form.
        return _InheritanceAttribute.TypeId;
      }
    }
    
    [DispId(0x00000002)]
    public ClrObject TypeId_
    {
      get
      {
        return ClrUtils.AsClrObject(_InheritanceAttribute.TypeId);
      }
    }
    
    [DispId(0x00000003)]
    public override bool Equals(object value)
    {
      // The argument is unwrapped first, so comparing against another wrapper compares the
      // underlying attributes rather than the wrapper references.
      return _InheritanceAttribute.Equals(ClrUtils.UnwrapObject(value));
    }
    
    /// <summary>
    /// The overload chosen when a ClrObject is passed. It unwraps the same way as Equals(object).
    /// </summary>
    [DispId(0x00000004)]
    public bool Equals(ClrObject value)
    {
      return _InheritanceAttribute.Equals(ClrUtils.UnwrapObject(value));
    }
    
    [DispId(0x00000005)]
    public override int GetHashCode()
    {
      // Forwarded to the held attribute, so it stays consistent with Equals: wrappers around equal
      // attributes hash alike.
      return _InheritanceAttribute.GetHashCode();
    }
    
    [DispId(0x00000006)]
    public bool IsDefaultAttribute()
    {
      return _InheritanceAttribute.IsDefaultAttribute();
    }
    
    [DispId(0x00000007)]
    public override string ToString()
    {
      return _InheritanceAttribute.ToString();
    }
    
    [DispId(0x00000008)]
    public bool Match(object obj)
    {
      // Unwraps the argument before calling Match, the same way Equals does.
      return _InheritanceAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000009)]
    public bool Match(ClrObject obj)
    {
      return _InheritanceAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x0000000A)]
    public VallaRel.Attribute AsAttribute()
    {
      return ((Attribute)(ClrUtils.Wrap<Attribute>(_InheritanceAttribute)));
    }
    
    [DispId(0x0000000B)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return ((VallaRel.Runtime.InteropServices._Attribute)(ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_InheritanceAttribute)));
    }
    
    [DispId(0x0000000C)]
    public VallaRel.Type GetType()
    {
      return ((Type)(_InheritanceAttribute.GetType()));
    }
    
    [DispId(0x0000000D)]
    public VallaRel.Type GetWrappedType()
    {
      return ((Type)(base.GetType()));
    }
    
    [DispId(0x0000000E)]
    public object Unwrap()
    {
      return _InheritanceAttribute;
    }
    
    [DispId(0x0000000F)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_InheritanceAttribute);
    }
    
    [DispId(0x00000010)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_InheritanceAttribute);
    }
  }
  
  public class InheritanceAttributeHelper
  {
    /// <summary>
    /// Each read converts the shared .NET static instance through the implicit operator above,
    /// which creates a new wrapper around the same attribute each time.
    /// </summary>
    [DispId(0x00000000)]
    public InheritanceAttribute Inherited_
    {
      get
      {
        return ((InheritanceAttribute)(global::System.ComponentModel.InheritanceAttribute.Inherited));
      }
    }
    
    [DispId(0x00000001)]
    public InheritanceAttribute InheritedReadOnly
    {
      get
      {
        return ((InheritanceAttribute)(global::System.ComponentModel.InheritanceAttribute.InheritedReadOnly));
      }
    }
    
    [DispId(0x00000002)]
    public InheritanceAttribute NotInherited
    {
      get
      {
        return ((InheritanceAttribute)(global::System.ComponentModel.InheritanceAttribute.NotInherited));
      }
    }
    
    [DispId(0x00000003)]
    public InheritanceAttribute Default_
    {
      get
      {
        // Wraps the Default instance of the .NET attribute. Like the other three properties, it is
        // a fresh wrapper on every read.
        return ((InheritanceAttribute)(global::System.ComponentModel.InheritanceAttribute.Default));
      }
    }
  }
}
