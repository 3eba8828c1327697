/*
 * Makes a System.ComponentModel.RunInstallerAttribute available to late-bound callers by holding
 * one framework instance and forwarding each member to it. Wrappers are created by the
 * constructors or by implicit conversions from the framework type and ClrObject, and converted
 * back the same way, with null mapped to null in each direction. Object and ClrObject arguments
 * run through UnwrapObject before the framework call. RunInstallerAttributeHelper supplies the
 * framework's shared Yes, No and Default instances, each wrapped anew on every read.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
   public class RunInstallerAttribute : IClrObject
   {
      #region [ Data Member(s) ]

      /// <summary>
      /// The one framework instance behind this wrapper, kept by reference and set only by a
      /// constructor.
      /// </summary>
      private System.ComponentModel.RunInstallerAttribute _RunInstallerAttribute;

      #endregion

      #region [ Constructor(s) ]

      public RunInstallerAttribute(System.ComponentModel.RunInstallerAttribute runInstallerAttribute)
      {
         _RunInstallerAttribute = runInstallerAttribute;
      }

      /// <summary>
      /// Creates a fresh framework attribute, so instances built this way are not the shared Yes or
      /// No objects, although Equals still matches them by value.
      /// </summary>
      public RunInstallerAttribute(bool runInstaller)
      {
         _RunInstallerAttribute = new System.ComponentModel.RunInstallerAttribute(runInstaller);
      }

      public RunInstallerAttribute(Attribute attribute)
         : this(attribute.UnWrap<System.ComponentModel.RunInstallerAttribute>())
      {
      }

      #endregion

      #region [ Operators(s) ]

      public static implicit operator RunInstallerAttribute(System.ComponentModel.RunInstallerAttribute runInstallerAttribute)
      {
         return (runInstallerAttribute != null ? new RunInstallerAttribute(runInstallerAttribute) : null);
      }

      public static implicit operator System.ComponentModel.RunInstallerAttribute(RunInstallerAttribute runInstallerAttribute)
      {
         return (runInstallerAttribute != null ? runInstallerAttribute._RunInstallerAttribute : null);
      }

      public static implicit operator RunInstallerAttribute(ClrObject rObject)
      {
         // The explicit cast throws InvalidCastException when the ClrObject holds a non-null
         // object of another type.
         return (rObject != null ? new RunInstallerAttribute((System.ComponentModel.RunInstallerAttribute)rObject.UnwrapObject()) : null);
      }

      public static implicit operator ClrObject(RunInstallerAttribute runInstallerAttribute)
      {
         return (runInstallerAttribute != null ? runInstallerAttribute._RunInstallerAttribute.AsClrObject() : null);
      }

      #endregion

      #region [ Method(s) ]

      #region Method(s) - Public

      /// <summary>
      /// Read straight from the held attribute, with no state kept in the wrapper.
      /// </summary>
      [DispId(0)]
      public bool RunInstaller
      {
         get { return _RunInstallerAttribute.RunInstaller; }
      }

      [DispId(1)]
      public Object TypeId
      {
         get { return _RunInstallerAttribute.TypeId; }
      }

      [DispId(2)]
      public ClrObject TypeId_
      {
         get { return _RunInstallerAttribute.TypeId.AsClrObject(); }
      }

      /// <summary>
      /// The framework compares RunInstaller values after UnwrapObject, so wrappers built with true
      /// and with Yes compare equal.
      /// </summary>
      [DispId(3)]
      public override bool Equals(Object obj)
      {
         return _RunInstallerAttribute.Equals(obj.UnwrapObject());
      }

      [DispId(4)]
      public bool Equals(ClrObject obj)
      {
         return _RunInstallerAttribute.Equals(obj.UnwrapObject());
      }

      [DispId(5)]
      public override int GetHashCode()
      {
         return _RunInstallerAttribute.GetHashCode();
      }

      /// <summary>
      /// The framework's Default is the No instance, so a wrapper built with false returns true and
      /// one built with true returns false.
      /// </summary>
      [DispId(6)]
      public bool IsDefaultAttribute()
      {
         return _RunInstallerAttribute.IsDefaultAttribute();
      }

      [DispId(7)]
      public bool Match(Object obj)
      {
         return _RunInstallerAttribute.Match(obj.UnwrapObject());
      }

      [DispId(8)]
      public bool Match(ClrObject obj)
      {
         return _RunInstallerAttribute.Match(obj.UnwrapObject());
      }

      [DispId(9)]
      public override String ToString()
      {
         return _RunInstallerAttribute.ToString();
      }

      [DispId(10)]
      public Attribute AsAttribute()
      {
         return _RunInstallerAttribute.Wrap<Attribute>();
      }

      [DispId(11)]
      public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
      {
         return _RunInstallerAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
      }

      #endregion

      #region Method(s) - IClrObject Implementation

      /// <summary>
      /// Hides object.GetType with new, so callers going through this type see the framework
      /// attribute's type rather than this class.
      /// </summary>
      [DispId(12)]
      public new Type GetType()
      {
         return _RunInstallerAttribute.GetType();
      }

      /// <summary>
      /// Uses base.GetType, so the result is this wrapper's own runtime class, the reverse of what
      /// GetType above reports.
      /// </summary>
      [DispId(13)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      [DispId(14)]
      public Object Unwrap()
      {
         return _RunInstallerAttribute;
      }

      [DispId(15)]
      public IntPtr AsPointer()
      {
        return _RunInstallerAttribute.AsPointer();
      }

      [DispId(16)]
      public ClrObject AsClrObject()
      {
         return _RunInstallerAttribute.AsClrObject();
      }

      #endregion

      #endregion
   }

   /// <summary>
   /// The getters pass shared framework statics through the implicit operator, which allocates a
   /// new wrapper per read around the same framework object.
   /// </summary>
   public class RunInstallerAttributeHelper
   {
      [DispId(0)]
      public RunInstallerAttribute Yes
      {
         get { return System.ComponentModel.RunInstallerAttribute.Yes; }
      }

      [DispId(1)]
      public RunInstallerAttribute No
      {
         get { return System.ComponentModel.RunInstallerAttribute.No; }
      }

      [DispId(2)]
      public RunInstallerAttribute Default_
      {
         get { return System.ComponentModel.RunInstallerAttribute.Default; }
      }
   }
}
