/*
 * Wraps a System.ServiceModel.Activities receive-message callback so it can be passed around as a
 * ClrObject and reached through DispId-numbered members. The wrapper is built either from the raw
 * callback by the constructor or from a ClrObject by implicit conversion. It converts back to
 * ClrObject from the held instance, and null passes through both conversions as null.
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

   public class IReceiveMessageCallback : IClrObject
   {
      /// <summary>
      /// Held callback that every member below forwards to.
      /// </summary>
      private SMA.IReceiveMessageCallback _IReceiveMessageCallback;
      public IReceiveMessageCallback(System.ServiceModel.Activities.IReceiveMessageCallback iReceiveMessageCallback) => 
         _IReceiveMessageCallback = iReceiveMessageCallback;

      /// <summary>
      /// The unwrapped object is cast, so a ClrObject holding any other type throws
      /// InvalidCastException here.
      /// </summary>
      public static implicit operator IReceiveMessageCallback(ClrObject rObject)
      {
         if(rObject != null)
            return new IReceiveMessageCallback((System.ServiceModel.Activities.IReceiveMessageCallback) rObject.UnwrapObject());
         else
            return null;
      }

      public static implicit operator ClrObject(IReceiveMessageCallback iReceiveMessageCallback)
      {
         if(iReceiveMessageCallback != null)
            return iReceiveMessageCallback._IReceiveMessageCallback.AsClrObject();
         else
            return null;
      }

      internal System.ServiceModel.Activities.IReceiveMessageCallback AsObject => _IReceiveMessageCallback;

      /// <summary>
      /// Hides object.GetType to report the wrapped callback's runtime type, while GetWrappedType
      /// below reports this wrapper's own type.
      /// </summary>
      [DispId(0)]
      public new Type GetType() => _IReceiveMessageCallback.GetType();

      [DispId(1)]
      public Type GetWrappedType() => base.GetType();

      [DispId(2)]
      public object Unwrap() => _IReceiveMessageCallback;

      [DispId(3)]
      public IntPtr AsPointer() => _IReceiveMessageCallback.AsPointer();

      [DispId(4)]
      public ClrObject AsClrObject() => _IReceiveMessageCallback.AsClrObject();
   }
}
