/*
 * Wraps a System.Runtime.Remoting.Messaging.OneWayAttribute as an IClrObject so its
 * System.Attribute members can be reached by dispatch ID. The inner attribute comes from one of
 * three places: an existing runtime instance, a new one made by the parameterless constructor, or
 * an Attribute wrapper unwrapped as this runtime type. All members forward to that one field. The
 * conversion operators map null to null in both directions, while a ClrObject holding another type
 * makes the cast throw.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;
using System.Runtime.Remoting.Messaging;
namespace VallaRel.Runtime.Remoting.Messaging
{
   public class OneWayAttribute : IClrObject
      {
      /// <summary>
      /// Assigned once by a constructor and read by every member without a null check.
      /// </summary>
      private System.Runtime.Remoting.Messaging.OneWayAttribute
         _OneWayAttribute;
      public OneWayAttribute(System.Runtime.Remoting.Messaging.OneWayAttribute oneWayAttribute)
         {
         _OneWayAttribute = oneWayAttribute;
         }
      public OneWayAttribute()
         {
         // Builds a new runtime attribute, so this wrapper is its only holder until Unwrap, a
         // conversion or an As method hands it out.
         _OneWayAttribute = new System.Runtime.Remoting.Messaging.OneWayAttribute();
         }
      public OneWayAttribute(Attribute attribute)
         : this(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.OneWayAttribute>(attribute))
         {
         }
      public static implicit operator OneWayAttribute(System.Runtime.Remoting.Messaging.OneWayAttribute oneWayAttribute)
         {
         if (oneWayAttribute != null)
            return new OneWayAttribute(oneWayAttribute);
         return null;
         }
      public static implicit operator System.Runtime.Remoting.Messaging.OneWayAttribute(OneWayAttribute oneWayAttribute)
         {
         if (oneWayAttribute != null)
            return oneWayAttribute._OneWayAttribute;
         return null;
         }
      public static implicit operator OneWayAttribute(ClrObject rObject)
         {
         if (rObject != null)
            return new OneWayAttribute((System.Runtime.Remoting.Messaging.OneWayAttribute)ClrUtils.UnwrapObject(rObject));
         return null;
         }
      public static implicit operator ClrObject(OneWayAttribute oneWayAttribute)
         {
         if (oneWayAttribute != null)
            return ClrUtils.AsClrObject(oneWayAttribute._OneWayAttribute);
         return null;
         }

      [DispId(0)]
      public object TypeId {
         get {
            // The value comes from System.Attribute, whose default TypeId is the attribute's Type.
            // TypeId_ returns the same value as a ClrObject.
            return _OneWayAttribute.TypeId;
            }
         }
      [DispId(1)]
      public ClrObject TypeId_ {
         get {
            return ClrUtils.AsClrObject(_OneWayAttribute.TypeId);
            }
         }
      [DispId(2)]
      public override bool Equals(object obj)
         {
         // The argument is unwrapped before the inner attribute's Equals runs. GetHashCode also
         // comes from the inner attribute, which keeps the two consistent.
         return _OneWayAttribute.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(3)]
      public bool Equals(ClrObject obj)
         {
         return _OneWayAttribute.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(4)]
      public override int GetHashCode()
         {
         return _OneWayAttribute.GetHashCode();
         }

      [DispId(5)]
      public bool Match(object obj)
         {
         // Both Match overloads unwrap the argument and call the same inner Match. The ClrObject
         // version is chosen when the argument's static type is ClrObject.
         return _OneWayAttribute.Match(ClrUtils.UnwrapObject(obj));
         }
      [DispId(6)]
      public bool Match(ClrObject obj)
         {
         return _OneWayAttribute.Match(ClrUtils.UnwrapObject(obj));
         }
      [DispId(7)]
      public bool IsDefaultAttribute()
         {
         return _OneWayAttribute.IsDefaultAttribute();
         }
      [DispId(8)]
      public override string ToString()
         {
         return _OneWayAttribute.ToString();
         }

      [DispId(9)]
      public Attribute AsAttribute()
         {
         // Both As methods hand the same inner attribute to ClrUtils.Wrap, once as Attribute and
         // once as the _Attribute interface.
         return ClrUtils.Wrap<Attribute>(_OneWayAttribute);
         }
      [DispId(10)]
      public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
         {
         return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OneWayAttribute);
         }
      [DispId(11)]
      public new Type GetType()
         {
         // Reports the inner attribute's type, but only through a reference of this class's type;
         // through object, the wrapper's type is reported instead.
         return _OneWayAttribute.GetType();
         }
      [DispId(12)]
      public Type GetWrappedType()
         {
         // base.GetType is object.GetType on this instance, so it returns the VallaRel
         // OneWayAttribute wrapper type.
         return base.GetType();
         }
      [DispId(13)]
      public object Unwrap()
         {
         return _OneWayAttribute;
         }
      [DispId(14)]
      public IntPtr AsPointer()
         {
         return ClrUtils.AsPointer(_OneWayAttribute);
         }
      [DispId(15)]
      public ClrObject AsClrObject()
         {
         return ClrUtils.AsClrObject(_OneWayAttribute);
         }
      }
   }
