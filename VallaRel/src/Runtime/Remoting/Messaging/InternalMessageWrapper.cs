/*
 * Wraps a System.Runtime.Remoting.Messaging.InternalMessageWrapper as an IClrObject whose members
 * can be reached by dispatch ID. Every member forwards to the single inner field, which a
 * constructor sets once and nothing reassigns, so all state lives in that inner object. The
 * implicit operators move between this class, the runtime type and ClrObject without explicit
 * calls, and each one maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;
using System.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Contexts;
using VallaRel.Collections;
namespace VallaRel.Runtime.Remoting.Messaging
{
   public class InternalMessageWrapper : IClrObject
      {
      /// <summary>
      /// Only the constructors assign this field, and every member reads it. No member checks it
      /// for null, so a wrapper built around null throws NullReferenceException on first use.
      /// </summary>
      private System.Runtime.Remoting.Messaging.InternalMessageWrapper
         _InternalMessageWrapper;
      public InternalMessageWrapper(System.Runtime.Remoting.Messaging.InternalMessageWrapper internalMessageWrapper)
         {
         _InternalMessageWrapper = internalMessageWrapper;
         }
      public InternalMessageWrapper(IMessage msg)
         {
         // The message is first unwrapped to the runtime IMessage, and then a new runtime wrapper
         // is built around it. This instance therefore owns a fresh inner object rather than
         // adopting one from the caller.
         _InternalMessageWrapper = new System.Runtime.Remoting.Messaging.InternalMessageWrapper(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg));
         }
      public static implicit operator InternalMessageWrapper(System.Runtime.Remoting.Messaging.InternalMessageWrapper internalMessageWrapper)
         {
         if (internalMessageWrapper != null)
            return new InternalMessageWrapper(internalMessageWrapper);
         return null;
         }
      public static implicit operator System.Runtime.Remoting.Messaging.InternalMessageWrapper(InternalMessageWrapper internalMessageWrapper)
         {
         if (internalMessageWrapper != null)
            return internalMessageWrapper._InternalMessageWrapper;
         return null;
         }
      public static implicit operator InternalMessageWrapper(ClrObject rObject)
         {
         if (rObject != null)
            return new InternalMessageWrapper((System.Runtime.Remoting.Messaging.InternalMessageWrapper)ClrUtils.UnwrapObject(rObject));
         return null;
         }
      public static implicit operator ClrObject(InternalMessageWrapper internalMessageWrapper)
         {
         if (internalMessageWrapper != null)
            return ClrUtils.AsClrObject(internalMessageWrapper._InternalMessageWrapper);
         return null;
         }
      [DispId(0)]
      public override string ToString()
         {
         return _InternalMessageWrapper.ToString();
         }

      [DispId(1)]
      public override bool Equals(object obj)
         {
         return _InternalMessageWrapper.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(2)]
      public bool Equals(ClrObject obj)
         {
         return _InternalMessageWrapper.Equals(ClrUtils.UnwrapObject(obj));
         }

      [DispId(3)]
      public override int GetHashCode()
         {
         return _InternalMessageWrapper.GetHashCode();
         }

      [DispId(4)]
      public new Type GetType()
         {
         return _InternalMessageWrapper.GetType();
         }
      [DispId(5)]
      public Type GetWrappedType()
         {
         return base.GetType();
         }
      [DispId(6)]
      public object Unwrap()
         {
         return _InternalMessageWrapper;
         }
      [DispId(7)]
      public IntPtr AsPointer()
         {
         return ClrUtils.AsPointer(_InternalMessageWrapper);
         }
      [DispId(8)]
      public ClrObject AsClrObject()
         {
         return ClrUtils.AsClrObject(_InternalMessageWrapper);
         }
      }
   }
