/*
 * Wraps a System.ServiceModel.Activities MessageContext, either an existing instance or a freshly
 * created one, and exposes its Message, its tracing id and the object members under DispId
 * numbers. Implicit conversions let it stand in for the raw context and for ClrObject in both
 * directions, mapping null to null. Equality and hashing are forwarded to the wrapped context, so
 * the wrapped type decides how two contexts compare.
 */
namespace VallaRel.ServiceModel.Activities
{
   using System.Runtime.InteropServices;
   using VallaRel.Common;

   using SM=System.ServiceModel;
   using ClrObject=VallaRel.ClrObject;
   using Channels=VallaRel.ServiceModel.Channels;

   using SMA=System.ServiceModel.Activities;
   using CSMA=VallaRel.ServiceModel.Activities;

   public class MessageContext : IClrObject
   {
      private SMA.MessageContext _MessageContext;
      public MessageContext(System.ServiceModel.Activities.MessageContext messageContext) => 
         _MessageContext = messageContext;

      public MessageContext() => 
          _MessageContext = new System.ServiceModel.Activities.MessageContext();

      public static implicit operator MessageContext(System.ServiceModel.Activities.MessageContext messageContext)
      {
         if(messageContext != null)
            return new MessageContext(messageContext);
         else
            return null;
      }

      public static implicit operator System.ServiceModel.Activities.MessageContext(MessageContext messageContext)
      {
         if(messageContext != null)
            return messageContext._MessageContext;
         else
            return null;
      }

      /// <summary>
      /// The unwrapped value is cast, so a ClrObject wrapping some other type throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator MessageContext(ClrObject rObject)
      {
         if(rObject != null)
            return new MessageContext((System.ServiceModel.Activities.MessageContext) rObject.UnwrapObject());
         else
            return null;
      }

      public static implicit operator ClrObject(MessageContext messageContext)
      {
         if(messageContext != null)
            return messageContext._MessageContext.AsClrObject();
         else
            return null;
      }

      /// <summary>
      /// Channels here names the VallaRel wrapper namespace, so both accessors rely on implicit
      /// conversion between the wrapper Message and the System.ServiceModel Message.
      /// </summary>
      [DispId(0)]
      public Channels.Message Message
      {
         get => _MessageContext.Message;
         set => _MessageContext.Message = value;
      }

      [DispId(1)]
      public Guid EndToEndTracingId
      {
         get => _MessageContext.EndToEndTracingId;
         set => _MessageContext.EndToEndTracingId = value;
      }

      [DispId(2)]
      public override string ToString() => 
         _MessageContext.ToString();

      /// <summary>
      /// Compares the wrapped context against the argument's UnwrapObject result rather than
      /// against the argument itself.
      /// </summary>
      [DispId(3)]
      public override bool Equals(object obj) => 
         _MessageContext.Equals(obj.UnwrapObject());

      [DispId(4)]
      public bool Equals(ClrObject obj) => 
         _MessageContext.Equals(obj.UnwrapObject());

      [DispId(5)]
      public override int GetHashCode() => 
         _MessageContext.GetHashCode();

      /// <summary>
      /// Reports the wrapped context's runtime type, while GetWrappedType gives this wrapper's own
      /// type.
      /// </summary>
      [DispId(6)]
      public new Type GetType() => _MessageContext.GetType();

      [DispId(7)]
      public Type GetWrappedType() => base.GetType();

      [DispId(8)]
      public object Unwrap() => _MessageContext;

      [DispId(9)]
      public IntPtr AsPointer() => _MessageContext.AsPointer();

      [DispId(10)]
      public ClrObject AsClrObject() => _MessageContext.AsClrObject();
   }
}
