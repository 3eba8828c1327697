/*
 * Wraps a workflow send-message callback so late-bound callers can use it: the implicit operators
 * convert between this wrapper and ClrObject, OnSendMessage forwards to the wrapped callback, and
 * the remaining members report types or return the wrapped object. Null passes through both
 * conversions as null.
 */
namespace VallaRel.ServiceModel.Activities
{
   using System.Runtime.InteropServices;
   using VallaRel.Common;

   using SM=System.ServiceModel;
   using ClrObject=VallaRel.ClrObject;
   using Channels=System.ServiceModel.Channels;

   using SMA=System.ServiceModel.Activities;
   using CSMA=VallaRel.ServiceModel.Activities;

   /// <summary>
   /// Wraps a workflow send-message callback for script and COM callers.
   /// </summary>
   public class ISendMessageCallback : IClrObject
   {
      /// <summary>
      /// Set only by the constructor and never reassigned; if a wrapper is built directly over
      /// null, OnSendMessage and GetType throw NullReferenceException.
      /// </summary>
      private SMA.ISendMessageCallback _ISendMessageCallback;
      public ISendMessageCallback(System.ServiceModel.Activities.ISendMessageCallback iSendMessageCallback) => 
         _ISendMessageCallback = iSendMessageCallback;

      /// <summary>
      /// Null stays null; a non-null object that does not unwrap to a send-message callback throws
      /// on the cast.
      /// </summary>
      public static implicit operator ISendMessageCallback(ClrObject rObject)
      {
         if(rObject != null)
            return new ISendMessageCallback((System.ServiceModel.Activities.ISendMessageCallback) rObject.UnwrapObject());
         else
            return null;
      }

      public static implicit operator ClrObject(ISendMessageCallback iSendMessageCallback)
      {
         if(iSendMessageCallback != null)
            return iSendMessageCallback._ISendMessageCallback.AsClrObject();
         else
            return null;
      }

      internal System.ServiceModel.Activities.ISendMessageCallback AsObject => _ISendMessageCallback;

      /// <summary>
      /// Forwards the context unchanged and runs synchronously on the caller's thread; the wrapper
      /// adds no handling of its own.
      /// </summary>
      [DispId(0)]
      public void OnSendMessage(OperationContext operationContext) => 
         _ISendMessageCallback.OnSendMessage(operationContext);

      /// <summary>
      /// Hides object.GetType so late-bound callers see the wrapped callback's runtime type, while
      /// GetWrappedType below returns this wrapper's own class.
      /// </summary>
      [DispId(1)]
      public new Type GetType() => _ISendMessageCallback.GetType();

      [DispId(2)]
      public Type GetWrappedType() => base.GetType();

      [DispId(3)]
      public object Unwrap() => _ISendMessageCallback;

      [DispId(4)]
      public IntPtr AsPointer() => _ISendMessageCallback.AsPointer();

      [DispId(5)]
      public ClrObject AsClrObject() => _ISendMessageCallback.AsClrObject();
   }
}
