using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.Diagnostics.Contracts
{
  /// <summary>
  /// Wraps one BCL attribute instance so COM callers can reach its members; every member forwards
  /// to the wrapped field.
  /// </summary>
  public class ContractAbbreviatorAttribute: IClrObject
  {
    private global::System.Diagnostics.Contracts.ContractAbbreviatorAttribute _ContractAbbreviatorAttribute;

    /// <summary>
    /// The field is never null-checked, so wrapping null makes every later member throw.
    /// </summary>
    public ContractAbbreviatorAttribute(global::System.Diagnostics.Contracts.ContractAbbreviatorAttribute contractAbbreviatorAttribute)
    {
      _ContractAbbreviatorAttribute = contractAbbreviatorAttribute;
    }

    public ContractAbbreviatorAttribute() : this(new global::System.Diagnostics.Contracts.ContractAbbreviatorAttribute()) { }

    /// <summary>
    /// Rebuilds the wrapper from a generic Attribute wrapper by unwrapping it to the concrete BCL
    /// type.
    /// </summary>
    public ContractAbbreviatorAttribute(Attribute attribute) : this(attribute.UnWrap<global::System.Diagnostics.Contracts.ContractAbbreviatorAttribute>()) { }

    /// <summary>
    /// Null maps to null in both directions, so conversions never create an empty wrapper.
    /// </summary>
    public static implicit operator ContractAbbreviatorAttribute(global::System.Diagnostics.Contracts.ContractAbbreviatorAttribute contractAbbreviatorAttribute)
    {
      if (contractAbbreviatorAttribute != null)
        return new ContractAbbreviatorAttribute(contractAbbreviatorAttribute);
      return null;
    }

    public static implicit operator global::System.Diagnostics.Contracts.ContractAbbreviatorAttribute(ContractAbbreviatorAttribute contractAbbreviatorAttribute)
    {
      if (contractAbbreviatorAttribute != null)
        return contractAbbreviatorAttribute._ContractAbbreviatorAttribute;
      return null;
    }

    /// <summary>
    /// The cast throws InvalidCastException if the ClrObject holds some other attribute type.
    /// </summary>
    public static implicit operator ContractAbbreviatorAttribute (ClrObject rObject)
    {
       if (rObject != null)
         return new ContractAbbreviatorAttribute((global::System.Diagnostics.Contracts.ContractAbbreviatorAttribute)rObject.UnwrapObject());
       return null;       
    }

    /// <summary>
    /// Returns a ClrObject over the inner attribute, not over this wrapper.
    /// </summary>
    public static implicit operator ClrObject (ContractAbbreviatorAttribute contractAbbreviatorAttribute)
    {
      if (contractAbbreviatorAttribute != null)
      {
        return contractAbbreviatorAttribute._ContractAbbreviatorAttribute.AsClrObject();
      }
      return null;
    }

    /// <summary>
    /// <para>When overridden in a derived class, gets a unique identifier for this Attribute.</para>
    /// </summary>
    [DispId(0)]
    public object TypeId
    {
      get
      {
        return _ContractAbbreviatorAttribute.TypeId;
      }
    }

    [DispId(1)]
    public ClrObject TypeId_
    {
      get
      {
        return _ContractAbbreviatorAttribute.TypeId.AsClrObject();
      }
    }

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(2)]
    public override bool Equals(object obj)
    {
      // Unwrapping the argument compares the underlying attributes, so two wrappers of equal
      // attributes are equal.
      return _ContractAbbreviatorAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(3)]
    public bool Equals(ClrObject obj)
    {
      return _ContractAbbreviatorAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns the hash code for this instance.</para>
    /// </summary>
    [DispId(4)]
    public override int GetHashCode()
    {
      return _ContractAbbreviatorAttribute.GetHashCode();
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(5)]
    public bool Match(object obj)
    {
      return _ContractAbbreviatorAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(6)]
    public bool Match(ClrObject obj)
    {
      return _ContractAbbreviatorAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns whether the value of the given object instance is equal to that of the current.</para>
    /// </summary>
    [DispId(7)]
    public bool IsDefaultAttribute()
    {
      return _ContractAbbreviatorAttribute.IsDefaultAttribute();
    }    

    /// <summary>
    /// <para>Returns the fully qualified type name of this instance.</para>
    /// </summary>
    [DispId(8)]
    public override string ToString()
    {
      return _ContractAbbreviatorAttribute.ToString();
    }
        
    
    [DispId(9)]
    public Attribute AsAttribute()
    {
      return _ContractAbbreviatorAttribute.Wrap<Attribute>();
    }

    [DispId(10)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return _ContractAbbreviatorAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }

    /// <summary>
    /// Hides object.GetType to report the wrapped attribute's type; GetWrappedType reports the
    /// wrapper's own type.
    /// </summary>
    [DispId(11)]
    public Type GetType()
    {
      return (Type)_ContractAbbreviatorAttribute.GetType();
    }

    [DispId(12)]
    public Type GetWrappedType()
    {
      // base.GetType() bypasses the hiding method above and yields the wrapper class.
      return (Type)base.GetType();
    }

    [DispId(13)]
    public object Unwrap()
    {
      return _ContractAbbreviatorAttribute;
    }

    [DispId(14)]
    public IntPtr AsPointer()
    {
      return _ContractAbbreviatorAttribute.AsPointer();
    }

    [DispId(15)]
    public ClrObject AsClrObject()
    {
      return _ContractAbbreviatorAttribute.AsClrObject();
    }

  }  
    
}
