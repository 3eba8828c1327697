using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.Diagnostics.Contracts
{
  /// <summary>
  /// COM-facing wrapper over one ContractClassForAttribute; members forward without null checks on
  /// the field.
  /// </summary>
  public class ContractClassForAttribute: IClrObject
  {
    private global::System.Diagnostics.Contracts.ContractClassForAttribute _ContractClassForAttribute;

    public ContractClassForAttribute(global::System.Diagnostics.Contracts.ContractClassForAttribute contractClassForAttribute)
    {
      _ContractClassForAttribute = contractClassForAttribute;
    }

    /// <summary>
    /// The COM Type is cast to System.Type before the BCL attribute is constructed.
    /// </summary>
    public ContractClassForAttribute(Type typeContractsAreFor) : this(new global::System.Diagnostics.Contracts.ContractClassForAttribute((global::System.Type)typeContractsAreFor)) { }

    /// <summary>
    /// Unwraps a generic Attribute wrapper to this concrete attribute type.
    /// </summary>
    public ContractClassForAttribute(Attribute attribute) : this(attribute.UnWrap<global::System.Diagnostics.Contracts.ContractClassForAttribute>()) { }

    /// <summary>
    /// Null is passed through unchanged by every conversion operator.
    /// </summary>
    public static implicit operator ContractClassForAttribute(global::System.Diagnostics.Contracts.ContractClassForAttribute contractClassForAttribute)
    {
      if (contractClassForAttribute != null)
        return new ContractClassForAttribute(contractClassForAttribute);
      return null;
    }

    public static implicit operator global::System.Diagnostics.Contracts.ContractClassForAttribute(ContractClassForAttribute contractClassForAttribute)
    {
      if (contractClassForAttribute != null)
        return contractClassForAttribute._ContractClassForAttribute;
      return null;
    }

    /// <summary>
    /// The cast fails with InvalidCastException when the ClrObject wraps another attribute type.
    /// </summary>
    public static implicit operator ContractClassForAttribute (ClrObject rObject)
    {
       if (rObject != null)
         return new ContractClassForAttribute((global::System.Diagnostics.Contracts.ContractClassForAttribute)rObject.UnwrapObject());
       return null;       
    }

    public static implicit operator ClrObject (ContractClassForAttribute contractClassForAttribute)
    {
      if (contractClassForAttribute != null)
      {
        return contractClassForAttribute._ContractClassForAttribute.AsClrObject();
      }
      return null;
    }


    /// <summary>
    /// <para>Gets the type that these contracts are for.  This will never be null.</para>
    /// </summary>
    [DispId(0)]
    public Type TypeContractsAreFor
    {
      get
      {
        // Converted to the COM Type wrapper; the BCL property itself is the source of the value.
        return (Type)_ContractClassForAttribute.TypeContractsAreFor;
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
        return _ContractClassForAttribute.TypeId;
      }
    }

    [DispId(2)]
    public ClrObject TypeId_
    {
      get
      {
        return _ContractClassForAttribute.TypeId.AsClrObject();
      }
    }

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(3)]
    public override bool Equals(object obj)
    {
      // Unwrapping lets a wrapper and its raw attribute compare equal.
      return _ContractClassForAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _ContractClassForAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns the hash code for this instance.</para>
    /// </summary>
    [DispId(5)]
    public override int GetHashCode()
    {
      return _ContractClassForAttribute.GetHashCode();
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(6)]
    public bool Match(object obj)
    {
      return _ContractClassForAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(7)]
    public bool Match(ClrObject obj)
    {
      return _ContractClassForAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns whether the value of the given object instance is equal to that of the current.</para>
    /// </summary>
    [DispId(8)]
    public bool IsDefaultAttribute()
    {
      return _ContractClassForAttribute.IsDefaultAttribute();
    }    

    /// <summary>
    /// <para>Returns the fully qualified type name of this instance.</para>
    /// </summary>
    [DispId(9)]
    public override string ToString()
    {
      return _ContractClassForAttribute.ToString();
    }
        
    
    [DispId(10)]
    public Attribute AsAttribute()
    {
      return _ContractClassForAttribute.Wrap<Attribute>();
    }

    [DispId(11)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return _ContractClassForAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }

    /// <summary>
    /// Hides object.GetType to expose the wrapped attribute's type to COM.
    /// </summary>
    [DispId(12)]
    public Type GetType()
    {
      return (Type)_ContractClassForAttribute.GetType();
    }

    [DispId(13)]
    public Type GetWrappedType()
    {
      // base.GetType() returns the wrapper class, which the hiding GetType above does not.
      return (Type)base.GetType();
    }

    [DispId(14)]
    public object Unwrap()
    {
      return _ContractClassForAttribute;
    }

    [DispId(15)]
    public IntPtr AsPointer()
    {
      return _ContractClassForAttribute.AsPointer();
    }

    [DispId(16)]
    public ClrObject AsClrObject()
    {
      return _ContractClassForAttribute.AsClrObject();
    }

  }  
    
}
