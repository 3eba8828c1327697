/*
 * Wraps a System.ComponentModel.RefreshEventArgs so late-bound callers can build and read it, and
 * forwards every member to the single held framework instance. The constructors accept the
 * framework object, a changed component as Object or ClrObject, a changed type, or an EventArgs
 * wrapper to unwrap. Implicit conversions move between the wrapper, the framework object and
 * ClrObject, and they map null to null. Object and ClrObject arguments go through UnwrapObject
 * before use, and AsEventArgs rewraps the held instance under the EventArgs wrapper.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
   public class RefreshEventArgs : IClrObject
   {
      #region [ Data Member(s) ]

      /// <summary>
      /// Stored by reference and never reassigned after construction, and every property and method
      /// reads it directly.
      /// </summary>
      private System.ComponentModel.RefreshEventArgs _RefreshEventArgs;

      #endregion

      #region [ Constructor(s) ]

      public RefreshEventArgs(System.ComponentModel.RefreshEventArgs refreshEventArgs)
      {
         _RefreshEventArgs = refreshEventArgs;
      }

      public RefreshEventArgs(Object componentChanged)
      {
         _RefreshEventArgs = new System.ComponentModel.RefreshEventArgs(componentChanged);
      }

      public RefreshEventArgs(ClrObject componentChanged)
      {
         // The ClrObject passes through UnwrapObject first, and the framework event args store
         // whatever that yields as the changed component.
         _RefreshEventArgs = new System.ComponentModel.RefreshEventArgs(componentChanged.UnwrapObject());
      }

      public RefreshEventArgs(Type typeChanged)
      {
         // The argument is cast explicitly to System.Type because that is the parameter type of
         // the framework constructor.
         _RefreshEventArgs = new System.ComponentModel.RefreshEventArgs((System.Type)typeChanged);
      }

      public RefreshEventArgs(EventArgs eventargs)
         : this(eventargs.UnWrap<System.ComponentModel.RefreshEventArgs>())
      {
      }

      #endregion

      #region [ Operators(s) ]

      public static implicit operator RefreshEventArgs(System.ComponentModel.RefreshEventArgs refreshEventArgs)
      {
         return (refreshEventArgs != null ? new RefreshEventArgs(refreshEventArgs) : null);
      }

      public static implicit operator System.ComponentModel.RefreshEventArgs(RefreshEventArgs refreshEventArgs)
      {
         return (refreshEventArgs != null ? refreshEventArgs._RefreshEventArgs : null);
      }

      public static implicit operator RefreshEventArgs(ClrObject rObject)
      {
         // The explicit cast raises InvalidCastException when the ClrObject holds a non-null
         // object that is not a framework RefreshEventArgs.
         return (rObject != null ? new RefreshEventArgs((System.ComponentModel.RefreshEventArgs)rObject.UnwrapObject()) : null);
      }

      public static implicit operator ClrObject(RefreshEventArgs refreshEventArgs)
      {
         return (refreshEventArgs != null ? refreshEventArgs._RefreshEventArgs.AsClrObject() : null);
      }

      #endregion

      #region [ Method(s) ]

      #region Method(s) - Public

      [DispId(0)]
      public Object ComponentChanged
      {
         get { return _RefreshEventArgs.ComponentChanged; }
      }

      [DispId(1)]
      public ClrObject ComponentChanged_
      {
         get { return _RefreshEventArgs.ComponentChanged.AsClrObject(); }
      }

      [DispId(2)]
      public Type TypeChanged
      {
         get { return _RefreshEventArgs.TypeChanged; }
      }

      [DispId(3)]
      public override String ToString()
      {
         return _RefreshEventArgs.ToString();
      }

      [DispId(4)]
      public override bool Equals(Object obj)
      {
         // Passes the argument through UnwrapObject and then uses the framework's equality, and
         // GetHashCode below delegates to the same instance.
         return _RefreshEventArgs.Equals(obj.UnwrapObject());
      }

      [DispId(5)]
      public bool Equals(ClrObject obj)
      {
         return _RefreshEventArgs.Equals(obj.UnwrapObject());
      }

      [DispId(6)]
      public override int GetHashCode()
      {
         return _RefreshEventArgs.GetHashCode();
      }

      [DispId(7)]
      public EventArgs AsEventArgs()
      {
         return _RefreshEventArgs.Wrap<EventArgs>();
      }

      #endregion

      #region Method(s) - IClrObject Implementation

      /// <summary>
      /// Hides object.GetType with new, so it reports the held framework type; GetWrappedType uses
      /// base.GetType to report this wrapper class.
      /// </summary>
      [DispId(8)]
      public new Type GetType()
      {
         return _RefreshEventArgs.GetType();
      }

      [DispId(9)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      [DispId(10)]
      public Object Unwrap()
      {
         return _RefreshEventArgs;
      }

      [DispId(11)]
      public IntPtr AsPointer()
      {
        return _RefreshEventArgs.AsPointer();
      }

      [DispId(12)]
      public ClrObject AsClrObject()
      {
         return _RefreshEventArgs.AsClrObject();
      }

      #endregion

      #endregion
   }
}
