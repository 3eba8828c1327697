/*
 * Wraps a System.ComponentModel.NotifyParentPropertyAttribute, the flag that says whether a change
 * to a nested property should notify its parent property. It serves callers that use this
 * library's wrapper types and COM dispatch IDs. A wrapper can be built from an existing framework
 * attribute, a new one made from a bool, an Attribute wrapper, or one of the implicit conversions,
 * which turn null into null. All queries, comparisons and conversions forward to the single
 * private framework attribute.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using rComponentModel = System.ComponentModel;
using rIO = System.IO;


namespace VallaRel.ComponentModel
{
  public class NotifyParentPropertyAttribute : IClrObject
  {
    private rComponentModel.NotifyParentPropertyAttribute _NotifyParentPropertyAttribute;

    public NotifyParentPropertyAttribute(rComponentModel.NotifyParentPropertyAttribute notifyParentPropertyAttribute)
    {
      _NotifyParentPropertyAttribute = notifyParentPropertyAttribute;
    }

    public NotifyParentPropertyAttribute(bool notifyParent)
    {
      _NotifyParentPropertyAttribute = new rComponentModel.NotifyParentPropertyAttribute(notifyParent);
    }

    /// <summary>
    /// Unwraps the Attribute wrapper as the framework NotifyParentPropertyAttribute and passes it
    /// to the constructor above.
    /// </summary>
    public NotifyParentPropertyAttribute(Attribute attribute)
      : this(attribute.UnWrap<rComponentModel.NotifyParentPropertyAttribute>())
    {
    }

    public static implicit operator NotifyParentPropertyAttribute(rComponentModel.NotifyParentPropertyAttribute notifyParentPropertyAttribute)
    {
      if (notifyParentPropertyAttribute != null) return new NotifyParentPropertyAttribute(notifyParentPropertyAttribute);
      return null;
    }

    public static implicit operator rComponentModel.NotifyParentPropertyAttribute(NotifyParentPropertyAttribute notifyParentPropertyAttribute)
    {
      if (notifyParentPropertyAttribute != null) return notifyParentPropertyAttribute._NotifyParentPropertyAttribute;
      return null;
    }

    public static implicit operator NotifyParentPropertyAttribute(ClrObject rObject)
    {
      // The cast throws InvalidCastException for any other unwrapped type. On success, the
      // operator taking the framework type builds the wrapper.
      if (rObject != null) return (rComponentModel.NotifyParentPropertyAttribute)rObject.UnwrapObject();
      return null;
    }

    public static implicit operator ClrObject(NotifyParentPropertyAttribute notifyParentPropertyAttribute)
    {
      if (notifyParentPropertyAttribute != null) return notifyParentPropertyAttribute._NotifyParentPropertyAttribute.AsClrObject();
      return null;
    }


    [DispId(0)]
    public bool NotifyParent
    {
      // Is true when a change to the annotated property should notify its parent. The framework's
      // Default equals No, so the flag is false by default.
      get { return _NotifyParentPropertyAttribute.NotifyParent; }
    }

    [DispId(1)]
    public object TypeId
    {
      // Unless a subclass overrides it, the framework's TypeId is the attribute's own Type, so
      // attributes of one kind share a TypeId.
      get { return _NotifyParentPropertyAttribute.TypeId; }
    }

    [DispId(2)]
    public ClrObject TypeId_
    {
      // Gives the same value as TypeId, but in ClrObject form.
      get { return _NotifyParentPropertyAttribute.TypeId.AsClrObject(); }
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
      // The framework compares the NotifyParent flags, so any two of these attributes with the
      // same flag are equal once obj is unwrapped.
      return _NotifyParentPropertyAttribute.Equals(obj.UnwrapObject());
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _NotifyParentPropertyAttribute.Equals(obj.UnwrapObject());
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return _NotifyParentPropertyAttribute.GetHashCode();
    }

    [DispId(6)]
    public bool IsDefaultAttribute()
    {
      // Is true when this attribute equals the framework Default, which means NotifyParent is
      // false.
      return _NotifyParentPropertyAttribute.IsDefaultAttribute();
    }

    [DispId(7)]
    public bool Match(object obj)
    {
      return _NotifyParentPropertyAttribute.Match(obj.UnwrapObject());
    }

    [DispId(8)]
    public bool Match(ClrObject obj)
    {
      return _NotifyParentPropertyAttribute.Match(obj.UnwrapObject());
    }

    [DispId(9)]
    public override string ToString()
    {
      return _NotifyParentPropertyAttribute.ToString();
    }

    [DispId(10)]
    public Attribute AsAttribute()
    {
      return _NotifyParentPropertyAttribute.Wrap<Attribute>();
    }

    [DispId(11)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
    {
      return _NotifyParentPropertyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
    }

    [DispId(12)]
    public Type GetType()
    {
      return _NotifyParentPropertyAttribute.GetType();
    }

    [DispId(13)]
    public Type GetWrappedType()
    {
      // Uses base.GetType, which gives this wrapper's runtime type. GetType above gives the
      // framework attribute's type.
      return base.GetType();
    }

    [DispId(14)]
    public object Unwrap()
    {
      // Returns the field's reference itself. When this wrapper came from
      // NotifyParentPropertyAttributeHelper, that reference is one of the framework's shared
      // static instances.
      return _NotifyParentPropertyAttribute;
    }

    [DispId(15)]
    public IntPtr AsPointer()
    {
      return _NotifyParentPropertyAttribute.AsPointer();
    }

    [DispId(16)]
    public ClrObject AsClrObject()
    {
      return _NotifyParentPropertyAttribute.AsClrObject();
    }
  }
}
