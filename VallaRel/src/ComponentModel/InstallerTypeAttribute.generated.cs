/*
 * Wraps the .NET System.ComponentModel.InstallerTypeAttribute, which names an installer type, for
 * use through ClrObject. It can wrap an existing attribute or build one from a VallaRel.Type, a
 * type-name string, or a VallaRel.Attribute. The implicit operators convert among the wrapper, the
 * raw attribute and ClrObject, with null mapped to null. InstallerType, equality, hashing and
 * matching forward to the held attribute, and any argument is unwrapped through ClrUtils first.
 */
namespace VallaRel.ComponentModel
{
  using VallaRel.Collections.Generic;
  using VallaRel.Runtime.Remoting;
  using VallaRel.Common;
  using global::System.Globalization;
  using global::System.Runtime.InteropServices;
  
  public class InstallerTypeAttribute : IClrObject
  {
    /// <summary>
    /// Assigned once per constructor. All forwarding members except GetWrappedType read it, so its
    /// value decides every result.
    /// </summary>
    private global::System.ComponentModel.InstallerTypeAttribute _InstallerTypeAttribute;
    
    public InstallerTypeAttribute(global::System.ComponentModel.InstallerTypeAttribute installerTypeAttribute)
    {
      _InstallerTypeAttribute = installerTypeAttribute;
    }
    
    public InstallerTypeAttribute(VallaRel.Type installerType)
    {
      // The VallaRel.Type is cast to System.Type before construction, so a Type that cannot
      // convert fails here.
      _InstallerTypeAttribute = new global::System.ComponentModel.InstallerTypeAttribute(((global::System.Type)(installerType)));
    }
    
    public InstallerTypeAttribute(string typeName)
    {
      // Only the name string is passed on. Any lookup of that name happens inside the .NET
      // attribute when InstallerType is read.
      _InstallerTypeAttribute = new global::System.ComponentModel.InstallerTypeAttribute(typeName);
    }
    
    /// <summary>
    /// ClrUtils.UnWrap extracts the InstallerTypeAttribute from the VallaRel.Attribute, and the
    /// wrapping constructor then stores it.
    /// </summary>
    public InstallerTypeAttribute(VallaRel.Attribute attribute) : 
        this(ClrUtils.UnWrap<global::System.ComponentModel.InstallerTypeAttribute>(attribute))
    {
    }
    
    public static implicit operator InstallerTypeAttribute(global::System.ComponentModel.InstallerTypeAttribute installerTypeAttribute)
    {
      if ((installerTypeAttribute != null))
      {
        return new InstallerTypeAttribute(installerTypeAttribute);
      }
      return default(InstallerTypeAttribute);
    }
    
    public static implicit operator global::System.ComponentModel.InstallerTypeAttribute(InstallerTypeAttribute installerTypeAttribute)
    {
      if ((installerTypeAttribute != null))
      {
        // Returns the held attribute itself, so identity is kept when converting back to the .NET
        // type.
        return installerTypeAttribute._InstallerTypeAttribute;
      }
      return default(global::System.ComponentModel.InstallerTypeAttribute);
    }
    
    public static implicit operator InstallerTypeAttribute(ClrObject rObject)
    {
      if ((rObject != null))
      {
        // A non-null object that is not an InstallerTypeAttribute throws InvalidCastException at
        // this cast.
        return new InstallerTypeAttribute(((global::System.ComponentModel.InstallerTypeAttribute)(ClrUtils.UnwrapObject(rObject))));
      }
      return default(InstallerTypeAttribute);
    }
    
    public static implicit operator ClrObject(InstallerTypeAttribute installerTypeAttribute)
    {
      if ((installerTypeAttribute != null))
      {
        return ClrUtils.AsClrObject(installerTypeAttribute._InstallerTypeAttribute);
      }
      return default(ClrObject);
    }
    
    [DispId(0x00000000)]
    public VallaRel.Type InstallerType
    {
      get
      {
        // Reads the attribute's InstallerType on each access and converts the System.Type to a
        // VallaRel.Type.
        return ((Type)(_InstallerTypeAttribute.InstallerType));
      }
    }
    
    [DispId(0x00000001)]
    public object TypeId
    {
      get
      {
        return _InstallerTypeAttribute.TypeId;
      }
    }
    
    [DispId(0x00000002)]
    public ClrObject TypeId_
    {
      get
      {
        return ClrUtils.AsClrObject(_InstallerTypeAttribute.TypeId);
      }
    }
    
    [DispId(0x00000003)]
    public override bool Equals(object obj)
    {
      // Unwraps the argument first, so a wrapper compares equal to another wrapper or raw
      // attribute with an equal underlying value.
      return _InstallerTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000004)]
    public bool Equals(ClrObject obj)
    {
      return _InstallerTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000005)]
    public override int GetHashCode()
    {
      // Delegated so that hashing agrees with the delegated Equals.
      return _InstallerTypeAttribute.GetHashCode();
    }
    
    [DispId(0x00000006)]
    public bool Match(object obj)
    {
      // Like Equals, it forwards the unwrapped argument to the attribute's Match.
      return _InstallerTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000007)]
    public bool Match(ClrObject obj)
    {
      return _InstallerTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(0x00000008)]
    public bool IsDefaultAttribute()
    {
      return _InstallerTypeAttribute.IsDefaultAttribute();
    }
    
    [DispId(0x00000009)]
    public override string ToString()
    {
      return _InstallerTypeAttribute.ToString();
    }
    
    [DispId(0x0000000A)]
    public VallaRel.Attribute AsAttribute()
    {
      return ((Attribute)(ClrUtils.Wrap<Attribute>(_InstallerTypeAttribute)));
    }
    
    [DispId(0x0000000B)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      // Wraps the same attribute under the _Attribute interface view, instead of the Attribute
      // class view that AsAttribute returns.
      return ((VallaRel.Runtime.InteropServices._Attribute)(ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_InstallerTypeAttribute)));
    }
    
    [DispId(0x0000000C)]
    public VallaRel.Type GetType()
    {
      return ((Type)(_InstallerTypeAttribute.GetType()));
    }
    
    [DispId(0x0000000D)]
    public VallaRel.Type GetWrappedType()
    {
      return ((Type)(base.GetType()));
    }
    
    [DispId(0x0000000E)]
    public object Unwrap()
    {
      return _InstallerTypeAttribute;
    }
    
    [DispId(0x0000000F)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_InstallerTypeAttribute);
    }
    
    [DispId(0x00000010)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_InstallerTypeAttribute);
    }
  }
}
