/*
 * Exposes a System.ComponentModel.ReadOnlyAttribute to late-bound callers through a wrapper that
 * holds one framework instance and forwards its members to it. Instances come from the
 * constructors or from implicit conversions to and from the framework type and ClrObject, and each
 * conversion maps null to null. Object and ClrObject arguments pass through UnwrapObject before
 * they reach the wrapped attribute. Results leave through AsClrObject or Wrap when a bridged form
 * is needed. ReadOnlyAttributeHelper returns the framework's shared Yes, No and Default instances,
 * and each read builds a fresh wrapper around the same shared object.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
   public class ReadOnlyAttribute : IClrObject
   {
      #region [ Data Member(s) ]

      /// <summary>
      /// Assigned only in a constructor and stored by reference, so this wrapper and any other
      /// holder of the framework object share one instance.
      /// </summary>
      private System.ComponentModel.ReadOnlyAttribute _ReadOnlyAttribute;

      #endregion

      #region [ Constructor(s) ]

      public ReadOnlyAttribute(System.ComponentModel.ReadOnlyAttribute readOnlyAttribute)
      {
         _ReadOnlyAttribute = readOnlyAttribute;
      }

      public ReadOnlyAttribute(bool isReadOnly)
      {
         _ReadOnlyAttribute = new System.ComponentModel.ReadOnlyAttribute(isReadOnly);
      }

      /// <summary>
      /// Chains to the first constructor, so the stored instance is whatever UnWrap extracts from
      /// the Attribute wrapper for the framework type.
      /// </summary>
      public ReadOnlyAttribute(Attribute attribute)
         : this(attribute.UnWrap<System.ComponentModel.ReadOnlyAttribute>())
      {
      }

      #endregion

      #region [ Operators(s) ]

      public static implicit operator ReadOnlyAttribute(System.ComponentModel.ReadOnlyAttribute readOnlyAttribute)
      {
         return (readOnlyAttribute != null ? new ReadOnlyAttribute(readOnlyAttribute) : null);
      }

      public static implicit operator System.ComponentModel.ReadOnlyAttribute(ReadOnlyAttribute readOnlyAttribute)
      {
         return (readOnlyAttribute != null ? readOnlyAttribute._ReadOnlyAttribute : null);
      }

      public static implicit operator ReadOnlyAttribute(ClrObject rObject)
      {
         // The unwrapped object goes through a C# explicit cast, so a ClrObject that holds a
         // non-null object of another type raises InvalidCastException here.
         return (rObject != null ? new ReadOnlyAttribute((System.ComponentModel.ReadOnlyAttribute)rObject.UnwrapObject()) : null);
      }

      public static implicit operator ClrObject(ReadOnlyAttribute readOnlyAttribute)
      {
         return (readOnlyAttribute != null ? readOnlyAttribute._ReadOnlyAttribute.AsClrObject() : null);
      }

      #endregion

      #region [ Method(s) ]

      #region Method(s) - Public

      /// <summary>
      /// DispId values fix the dispatch identifiers used by late-bound COM callers, so renumbering
      /// or reordering them changes which member those callers reach.
      /// </summary>
      [DispId(0)]
      public bool IsReadOnly
      {
         get { return _ReadOnlyAttribute.IsReadOnly; }
      }

      [DispId(1)]
      public Object TypeId
      {
         get { return _ReadOnlyAttribute.TypeId; }
      }

      /// <summary>
      /// Gives the same value as TypeId, passed through AsClrObject for callers that need the
      /// bridged form.
      /// </summary>
      [DispId(2)]
      public ClrObject TypeId_
      {
         get { return _ReadOnlyAttribute.TypeId.AsClrObject(); }
      }

      [DispId(3)]
      public override bool Equals(Object value)
      {
         return _ReadOnlyAttribute.Equals(value.UnwrapObject());
      }

      [DispId(4)]
      public bool Equals(ClrObject value)
      {
         return _ReadOnlyAttribute.Equals(value.UnwrapObject());
      }

      [DispId(5)]
      public override int GetHashCode()
      {
         return _ReadOnlyAttribute.GetHashCode();
      }

      /// <summary>
      /// The framework compares IsReadOnly with its Default instance, which is not read-only, so a
      /// wrapper built with false returns true and one built with true returns false.
      /// </summary>
      [DispId(6)]
      public bool IsDefaultAttribute()
      {
         return _ReadOnlyAttribute.IsDefaultAttribute();
      }

      [DispId(7)]
      public bool Match(Object obj)
      {
         return _ReadOnlyAttribute.Match(obj.UnwrapObject());
      }

      [DispId(8)]
      public bool Match(ClrObject obj)
      {
         return _ReadOnlyAttribute.Match(obj.UnwrapObject());
      }

      [DispId(9)]
      public override String ToString()
      {
         return _ReadOnlyAttribute.ToString();
      }

      [DispId(10)]
      public Attribute AsAttribute()
      {
         return _ReadOnlyAttribute.Wrap<Attribute>();
      }

      [DispId(11)]
      public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
      {
         return _ReadOnlyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
      }

      #endregion

      #region Method(s) - IClrObject Implementation

      /// <summary>
      /// Hides object.GetType with new, so calls made through this type report the framework
      /// attribute's type, while GetWrappedType reports this wrapper's own class.
      /// </summary>
      [DispId(12)]
      public new Type GetType()
      {
         return _ReadOnlyAttribute.GetType();
      }

      [DispId(13)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      [DispId(14)]
      public Object Unwrap()
      {
         return _ReadOnlyAttribute;
      }

      [DispId(15)]
      public IntPtr AsPointer()
      {
        return _ReadOnlyAttribute.AsPointer();
      }

      [DispId(16)]
      public ClrObject AsClrObject()
      {
         return _ReadOnlyAttribute.AsClrObject();
      }

      #endregion

      #endregion
   }

   public class ReadOnlyAttributeHelper
   {
      [DispId(0)]
      public ReadOnlyAttribute Yes
      {
         get { return System.ComponentModel.ReadOnlyAttribute.Yes; }
      }

      [DispId(1)]
      public ReadOnlyAttribute No
      {
         get { return System.ComponentModel.ReadOnlyAttribute.No; }
      }

      [DispId(2)]
      public ReadOnlyAttribute Default_
      {
         get { return System.ComponentModel.ReadOnlyAttribute.Default; }
      }
   }
}
