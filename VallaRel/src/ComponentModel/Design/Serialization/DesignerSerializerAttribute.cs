/*
 * Wraps a framework DesignerSerializerAttribute, which names a serializer type and the base
 * serializer type it stands in for. Wrapper-based callers can build one, read both names and
 * compare it with other attributes. Members forward to the single held attribute. Equals and Match
 * unwrap their argument with ClrUtils.UnwrapObject, and members ending in an underscore return
 * ClrObject handles instead of raw objects. AsAttribute and AsIAttribute present the same held
 * attribute under other wrapper types.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
  /// <summary>
  /// DispIds run from 0 to 17 in declaration order, one per member, so TypeId and TypeId_ have
  /// separate ids.
  /// </summary>
  public class DesignerSerializerAttribute : IClrObject
  {
    private System.ComponentModel.Design.Serialization.DesignerSerializerAttribute _DesignerSerializerAttribute;

    public DesignerSerializerAttribute(System.ComponentModel.Design.Serialization.DesignerSerializerAttribute designerSerializerAttribute)
    {
      this._DesignerSerializerAttribute = designerSerializerAttribute;
    }

    public DesignerSerializerAttribute(Type serializerType, Type baseSerializerType)
    {
      // Given types, the framework attribute keeps their assembly-qualified names, which
      // SerializerTypeName and SerializerBaseTypeName then return. The string overloads store the
      // names as given.
      this._DesignerSerializerAttribute = new System.ComponentModel.Design.Serialization.DesignerSerializerAttribute((System.Type) serializerType, (System.Type) baseSerializerType);
    }

    public DesignerSerializerAttribute(string serializerTypeName, Type baseSerializerType)
    {
      this._DesignerSerializerAttribute = new System.ComponentModel.Design.Serialization.DesignerSerializerAttribute(serializerTypeName, (System.Type) baseSerializerType);
    }

    public DesignerSerializerAttribute(string serializerTypeName, string baseSerializerTypeName)
    {
      this._DesignerSerializerAttribute = new System.ComponentModel.Design.Serialization.DesignerSerializerAttribute(serializerTypeName, baseSerializerTypeName);
    }

    /// <summary>
    /// Recovers the framework attribute from an Attribute wrapper with ClrUtils.UnWrap, then chains
    /// to the constructor that stores a framework instance as is.
    /// </summary>
    public DesignerSerializerAttribute(Attribute attribute)
      : this(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.DesignerSerializerAttribute>(attribute))
    {
    }

    public static implicit operator DesignerSerializerAttribute(System.ComponentModel.Design.Serialization.DesignerSerializerAttribute designerSerializerAttribute)
    {
      // Each conversion builds a new wrapper, so two conversions of one framework attribute give
      // distinct wrappers over the same attribute.
      return designerSerializerAttribute != null ? new DesignerSerializerAttribute(designerSerializerAttribute) : (DesignerSerializerAttribute) null;
    }

    public static implicit operator System.ComponentModel.Design.Serialization.DesignerSerializerAttribute(DesignerSerializerAttribute designerSerializerAttribute)
    {
      return designerSerializerAttribute != null ? designerSerializerAttribute._DesignerSerializerAttribute : (System.ComponentModel.Design.Serialization.DesignerSerializerAttribute) null;
    }

    public static implicit operator DesignerSerializerAttribute(ClrObject rObject)
    {
      // If the unwrapped object is not a DesignerSerializerAttribute, the cast throws
      // InvalidCastException.
      return !(rObject == (ClrObject) null) ? new DesignerSerializerAttribute((System.ComponentModel.Design.Serialization.DesignerSerializerAttribute) ClrUtils.UnwrapObject(rObject)) : (DesignerSerializerAttribute) null;
    }

    public static implicit operator ClrObject(DesignerSerializerAttribute designerSerializerAttribute)
    {
      return designerSerializerAttribute != null ? ClrUtils.AsClrObject((object) designerSerializerAttribute._DesignerSerializerAttribute) : (ClrObject) null;
    }

    [DispId(0)]
    public string SerializerTypeName
    {
      get
      {
        return this._DesignerSerializerAttribute.SerializerTypeName;
      }
    }

    [DispId(1)]
    public string SerializerBaseTypeName
    {
      get
      {
        return this._DesignerSerializerAttribute.SerializerBaseTypeName;
      }
    }

    [DispId(2)]
    public object TypeId
    {
      get
      {
        // The framework attribute builds its TypeId from its own type name and the base serializer
        // type name. Two attributes naming different base serializers therefore get different
        // TypeIds.
        return this._DesignerSerializerAttribute.TypeId;
      }
    }

    [DispId(3)]
    public ClrObject TypeId_
    {
      get
      {
        return ClrUtils.AsClrObject(this._DesignerSerializerAttribute.TypeId);
      }
    }

    [DispId(4)]
    public override bool Equals(object obj)
    {
      // Equality and the hash code come from the held attribute, so they follow its values rather
      // than the identity of this wrapper.
      return this._DesignerSerializerAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return this._DesignerSerializerAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
    public override int GetHashCode()
    {
      return this._DesignerSerializerAttribute.GetHashCode();
    }

    [DispId(7)]
    public bool Match(object obj)
    {
      // Match forwards to the held attribute after unwrapping the argument; the ClrObject overload
      // takes the same path.
      return this._DesignerSerializerAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public bool Match(ClrObject obj)
    {
      return this._DesignerSerializerAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [DispId(9)]
    public bool IsDefaultAttribute()
    {
      return this._DesignerSerializerAttribute.IsDefaultAttribute();
    }

    [DispId(10)]
    public override string ToString()
    {
      return this._DesignerSerializerAttribute.ToString();
    }

    [DispId(11)]
    public Attribute AsAttribute()
    {
      // Returns the held attribute under the Attribute wrapper type, the reverse of the
      // Attribute-taking constructor.
      return ClrUtils.Wrap<Attribute>(this._DesignerSerializerAttribute);
    }

    [DispId(12)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._DesignerSerializerAttribute);
    }

    [DispId(13)]
    public Type GetType()
    {
      return (Type) this._DesignerSerializerAttribute.GetType();
    }

    [DispId(14)]
    public Type GetWrappedType()
    {
      // Reports the runtime type of this wrapper, while GetType reports the type of the held
      // attribute.
      return (Type) ((object) this).GetType();
    }

    [DispId(15)]
    public object Unwrap()
    {
      return (object) this._DesignerSerializerAttribute;
    }

    [DispId(16)]
    public IntPtr AsPointer()
    {
      return (IntPtr) ClrUtils.AsPointer((object) this._DesignerSerializerAttribute);
    }

    [DispId(17)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._DesignerSerializerAttribute);
    }
  }
}
