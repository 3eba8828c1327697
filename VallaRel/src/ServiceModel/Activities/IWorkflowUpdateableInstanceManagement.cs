/*
 * Wraps a framework updateable instance-management object for late-bound callers. It forwards the
 * two End update calls after unwrapping their results and provides AsIWorkflowInstanceManagement
 * to reach the inherited instance-control calls through a second wrapper. Conversions to and from
 * ClrObject keep null as null.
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
   /// Wraps the updateable instance-management interface. Only the End update calls are exposed
   /// here; other instance control goes through AsIWorkflowInstanceManagement.
   /// </summary>
   public class IWorkflowUpdateableInstanceManagement : IClrObject
   {
      /// <summary>
      /// Assigned only in the constructor; it is also the object handed to Wrap by
      /// AsIWorkflowInstanceManagement.
      /// </summary>
      private SMA.IWorkflowUpdateableInstanceManagement _IWorkflowUpdateableInstanceManagement;
      public IWorkflowUpdateableInstanceManagement(System.ServiceModel.Activities.IWorkflowUpdateableInstanceManagement iWorkflowUpdateableInstanceManagement) => 
         _IWorkflowUpdateableInstanceManagement = iWorkflowUpdateableInstanceManagement;

      /// <summary>
      /// Null maps to null; a non-null object of the wrong interface throws on the cast.
      /// </summary>
      public static implicit operator IWorkflowUpdateableInstanceManagement(ClrObject rObject)
      {
         if(rObject != null)
            return new IWorkflowUpdateableInstanceManagement((System.ServiceModel.Activities.IWorkflowUpdateableInstanceManagement) rObject.UnwrapObject());
         else
            return null;
      }

      public static implicit operator ClrObject(IWorkflowUpdateableInstanceManagement iWorkflowUpdateableInstanceManagement)
      {
         if(iWorkflowUpdateableInstanceManagement != null)
            return iWorkflowUpdateableInstanceManagement._IWorkflowUpdateableInstanceManagement.AsClrObject();
         else
            return null;
      }

      internal System.ServiceModel.Activities.IWorkflowUpdateableInstanceManagement AsObject => _IWorkflowUpdateableInstanceManagement;

      /// <summary>
      /// The result must come from an update begun on the same underlying manager; UnWrap turns it
      /// back into System.IAsyncResult so the framework can match it to that pending update.
      /// </summary>
      [DispId(0)]
      public void EndUpdate(IAsyncResult result) => 
         _IWorkflowUpdateableInstanceManagement.EndUpdate(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// Same as EndUpdate but for the transacted update; passing a result from the plain update
      /// here, or the reverse, gives the framework a result from the wrong Begin.
      /// </summary>
      [DispId(1)]
      public void EndTransactedUpdate(IAsyncResult result) => 
         _IWorkflowUpdateableInstanceManagement.EndTransactedUpdate(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// This works because the framework's updateable interface extends
      /// IWorkflowInstanceManagement, so the same object can back both wrappers.
      /// </summary>
      [DispId(2)]
      public CSMA.IWorkflowInstanceManagement AsIWorkflowInstanceManagement() => 
         _IWorkflowUpdateableInstanceManagement.Wrap<CSMA.IWorkflowInstanceManagement>();

      /// <summary>
      /// Reports the wrapped object's runtime type; GetWrappedType returns this wrapper's class
      /// instead.
      /// </summary>
      [DispId(3)]
      public new Type GetType() => _IWorkflowUpdateableInstanceManagement.GetType();

      [DispId(4)]
      public Type GetWrappedType() => base.GetType();

      [DispId(5)]
      public object Unwrap() => _IWorkflowUpdateableInstanceManagement;

      [DispId(6)]
      public IntPtr AsPointer() => _IWorkflowUpdateableInstanceManagement.AsPointer();

      [DispId(7)]
      public ClrObject AsClrObject() => _IWorkflowUpdateableInstanceManagement.AsClrObject();
   }
}
