using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.Diagnostics.Contracts
{
  /// <summary>
  /// COM-facing wrapper over one ContractClassAttribute; the wrapped field is assumed non-null by
  /// every member.
  /// </summary>
  public class ContractClassAttribute: IClrObject
  {
    private global::System.Diagnostics.Contracts.ContractClassAttribute _ContractClassAttribute;

    public ContractClassAttribute(global::System.Diagnostics.Contracts.ContractClassAttribute contractClassAttribute)
    {
      _ContractClassAttribute = contractClassAttribute;
    }

    /// <summary>
    /// The COM Type is cast to System.Type before the BCL attribute is built from it.
    /// </summary>
    public ContractClassAttribute(Type typeContainingContracts) : this(new global::System.Diagnostics.Contracts.ContractClassAttribute((global::System.Type)typeContainingContracts)) { }

    /// <summary>
    /// Unwraps a generic Attribute wrapper to this concrete attribute type.
    /// </summary>
    public ContractClassAttribute(Attribute attribute) : this(attribute.UnWrap<global::System.Diagnostics.Contracts.ContractClassAttribute>()) { }

    /// <summary>
    /// Conversions pass null through instead of wrapping it.
    /// </summary>
    public static implicit operator ContractClassAttribute(global::System.Diagnostics.Contracts.ContractClassAttribute contractClassAttribute)
    {
      if (contractClassAttribute != null)
        return new ContractClassAttribute(contractClassAttribute);
      return null;
    }

    public static implicit operator global::System.Diagnostics.Contracts.ContractClassAttribute(ContractClassAttribute contractClassAttribute)
    {
      if (contractClassAttribute != null)
        return contractClassAttribute._ContractClassAttribute;
      return null;
    }

    /// <summary>
    /// InvalidCastException results if the ClrObject holds another attribute type.
    /// </summary>
    public static implicit operator ContractClassAttribute (ClrObject rObject)
    {
       if (rObject != null)
         return new ContractClassAttribute((global::System.Diagnostics.Contracts.ContractClassAttribute)rObject.UnwrapObject());
       return null;       
    }

    public static implicit operator ClrObject (ContractClassAttribute contractClassAttribute)
    {
      if (contractClassAttribute != null)
      {
        return contractClassAttribute._ContractClassAttribute.AsClrObject();
      }
      return null;
    }


    /// <summary>
    /// <para>Gets the type containing all the contract methods for the attributed type.</para>
    /// </summary>
    [DispId(0)]
    public Type TypeContainingContracts
    {
      get
      {
        // The BCL Type is converted to the COM-facing Type wrapper on return.
        return (Type)_ContractClassAttribute.TypeContainingContracts;
      }
    }

    /// <summary>
    /// <para>When overridden in a derived class, gets a unique identifier for this Attribute.</para>
    /// </summary>
    [DispId(1)]
    public object TypeId
    {
      get
      {
        return _ContractClassAttribute.TypeId;
      }
    }

    [DispId(2)]
    public ClrObject TypeId_
    {
      get
      {
        return _ContractClassAttribute.TypeId.AsClrObject();
      }
    }

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(3)]
    public override bool Equals(object obj)
    {
      // Comparison uses the unwrapped argument, so a wrapper compares equal to its underlying
      // attribute.
      return _ContractClassAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _ContractClassAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns the hash code for this instance.</para>
    /// </summary>
    [DispId(5)]
    public override int GetHashCode()
    {
      return _ContractClassAttribute.GetHashCode();
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(6)]
    public bool Match(object obj)
    {
      return _ContractClassAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(7)]
    public bool Match(ClrObject obj)
    {
      return _ContractClassAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns whether the value of the given object instance is equal to that of the current.</para>
    /// </summary>
    [DispId(8)]
    public bool IsDefaultAttribute()
    {
      return _ContractClassAttribute.IsDefaultAttribute();
    }    

    /// <summary>
    /// <para>Returns the fully qualified type name of this instance.</para>
    /// </summary>
    [DispId(9)]
    public override string ToString()
    {
      return _ContractClassAttribute.ToString();
    }
        
    
    [DispId(10)]
    public Attribute AsAttribute()
    {
      return _ContractClassAttribute.Wrap<Attribute>();
    }

    [DispId(11)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return _ContractClassAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }

    /// <summary>
    /// Hides object.GetType and reports the wrapped attribute's type instead.
    /// </summary>
    [DispId(12)]
    public Type GetType()
    {
      return (Type)_ContractClassAttribute.GetType();
    }

    [DispId(13)]
    public Type GetWrappedType()
    {
      // base.GetType() reaches the wrapper's own runtime type.
      return (Type)base.GetType();
    }

    [DispId(14)]
    public object Unwrap()
    {
      return _ContractClassAttribute;
    }

    [DispId(15)]
    public IntPtr AsPointer()
    {
      return _ContractClassAttribute.AsPointer();
    }

    [DispId(16)]
    public ClrObject AsClrObject()
    {
      return _ContractClassAttribute.AsClrObject();
    }

  }  
    
}
