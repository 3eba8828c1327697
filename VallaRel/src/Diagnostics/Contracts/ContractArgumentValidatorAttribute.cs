using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.Diagnostics.Contracts
{
  /// <summary>
  /// COM-facing wrapper over one BCL attribute instance; all members forward to the wrapped field.
  /// </summary>
  public class ContractArgumentValidatorAttribute: IClrObject
  {
    private global::System.Diagnostics.Contracts.ContractArgumentValidatorAttribute _ContractArgumentValidatorAttribute;

    /// <summary>
    /// A null argument is stored as is, so later member calls throw NullReferenceException.
    /// </summary>
    public ContractArgumentValidatorAttribute(global::System.Diagnostics.Contracts.ContractArgumentValidatorAttribute contractArgumentValidatorAttribute)
    {
      _ContractArgumentValidatorAttribute = contractArgumentValidatorAttribute;
    }

    public ContractArgumentValidatorAttribute() : this(new global::System.Diagnostics.Contracts.ContractArgumentValidatorAttribute()) { }

    /// <summary>
    /// Accepts the generic Attribute wrapper and unwraps it to this concrete type.
    /// </summary>
    public ContractArgumentValidatorAttribute(Attribute attribute) : this(attribute.UnWrap<global::System.Diagnostics.Contracts.ContractArgumentValidatorAttribute>()) { }

    /// <summary>
    /// Null stays null across each implicit conversion.
    /// </summary>
    public static implicit operator ContractArgumentValidatorAttribute(global::System.Diagnostics.Contracts.ContractArgumentValidatorAttribute contractArgumentValidatorAttribute)
    {
      if (contractArgumentValidatorAttribute != null)
        return new ContractArgumentValidatorAttribute(contractArgumentValidatorAttribute);
      return null;
    }

    public static implicit operator global::System.Diagnostics.Contracts.ContractArgumentValidatorAttribute(ContractArgumentValidatorAttribute contractArgumentValidatorAttribute)
    {
      if (contractArgumentValidatorAttribute != null)
        return contractArgumentValidatorAttribute._ContractArgumentValidatorAttribute;
      return null;
    }

    /// <summary>
    /// A ClrObject holding a different attribute type fails the cast with InvalidCastException.
    /// </summary>
    public static implicit operator ContractArgumentValidatorAttribute (ClrObject rObject)
    {
       if (rObject != null)
         return new ContractArgumentValidatorAttribute((global::System.Diagnostics.Contracts.ContractArgumentValidatorAttribute)rObject.UnwrapObject());
       return null;       
    }

    /// <summary>
    /// The result wraps the inner attribute, so converting back yields the BCL object, not this
    /// wrapper.
    /// </summary>
    public static implicit operator ClrObject (ContractArgumentValidatorAttribute contractArgumentValidatorAttribute)
    {
      if (contractArgumentValidatorAttribute != null)
      {
        return contractArgumentValidatorAttribute._ContractArgumentValidatorAttribute.AsClrObject();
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
        return _ContractArgumentValidatorAttribute.TypeId;
      }
    }

    [DispId(1)]
    public ClrObject TypeId_
    {
      get
      {
        return _ContractArgumentValidatorAttribute.TypeId.AsClrObject();
      }
    }

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(2)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped so equality is decided between the underlying attributes.
      return _ContractArgumentValidatorAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns a value that indicates whether this instance is equal to a specified object.</para>
    /// </summary>
    [DispId(3)]
    public bool Equals(ClrObject obj)
    {
      return _ContractArgumentValidatorAttribute.Equals(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns the hash code for this instance.</para>
    /// </summary>
    [DispId(4)]
    public override int GetHashCode()
    {
      return _ContractArgumentValidatorAttribute.GetHashCode();
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(5)]
    public bool Match(object obj)
    {
      return _ContractArgumentValidatorAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>When overridden in a derived class, returns a value that indicates whether this instance equals a specified object.</para>
    /// </summary>
    [DispId(6)]
    public bool Match(ClrObject obj)
    {
      return _ContractArgumentValidatorAttribute.Match(obj.UnwrapObject());
    }    

    /// <summary>
    /// <para>Returns whether the value of the given object instance is equal to that of the current.</para>
    /// </summary>
    [DispId(7)]
    public bool IsDefaultAttribute()
    {
      return _ContractArgumentValidatorAttribute.IsDefaultAttribute();
    }    

    /// <summary>
    /// <para>Returns the fully qualified type name of this instance.</para>
    /// </summary>
    [DispId(8)]
    public override string ToString()
    {
      return _ContractArgumentValidatorAttribute.ToString();
    }
        
    
    [DispId(9)]
    public Attribute AsAttribute()
    {
      return _ContractArgumentValidatorAttribute.Wrap<Attribute>();
    }

    [DispId(10)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return _ContractArgumentValidatorAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }

    /// <summary>
    /// Hides object.GetType so COM sees the wrapped attribute's type.
    /// </summary>
    [DispId(11)]
    public Type GetType()
    {
      return (Type)_ContractArgumentValidatorAttribute.GetType();
    }

    [DispId(12)]
    public Type GetWrappedType()
    {
      // base.GetType() gives the wrapper class, which the hiding GetType above cannot return.
      return (Type)base.GetType();
    }

    [DispId(13)]
    public object Unwrap()
    {
      return _ContractArgumentValidatorAttribute;
    }

    [DispId(14)]
    public IntPtr AsPointer()
    {
      return _ContractArgumentValidatorAttribute.AsPointer();
    }

    [DispId(15)]
    public ClrObject AsClrObject()
    {
      return _ContractArgumentValidatorAttribute.AsClrObject();
    }

  }  
    
}
