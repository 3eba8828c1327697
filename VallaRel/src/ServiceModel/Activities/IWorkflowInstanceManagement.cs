/*
 * Forwards instance-control calls for a wrapped workflow instance-management object to late-bound
 * callers. Each blocking form passes the instance id, and the reason where there is one, straight
 * through. Each action has two Begin overloads that differ only in the static type of state; both
 * pass state.UnwrapObject() to the wrapped call and replace the caller's callback with a lambda
 * that hands on a wrapped result. Each End form unwraps that result back to System.IAsyncResult
 * before calling the framework End method, so a Begin result must come back through the matching
 * End on the same wrapped object.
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
   /// Exposes workflow instance control (abandon, cancel, run, suspend, terminate, unsuspend and
   /// their transacted forms) to script and COM callers. Each action comes as a blocking call, a
   /// Begin pair and an End call.
   /// </summary>
   public class IWorkflowInstanceManagement : IClrObject
   {
      /// <summary>
      /// Assigned only in the constructor, so each wrapper targets one underlying manager for its
      /// whole life, and every forwarding member calls through it.
      /// </summary>
      private SMA.IWorkflowInstanceManagement _IWorkflowInstanceManagement;
      public IWorkflowInstanceManagement(System.ServiceModel.Activities.IWorkflowInstanceManagement iWorkflowInstanceManagement) => 
         _IWorkflowInstanceManagement = iWorkflowInstanceManagement;

      /// <summary>
      /// Null maps to null; any other object must unwrap to the instance-management interface or
      /// the cast throws.
      /// </summary>
      public static implicit operator IWorkflowInstanceManagement(ClrObject rObject)
      {
         // A mismatched type surfaces here as an InvalidCastException from the explicit cast, not
         // later when an action is called.
         if(rObject != null)
            return new IWorkflowInstanceManagement((System.ServiceModel.Activities.IWorkflowInstanceManagement) rObject.UnwrapObject());
         else
            return null;
      }

      public static implicit operator ClrObject(IWorkflowInstanceManagement iWorkflowInstanceManagement)
      {
         // A null wrapper converts to a null ClrObject, mirroring the other operator, so null
         // keeps its meaning in both directions.
         if(iWorkflowInstanceManagement != null)
            return iWorkflowInstanceManagement._IWorkflowInstanceManagement.AsClrObject();
         else
            return null;
      }

      /// <summary>
      /// Lets code in this assembly reach the framework interface directly, without the null checks
      /// and ClrObject conversion the operators perform.
      /// </summary>
      internal System.ServiceModel.Activities.IWorkflowInstanceManagement AsObject => _IWorkflowInstanceManagement;

      /// <summary>
      /// Dispatch ids follow declaration order, so inserting a member shifts every later id that
      /// existing late-bound callers depend on.
      /// </summary>
      [DispId(0)]
      public void Abandon(Guid instanceId, string reason) => 
         _IWorkflowInstanceManagement.Abandon(instanceId, reason);

      /// <summary>
      /// Per the usual Begin/End pattern, the lambda may run on another thread, or synchronously
      /// before BeginAbandon returns. With a null callback the abandon still starts but completion
      /// goes unreported, so the caller keeps the returned result and passes it to EndAbandon.
      /// Example: BeginAbandon(id, "stale", null, null) starts the abandon and returns a wrapped
      /// result that EndAbandon later accepts.
      /// </summary>
      [DispId(1)]
      public IAsyncResult BeginAbandon(Guid instanceId, string reason, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginAbandon(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      /// <summary>
      /// Same as the object-state overload; this one lets callers that hold a ClrObject pick it
      /// directly.
      /// </summary>
      [DispId(2)]
      public IAsyncResult BeginAbandon(Guid instanceId, string reason, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginAbandon(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      /// <summary>
      /// Pass the object that BeginAbandon returned or handed to its callback. After UnWrap the
      /// framework End method matches it to the pending call, and under the Begin/End pattern a
      /// failure of the abandon is normally raised here rather than in Begin.
      /// </summary>
      [DispId(3)]
      public void EndAbandon(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndAbandon(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// Blocks until the wrapped manager finishes; unlike Abandon, Cancel takes no reason.
      /// </summary>
      [DispId(4)]
      public void Cancel(Guid instanceId) => 
         _IWorkflowInstanceManagement.Cancel(instanceId);

      /// <summary>
      /// Same wrapping as BeginAbandon: the callback sees a wrapped result, and the state is
      /// unwrapped.
      /// </summary>
      [DispId(5)]
      public IAsyncResult BeginCancel(Guid instanceId, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginCancel(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      /// <summary>
      /// Only the declared type of state differs from the object overload. A late-bound caller may
      /// land on either one, so the two bodies must stay identical.
      /// </summary>
      [DispId(6)]
      public IAsyncResult BeginCancel(Guid instanceId, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginCancel(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      /// <summary>
      /// The result must come from one of the two BeginCancel overloads on the same underlying
      /// manager; a result from another action's Begin belongs to a different pending call.
      /// </summary>
      [DispId(7)]
      public void EndCancel(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndCancel(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// Run, Suspend, Terminate and Unsuspend repeat the Cancel pattern: a blocking call, two
      /// Begin overloads and an End, each forwarding its arguments unchanged.
      /// </summary>
      [DispId(8)]
      public void Run(Guid instanceId) => 
         _IWorkflowInstanceManagement.Run(instanceId);

      /// <summary>
      /// The id is forwarded as given; an empty Guid is not rejected here, so any check falls to
      /// the wrapped manager.
      /// </summary>
      [DispId(9)]
      public IAsyncResult BeginRun(Guid instanceId, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginRun(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(10)]
      public IAsyncResult BeginRun(Guid instanceId, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginRun(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(11)]
      public void EndRun(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndRun(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// The reason is passed as given, including null or empty, because this wrapper validates
      /// nothing.
      /// </summary>
      [DispId(12)]
      public void Suspend(Guid instanceId, string reason) => 
         _IWorkflowInstanceManagement.Suspend(instanceId, reason);

      [DispId(13)]
      public IAsyncResult BeginSuspend(Guid instanceId, string reason, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginSuspend(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(14)]
      public IAsyncResult BeginSuspend(Guid instanceId, string reason, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginSuspend(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      /// <summary>
      /// Takes the result of either BeginSuspend overload, which wrap the same underlying call.
      /// </summary>
      [DispId(15)]
      public void EndSuspend(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndSuspend(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// Terminate takes a reason like Abandon and Suspend; as elsewhere, it reaches the framework
      /// unchanged.
      /// </summary>
      [DispId(16)]
      public void Terminate(Guid instanceId, string reason) => 
         _IWorkflowInstanceManagement.Terminate(instanceId, reason);

      [DispId(17)]
      public IAsyncResult BeginTerminate(Guid instanceId, string reason, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginTerminate(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(18)]
      public IAsyncResult BeginTerminate(Guid instanceId, string reason, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginTerminate(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(19)]
      public void EndTerminate(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndTerminate(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// Unsuspend, like Cancel and Run, carries only the instance id.
      /// </summary>
      [DispId(20)]
      public void Unsuspend(Guid instanceId) => 
         _IWorkflowInstanceManagement.Unsuspend(instanceId);

      [DispId(21)]
      public IAsyncResult BeginUnsuspend(Guid instanceId, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginUnsuspend(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(22)]
      public IAsyncResult BeginUnsuspend(Guid instanceId, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginUnsuspend(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(23)]
      public void EndUnsuspend(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndUnsuspend(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// The Transacted forms below mirror the plain ones one for one and differ only in which
      /// framework method they call. Any use of an ambient transaction is left to the wrapped
      /// manager.
      /// </summary>
      [DispId(24)]
      public void TransactedCancel(Guid instanceId) => 
         _IWorkflowInstanceManagement.TransactedCancel(instanceId);

      [DispId(25)]
      public IAsyncResult BeginTransactedCancel(Guid instanceId, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginTransactedCancel(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(26)]
      public IAsyncResult BeginTransactedCancel(Guid instanceId, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginTransactedCancel(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      /// <summary>
      /// Must receive a result from BeginTransactedCancel, not from BeginCancel, since each End
      /// matches only its own Begin.
      /// </summary>
      [DispId(27)]
      public void EndTransactedCancel(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndTransactedCancel(result.UnWrap<System.IAsyncResult>());

      [DispId(28)]
      public void TransactedRun(Guid instanceId) => 
         _IWorkflowInstanceManagement.TransactedRun(instanceId);

      [DispId(29)]
      public IAsyncResult BeginTransactedRun(Guid instanceId, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginTransactedRun(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(30)]
      public IAsyncResult BeginTransactedRun(Guid instanceId, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginTransactedRun(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(31)]
      public void EndTransactedRun(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndTransactedRun(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// As with Suspend, the reason is passed through without checks.
      /// </summary>
      [DispId(32)]
      public void TransactedSuspend(Guid instanceId, string reason) => 
         _IWorkflowInstanceManagement.TransactedSuspend(instanceId, reason);

      [DispId(33)]
      public IAsyncResult BeginTransactedSuspend(Guid instanceId, string reason, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginTransactedSuspend(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(34)]
      public IAsyncResult BeginTransactedSuspend(Guid instanceId, string reason, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginTransactedSuspend(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(35)]
      public void EndTransactedSuspend(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndTransactedSuspend(result.UnWrap<System.IAsyncResult>());

      [DispId(36)]
      public void TransactedTerminate(Guid instanceId, string reason) => 
         _IWorkflowInstanceManagement.TransactedTerminate(instanceId, reason);

      [DispId(37)]
      public IAsyncResult BeginTransactedTerminate(Guid instanceId, string reason, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginTransactedTerminate(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(38)]
      public IAsyncResult BeginTransactedTerminate(Guid instanceId, string reason, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginTransactedTerminate(instanceId, reason, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(39)]
      public void EndTransactedTerminate(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndTransactedTerminate(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// Last action group, so the type and unwrap members that follow come after all the action
      /// members.
      /// </summary>
      [DispId(40)]
      public void TransactedUnsuspend(Guid instanceId) => 
         _IWorkflowInstanceManagement.TransactedUnsuspend(instanceId);

      [DispId(41)]
      public IAsyncResult BeginTransactedUnsuspend(Guid instanceId, AsyncCallback callback, object state) => 
         _IWorkflowInstanceManagement.BeginTransactedUnsuspend(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(42)]
      public IAsyncResult BeginTransactedUnsuspend(Guid instanceId, AsyncCallback callback, ClrObject state) => 
         _IWorkflowInstanceManagement.BeginTransactedUnsuspend(instanceId, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>();

      [DispId(43)]
      public void EndTransactedUnsuspend(IAsyncResult result) => 
         _IWorkflowInstanceManagement.EndTransactedUnsuspend(result.UnWrap<System.IAsyncResult>());

      /// <summary>
      /// Returns the wrapped manager's runtime type, not this wrapper's; GetWrappedType gives the
      /// wrapper class through base.GetType.
      /// </summary>
      [DispId(44)]
      public new Type GetType() => _IWorkflowInstanceManagement.GetType();

      [DispId(45)]
      public Type GetWrappedType() => base.GetType();

      /// <summary>
      /// Returns the object held in the field, so changes made through it are seen by this wrapper
      /// too.
      /// </summary>
      [DispId(46)]
      public object Unwrap() => _IWorkflowInstanceManagement;

      [DispId(47)]
      public IntPtr AsPointer() => _IWorkflowInstanceManagement.AsPointer();

      [DispId(48)]
      public ClrObject AsClrObject() => _IWorkflowInstanceManagement.AsClrObject();
   }
}
