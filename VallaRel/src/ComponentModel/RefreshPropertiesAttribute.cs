/*
 * Wraps a System.ComponentModel.RefreshPropertiesAttribute for late-bound callers, keeping one
 * framework instance and forwarding each member to it. Construction takes the framework attribute,
 * a RefreshProperties value, or an Attribute wrapper to unwrap. Implicit conversions link the
 * wrapper, the framework type and ClrObject, and they turn null into null. Arguments typed Object
 * or ClrObject are passed through UnwrapObject before the framework call.
 * RefreshPropertiesAttributeHelper exposes the framework's shared All, Repaint and Default
 * instances as wrappers.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
   public class RefreshPropertiesAttribute : IClrObject
   {
      #region [ Data Member(s) ]

      /// <summary>
      /// Holds the single framework instance by reference, and no code reassigns it after a
      /// constructor sets it.
      /// </summary>
      private System.ComponentModel.RefreshPropertiesAttribute _RefreshPropertiesAttribute;

      #endregion

      #region [ Constructor(s) ]

      public RefreshPropertiesAttribute(System.ComponentModel.RefreshPropertiesAttribute refreshPropertiesAttribute)
      {
         _RefreshPropertiesAttribute = refreshPropertiesAttribute;
      }

      /// <summary>
      /// Builds a new framework attribute directly from the System.ComponentModel enum value, which
      /// is taken and later returned without any wrapper.
      /// </summary>
      public RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties refresh)
      {
         _RefreshPropertiesAttribute = new System.ComponentModel.RefreshPropertiesAttribute(refresh);
      }

      /// <summary>
      /// Chains to the first constructor with whatever UnWrap extracts from the Attribute wrapper
      /// as the framework type.
      /// </summary>
      public RefreshPropertiesAttribute(Attribute attribute)
         : this(attribute.UnWrap<System.ComponentModel.RefreshPropertiesAttribute>())
      {
      }

      #endregion

      #region [ Operators(s) ]

      public static implicit operator RefreshPropertiesAttribute(System.ComponentModel.RefreshPropertiesAttribute refreshPropertiesAttribute)
      {
         return (refreshPropertiesAttribute != null ? new RefreshPropertiesAttribute(refreshPropertiesAttribute) : null);
      }

      public static implicit operator System.ComponentModel.RefreshPropertiesAttribute(RefreshPropertiesAttribute refreshPropertiesAttribute)
      {
         return (refreshPropertiesAttribute != null ? refreshPropertiesAttribute._RefreshPropertiesAttribute : null);
      }

      public static implicit operator RefreshPropertiesAttribute(ClrObject rObject)
      {
         // A non-null unwrapped object of any other type makes this explicit cast throw
         // InvalidCastException.
         return (rObject != null ? new RefreshPropertiesAttribute((System.ComponentModel.RefreshPropertiesAttribute)rObject.UnwrapObject()) : null);
      }

      public static implicit operator ClrObject(RefreshPropertiesAttribute refreshPropertiesAttribute)
      {
         return (refreshPropertiesAttribute != null ? refreshPropertiesAttribute._RefreshPropertiesAttribute.AsClrObject() : null);
      }

      #endregion

      #region [ Method(s) ]

      #region Method(s) - Public

      [DispId(0)]
      public System.ComponentModel.RefreshProperties RefreshProperties
      {
         get { return _RefreshPropertiesAttribute.RefreshProperties; }
      }

      [DispId(1)]
      public Object TypeId
      {
         get { return _RefreshPropertiesAttribute.TypeId; }
      }

      [DispId(2)]
      public ClrObject TypeId_
      {
         get { return _RefreshPropertiesAttribute.TypeId.AsClrObject(); }
      }

      /// <summary>
      /// The framework compares RefreshProperties values, so two separate wrappers each built with
      /// RefreshProperties.All are equal even though their held instances differ.
      /// </summary>
      [DispId(3)]
      public override bool Equals(Object value)
      {
         return _RefreshPropertiesAttribute.Equals(value.UnwrapObject());
      }

      [DispId(4)]
      public bool Equals(ClrObject value)
      {
         return _RefreshPropertiesAttribute.Equals(value.UnwrapObject());
      }

      [DispId(5)]
      public override int GetHashCode()
      {
         return _RefreshPropertiesAttribute.GetHashCode();
      }

      /// <summary>
      /// The framework's Default carries RefreshProperties.None, so a wrapper built with None
      /// returns true and one built with Repaint returns false.
      /// </summary>
      [DispId(6)]
      public bool IsDefaultAttribute()
      {
         return _RefreshPropertiesAttribute.IsDefaultAttribute();
      }

      [DispId(7)]
      public bool Match(Object obj)
      {
         return _RefreshPropertiesAttribute.Match(obj.UnwrapObject());
      }

      [DispId(8)]
      public bool Match(ClrObject obj)
      {
         return _RefreshPropertiesAttribute.Match(obj.UnwrapObject());
      }

      [DispId(9)]
      public override String ToString()
      {
         return _RefreshPropertiesAttribute.ToString();
      }

      /// <summary>
      /// AsAttribute and AsIAttribute both wrap the same held instance; AsAttribute targets the
      /// Attribute class wrapper and AsIAttribute targets the _Attribute interface wrapper.
      /// </summary>
      [DispId(10)]
      public Attribute AsAttribute()
      {
         return _RefreshPropertiesAttribute.Wrap<Attribute>();
      }

      [DispId(11)]
      public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
      {
         return _RefreshPropertiesAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
      }

      #endregion

      #region Method(s) - IClrObject Implementation

      [DispId(12)]
      public new Type GetType()
      {
         return _RefreshPropertiesAttribute.GetType();
      }

      /// <summary>
      /// Returns base.GetType, the runtime type of this wrapper, while the hiding GetType above
      /// returns the held framework type.
      /// </summary>
      [DispId(13)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      [DispId(14)]
      public Object Unwrap()
      {
         return _RefreshPropertiesAttribute;
      }

      [DispId(15)]
      public IntPtr AsPointer()
      {
        return _RefreshPropertiesAttribute.AsPointer();
      }

      [DispId(16)]
      public ClrObject AsClrObject()
      {
         return _RefreshPropertiesAttribute.AsClrObject();
      }

      #endregion

      #endregion
   }

   /// <summary>
   /// Each getter converts a shared framework static through the implicit operator, so each read
   /// allocates a new wrapper and every such wrapper holds the same framework instance.
   /// </summary>
   public class RefreshPropertiesAttributeHelper
   {
      [DispId(0)]
      public RefreshPropertiesAttribute All
      {
         get { return System.ComponentModel.RefreshPropertiesAttribute.All; }
      }

      [DispId(1)]
      public RefreshPropertiesAttribute Repaint
      {
         get { return System.ComponentModel.RefreshPropertiesAttribute.Repaint; }
      }

      [DispId(2)]
      public RefreshPropertiesAttribute Default_
      {
         get { return System.ComponentModel.RefreshPropertiesAttribute.Default; }
      }
   }
}
