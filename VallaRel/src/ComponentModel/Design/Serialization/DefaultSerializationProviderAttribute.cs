/*
 * Wraps a framework DefaultSerializationProviderAttribute so code working with wrapper types and
 * ClrObject handles can create one, read the provider type name it carries and compare it with
 * other attributes. Each member forwards to the one held attribute. Arguments to Equals and Match
 * are unwrapped with ClrUtils.UnwrapObject first, and members ending in an underscore return
 * ClrObject handles. AsAttribute and AsIAttribute re-wrap the same held attribute under other
 * wrapper types. The implicit operators convert between wrapper, framework attribute and
 * ClrObject, mapping null to null.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Serialization
{
  /// <summary>
  /// DispIds run from 0 to 16 in declaration order, one per member, so overload pairs such as the
  /// two Match methods have separate ids.
  /// </summary>
  public class DefaultSerializationProviderAttribute : IClrObject
  {
    private System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute _DefaultSerializationProviderAttribute;

    public DefaultSerializationProviderAttribute(System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute defaultSerializationProviderAttribute)
    {
      this._DefaultSerializationProviderAttribute = defaultSerializationProviderAttribute;
    }

    /// <summary>
    /// The framework attribute keeps only a name: given a type, it stores that type's
    /// assembly-qualified name, which ProviderTypeName then returns.
    /// </summary>
    public DefaultSerializationProviderAttribute(Type providerType)
    {
      this._DefaultSerializationProviderAttribute = new System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute((System.Type) providerType);
    }

    public DefaultSerializationProviderAttribute(string providerTypeName)
    {
      // The name is stored as given and ProviderTypeName returns it unchanged; it is not resolved
      // to a type here.
      this._DefaultSerializationProviderAttribute = new System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute(providerTypeName);
    }

    /// <summary>
    /// Recovers the framework attribute from an Attribute wrapper with ClrUtils.UnWrap, then chains
    /// to the constructor that stores a framework instance as is.
    /// </summary>
    public DefaultSerializationProviderAttribute(Attribute attribute)
      : this(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute>(attribute))
    {
    }

    public static implicit operator DefaultSerializationProviderAttribute(System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute defaultSerializationProviderAttribute)
    {
      // Each conversion builds a new wrapper, so two conversions of one framework attribute give
      // distinct wrappers over the same attribute.
      return defaultSerializationProviderAttribute != null ? new DefaultSerializationProviderAttribute(defaultSerializationProviderAttribute) : (DefaultSerializationProviderAttribute) null;
    }

    public static implicit operator System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute(DefaultSerializationProviderAttribute defaultSerializationProviderAttribute)
    {
      return defaultSerializationProviderAttribute != null ? defaultSerializationProviderAttribute._DefaultSerializationProviderAttribute : (System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute) null;
    }

    public static implicit operator DefaultSerializationProviderAttribute(ClrObject rObject)
    {
      // If the unwrapped object is not a DefaultSerializationProviderAttribute, the cast throws
      // InvalidCastException.
      return !(rObject == (ClrObject) null) ? new DefaultSerializationProviderAttribute((System.ComponentModel.Design.Serialization.DefaultSerializationProviderAttribute) ClrUtils.UnwrapObject(rObject)) : (DefaultSerializationProviderAttribute) null;
    }

    public static implicit operator ClrObject(DefaultSerializationProviderAttribute defaultSerializationProviderAttribute)
    {
      return defaultSerializationProviderAttribute != null ? ClrUtils.AsClrObject((object) defaultSerializationProviderAttribute._DefaultSerializationProviderAttribute) : (ClrObject) null;
    }

    [DispId(0)]
    public string ProviderTypeName
    {
      get
      {
        return this._DefaultSerializationProviderAttribute.ProviderTypeName;
      }
    }

    [DispId(1)]
    public object TypeId
    {
      get
      {
        // TypeId comes straight from the framework attribute; TypeId_ returns the same value as a
        // ClrObject handle.
        return this._DefaultSerializationProviderAttribute.TypeId;
      }
    }

    [DispId(2)]
    public ClrObject TypeId_
    {
      get
      {
        return ClrUtils.AsClrObject(this._DefaultSerializationProviderAttribute.TypeId);
      }
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
      // Equality and the hash code come from the held attribute, so they follow its values rather
      // than the identity of this wrapper.
      return this._DefaultSerializationProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return this._DefaultSerializationProviderAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return this._DefaultSerializationProviderAttribute.GetHashCode();
    }

    [DispId(6)]
    public bool Match(object obj)
    {
      return this._DefaultSerializationProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [DispId(7)]
    public bool Match(ClrObject obj)
    {
      return this._DefaultSerializationProviderAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public bool IsDefaultAttribute()
    {
      return this._DefaultSerializationProviderAttribute.IsDefaultAttribute();
    }

    [DispId(9)]
    public override string ToString()
    {
      return this._DefaultSerializationProviderAttribute.ToString();
    }

    [DispId(10)]
    public Attribute AsAttribute()
    {
      // Returns the held attribute under the Attribute wrapper type, the reverse of the
      // Attribute-taking constructor.
      return ClrUtils.Wrap<Attribute>(this._DefaultSerializationProviderAttribute);
    }

    [DispId(11)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._DefaultSerializationProviderAttribute);
    }

    [DispId(12)]
    public Type GetType()
    {
      return (Type) this._DefaultSerializationProviderAttribute.GetType();
    }

    [DispId(13)]
    public Type GetWrappedType()
    {
      // Reports the runtime type of this wrapper, while GetType reports the type of the held
      // attribute.
      return (Type) ((object) this).GetType();
    }

    [DispId(14)]
    public object Unwrap()
    {
      return (object) this._DefaultSerializationProviderAttribute;
    }

    [DispId(15)]
    public IntPtr AsPointer()
    {
      return (IntPtr) ClrUtils.AsPointer((object) this._DefaultSerializationProviderAttribute);
    }

    [DispId(16)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject((object) this._DefaultSerializationProviderAttribute);
    }
  }
}
