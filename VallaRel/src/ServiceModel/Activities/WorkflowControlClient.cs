/*
 * Wraps a System.ServiceModel.Activities.WorkflowControlClient so that a host working through
 * IClrObject can control workflow instances. Each constructor builds or adopts one inner client
 * and keeps it in a single field, and most members forward to that client. Arguments are unwrapped
 * by ClrUtils on the way in, and results such as channels, factories and IAsyncResult values are
 * wrapped by ClrUtils.Wrap on the way out. Event handlers are registered by event name with
 * ClrEventCallbacks against the inner client. The usual sequence is to construct the client,
 * register completion callbacks before starting the matching *Async call, and finish with Close or
 * Abort.
 */
using System;

namespace VallaRel.ServiceModel.Activities
{
    /// <summary>
    /// Equals and GetHashCode defer to the inner client. Two wrappers around the same client
    /// therefore behave as one value, even though conversions and the Wrap calls each create a new
    /// wrapper instance.
    /// </summary>
    public class WorkflowControlClient : IClrObject
    {
        /// <summary>
        /// This is the only state the wrapper holds. The channel, credentials, communication state
        /// and event subscriptions all live on this object, and it is assigned only in
        /// constructors.
        /// </summary>
        private global::System.ServiceModel.Activities.WorkflowControlClient _WorkflowControlClient;

        /// <summary>
        /// Adopts an existing client without copying it. The conversion operators from the library
        /// type and from ClrObject, and the GenericClientBase constructor, all end up here.
        /// </summary>
        public WorkflowControlClient(global::System.ServiceModel.Activities.WorkflowControlClient workflowControlClient)
        {
            this._WorkflowControlClient = workflowControlClient;
        }

        /// <summary>
        /// Uses the library's parameterless constructor, so the endpoint settings come from the
        /// application configuration rather than from the caller.
        /// </summary>
        public WorkflowControlClient()
        {
            this._WorkflowControlClient = new global::System.ServiceModel.Activities.WorkflowControlClient();
        }

        /// <summary>
        /// The name selects a client endpoint entry in configuration, and the library builds the
        /// binding and address from that entry.
        /// </summary>
        public WorkflowControlClient(global::System.String endpointConfigurationName)
        {
            this._WorkflowControlClient = new global::System.ServiceModel.Activities.WorkflowControlClient(endpointConfigurationName);
        }

        /// <summary>
        /// Uses the configured endpoint but replaces its address with remoteAddress, which is cast
        /// from the host's EndpointAddress wrapper to the library type.
        /// </summary>
        public WorkflowControlClient(global::System.String endpointConfigurationName, VallaRel.ServiceModel.EndpointAddress remoteAddress)
        {
            this._WorkflowControlClient = new global::System.ServiceModel.Activities.WorkflowControlClient(endpointConfigurationName, (global::System.ServiceModel.EndpointAddress)remoteAddress);
        }

        /// <summary>
        /// Same as the previous overload, except the address is a plain string that the library
        /// turns into an endpoint address.
        /// </summary>
        public WorkflowControlClient(global::System.String endpointConfigurationName, global::System.String remoteAddress)
        {
            this._WorkflowControlClient = new global::System.ServiceModel.Activities.WorkflowControlClient(endpointConfigurationName, remoteAddress);
        }

        /// <summary>
        /// Needs no configuration: the binding and address both come from the caller and are each
        /// cast from their wrapper types.
        /// </summary>
        public WorkflowControlClient(VallaRel.ServiceModel.Channels.Binding binding, VallaRel.ServiceModel.EndpointAddress remoteAddress)
        {
            this._WorkflowControlClient = new global::System.ServiceModel.Activities.WorkflowControlClient((global::System.ServiceModel.Channels.Binding)binding, (global::System.ServiceModel.EndpointAddress)remoteAddress);
        }

        /// <summary>
        /// Builds the client from a ready-made workflow control endpoint, cast from its wrapper to
        /// the library type.
        /// </summary>
        public WorkflowControlClient(VallaRel.ServiceModel.Activities.WorkflowControlEndpoint workflowEndpoint)
        {
            this._WorkflowControlClient = new global::System.ServiceModel.Activities.WorkflowControlClient((global::System.ServiceModel.Activities.WorkflowControlEndpoint)workflowEndpoint);
        }

        /// <summary>
        /// Lets a library client be used where the wrapper is expected. Null stays null instead of
        /// producing a wrapper around nothing. Each conversion creates a new wrapper, so converting
        /// one client twice gives two wrapper objects that are not reference-equal.
        /// </summary>
        public static implicit operator WorkflowControlClient(global::System.ServiceModel.Activities.WorkflowControlClient workflowControlClient)
        {
            if (workflowControlClient != null)
            {
                return new WorkflowControlClient(workflowControlClient);
            }

            return null;
        }

        /// <summary>
        /// Returns the inner instance itself rather than a copy, so changes made through either the
        /// wrapper or the returned client are visible to both. Null maps to null.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Activities.WorkflowControlClient(WorkflowControlClient workflowControlClient)
        {
            if (workflowControlClient != null)
            {
                return workflowControlClient._WorkflowControlClient;
            }

            return null;
        }

        /// <summary>
        /// Takes the generic client-base wrapper, recovers the typed client with ClrUtils.UnWrap,
        /// and then chains to the adopting constructor.
        /// </summary>
        public WorkflowControlClient(GenericClientBase clientbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Activities.WorkflowControlClient>(clientbase))
        {
        }

        /// <summary>
        /// A null rObject returns null before anything is unwrapped. The cast after UnwrapObject is
        /// explicit, so an rObject that holds anything other than a WorkflowControlClient throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator WorkflowControlClient(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WorkflowControlClient((global::System.ServiceModel.Activities.WorkflowControlClient)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// The reverse of the previous operator: exposes the inner client as a ClrObject through
        /// ClrUtils.AsClrObject, with null mapping to null.
        /// </summary>
        public static implicit operator ClrObject(WorkflowControlClient workflowControlClient)
        {
            if (workflowControlClient != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(workflowControlClient._WorkflowControlClient);
            }

            return null;
        }


        /// <summary>
        /// Dispatch IDs count up from 0 in declaration order, one per public member, and each
        /// overload has its own number. Callers that resolve members by number depend on these
        /// staying fixed, so a new member should take a new number rather than shift existing ones.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.GenericChannelFactory ChannelFactory
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.GenericChannelFactory>(this._WorkflowControlClient.ChannelFactory);
            }
        }

        /// <summary>
        /// Set credentials on the returned object before the client opens. Once the channel factory
        /// is open, the library treats its credentials as fixed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Description.ClientCredentials ClientCredentials
        {
            get
            {
                return (VallaRel.ServiceModel.Description.ClientCredentials)this._WorkflowControlClient.ClientCredentials;
            }
        }

        /// <summary>
        /// Returns the library's own CommunicationState enum, not a wrapper. A Faulted value means
        /// the client can only be aborted; Close will not succeed on it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.ServiceModel.CommunicationState State
        {
            get
            {
                return this._WorkflowControlClient.State;
            }
        }

        /// <summary>
        /// Exposed through the host-side IClientChannel interface. The control operations below are
        /// sent over this channel.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.IClientChannel InnerChannel
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.IClientChannel>(this._WorkflowControlClient.InnerChannel);
            }
        }

        /// <summary>
        /// The endpoint description the client was built from. Changes to its binding or behaviors
        /// only take effect if made before the client opens.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint Endpoint
        {
            get
            {
                return (VallaRel.ServiceModel.Description.ServiceEndpoint)this._WorkflowControlClient.Endpoint;
            }
        }

        /// <summary>
        /// Subscriptions go through ClrEventCallbacks, keyed by the event name string and the inner
        /// client, not through C# event syntax. This overload stores a raw FunctionPointer together
        /// with the DelphiObject pointer. Because the event name is a string, a spelling mismatch
        /// is not caught by the compiler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public void Add_AbandonCompleted(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AbandonCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.IntPtr)FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer, so it must be the same pointer value that was
        /// passed to Add_AbandonCompleted. DelphiObject is not passed, so it plays no part in
        /// finding the entry to remove.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public void Remove_AbandonCompleted(global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbandonCompleted", this._WorkflowControlClient, (global::System.IntPtr)FunctionPointer);
        }

        /// <summary>
        /// The Delegate variant of the same registration. It is separate from the pointer variant,
        /// so a subscription should be removed with the Remove overload that matches how it was
        /// added.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public void Add_AbandonCompleted(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AbandonCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.Delegate)ADelegate);
        }

        /// <summary>
        /// Pass the same delegate that was registered so that ClrEventCallbacks can find the entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public void Remove_AbandonCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbandonCompleted", this._WorkflowControlClient, (global::System.Delegate)ADelegate);
        }

        /// <summary>
        /// CancelAsync and the other *Async methods report completion only through these *Completed
        /// events. Register before starting the operation, or a fast completion could arrive while
        /// no handler is attached.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public void Add_CancelCompleted(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CancelCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.IntPtr)FunctionPointer);
        }

        /// <summary>
        /// Mirrors Add_CancelCompleted; pass the same FunctionPointer that was registered.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public void Remove_CancelCompleted(global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelCompleted", this._WorkflowControlClient, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public void Add_CancelCompleted(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CancelCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.Delegate)ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public void Remove_CancelCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelCompleted", this._WorkflowControlClient, (global::System.Delegate)ADelegate);
        }

        /// <summary>
        /// Same pattern for RunCompleted, which the library raises when a RunAsync call finishes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public void Add_RunCompleted(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RunCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(14)]
        public void Remove_RunCompleted(global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RunCompleted", this._WorkflowControlClient, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public void Add_RunCompleted(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RunCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.Delegate)ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(16)]
        public void Remove_RunCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RunCompleted", this._WorkflowControlClient, (global::System.Delegate)ADelegate);
        }

        /// <summary>
        /// Same pattern for SuspendCompleted, raised when a SuspendAsync call finishes with or
        /// without a reason.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        public void Add_SuspendCompleted(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SuspendCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(18)]
        public void Remove_SuspendCompleted(global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SuspendCompleted", this._WorkflowControlClient, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(19)]
        public void Add_SuspendCompleted(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SuspendCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.Delegate)ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(20)]
        public void Remove_SuspendCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SuspendCompleted", this._WorkflowControlClient, (global::System.Delegate)ADelegate);
        }

        /// <summary>
        /// Same pattern for UnsuspendCompleted, raised when an UnsuspendAsync call finishes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        public void Add_UnsuspendCompleted(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UnsuspendCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(22)]
        public void Remove_UnsuspendCompleted(global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnsuspendCompleted", this._WorkflowControlClient, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(23)]
        public void Add_UnsuspendCompleted(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UnsuspendCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.Delegate)ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(24)]
        public void Remove_UnsuspendCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnsuspendCompleted", this._WorkflowControlClient, (global::System.Delegate)ADelegate);
        }

        /// <summary>
        /// Same pattern for TerminateCompleted, raised when a TerminateAsync call finishes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25)]
        public void Add_TerminateCompleted(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TerminateCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(26)]
        public void Remove_TerminateCompleted(global::System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TerminateCompleted", this._WorkflowControlClient, (global::System.IntPtr)FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(27)]
        public void Add_TerminateCompleted(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TerminateCompleted", this._WorkflowControlClient, (global::System.IntPtr)DelphiObject, (global::System.Delegate)ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(28)]
        public void Remove_TerminateCompleted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TerminateCompleted", this._WorkflowControlClient, (global::System.Delegate)ADelegate);
        }


        /// <summary>
        /// The synchronous control calls block until the service replies, and failures reach the
        /// caller as exceptions from the library. instanceId identifies the workflow instance on
        /// the service side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29)]
        public void Abandon(Guid instanceId)
        {
            this._WorkflowControlClient.Abandon(instanceId);
        }

        /// <summary>
        /// The reason string is sent to the service along with the abandon request.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)]
        public void Abandon(Guid instanceId, global::System.String reason)
        {
            this._WorkflowControlClient.Abandon(instanceId, reason);
        }

        /// <summary>
        /// Returns without waiting. The outcome, including any error, arrives only through
        /// AbandonCompleted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(31)]
        public void AbandonAsync(Guid instanceId)
        {
            this._WorkflowControlClient.AbandonAsync(instanceId);
        }

        /// <summary>
        /// userState is unwrapped before it reaches the library, so the completed event carries the
        /// unwrapped object as its user state.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32)]
        public void AbandonAsync(Guid instanceId, object userState)
        {
            this._WorkflowControlClient.AbandonAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// A ClrObject argument binds to this overload rather than the object overload because
        /// ClrObject is the more specific parameter type. Both overloads end in the same
        /// UnwrapObject call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(33)]
        public void AbandonAsync(Guid instanceId, ClrObject userState)
        {
            this._WorkflowControlClient.AbandonAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Overload example: AbandonAsync(id, "late") binds here rather than to the object
        /// userState overload, because string is more specific than object. A single string
        /// argument is therefore always treated as a reason, never as user state.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34)]
        public void AbandonAsync(Guid instanceId, global::System.String reason)
        {
            this._WorkflowControlClient.AbandonAsync(instanceId, reason);
        }

        /// <summary>
        /// The three-argument form is the only way to send both a reason and user state in one
        /// asynchronous abandon.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35)]
        public void AbandonAsync(Guid instanceId, global::System.String reason, object userState)
        {
            this._WorkflowControlClient.AbandonAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(36)]
        public void AbandonAsync(Guid instanceId, global::System.String reason, ClrObject userState)
        {
            this._WorkflowControlClient.AbandonAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Unlike Abandon, Suspend and Terminate, Cancel has no reason overloads in this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37)]
        public void Cancel(Guid instanceId)
        {
            this._WorkflowControlClient.Cancel(instanceId);
        }

        /// <summary>
        /// Completion is reported through CancelCompleted, which should be registered before this
        /// call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        public void CancelAsync(Guid instanceId)
        {
            this._WorkflowControlClient.CancelAsync(instanceId);
        }

        /// <summary>
        /// The user state is unwrapped the same way as for AbandonAsync.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(39)]
        public void CancelAsync(Guid instanceId, object userState)
        {
            this._WorkflowControlClient.CancelAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(40)]
        public void CancelAsync(Guid instanceId, ClrObject userState)
        {
            this._WorkflowControlClient.CancelAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Blocks until the service accepts the run request for the given instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(41)]
        public void Run(Guid instanceId)
        {
            this._WorkflowControlClient.Run(instanceId);
        }

        /// <summary>
        /// Completion is reported through RunCompleted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(42)]
        public void RunAsync(Guid instanceId)
        {
            this._WorkflowControlClient.RunAsync(instanceId);
        }

        [global::System.Runtime.InteropServices.DispId(43)]
        public void RunAsync(Guid instanceId, object userState)
        {
            this._WorkflowControlClient.RunAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(44)]
        public void RunAsync(Guid instanceId, ClrObject userState)
        {
            this._WorkflowControlClient.RunAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Synchronous suspend without a reason; the overload below sends one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(45)]
        public void Suspend(Guid instanceId)
        {
            this._WorkflowControlClient.Suspend(instanceId);
        }

        [global::System.Runtime.InteropServices.DispId(46)]
        public void Suspend(Guid instanceId, global::System.String reason)
        {
            this._WorkflowControlClient.Suspend(instanceId, reason);
        }

        [global::System.Runtime.InteropServices.DispId(47)]
        public void SuspendAsync(Guid instanceId)
        {
            this._WorkflowControlClient.SuspendAsync(instanceId);
        }

        /// <summary>
        /// As with AbandonAsync, a single string binds here as the reason rather than to the object
        /// userState overload below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(48)]
        public void SuspendAsync(Guid instanceId, global::System.String reason)
        {
            this._WorkflowControlClient.SuspendAsync(instanceId, reason);
        }

        /// <summary>
        /// Only a non-string argument takes this path, because a string argument binds to the
        /// reason overload above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(49)]
        public void SuspendAsync(Guid instanceId, object userState)
        {
            this._WorkflowControlClient.SuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(50)]
        public void SuspendAsync(Guid instanceId, ClrObject userState)
        {
            this._WorkflowControlClient.SuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Use this form to send both a reason and user state, since the two-argument forms accept
        /// only one or the other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(51)]
        public void SuspendAsync(Guid instanceId, global::System.String reason, object userState)
        {
            this._WorkflowControlClient.SuspendAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(52)]
        public void SuspendAsync(Guid instanceId, global::System.String reason, ClrObject userState)
        {
            this._WorkflowControlClient.SuspendAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Unsuspend has no reason overload; only the instance id is sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(53)]
        public void Unsuspend(Guid instanceId)
        {
            this._WorkflowControlClient.Unsuspend(instanceId);
        }

        /// <summary>
        /// Completion is reported through UnsuspendCompleted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(54)]
        public void UnsuspendAsync(Guid instanceId)
        {
            this._WorkflowControlClient.UnsuspendAsync(instanceId);
        }

        [global::System.Runtime.InteropServices.DispId(55)]
        public void UnsuspendAsync(Guid instanceId, object userState)
        {
            this._WorkflowControlClient.UnsuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(56)]
        public void UnsuspendAsync(Guid instanceId, ClrObject userState)
        {
            this._WorkflowControlClient.UnsuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Synchronous terminate without a reason; the next overload adds one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(57)]
        public void Terminate(Guid instanceId)
        {
            this._WorkflowControlClient.Terminate(instanceId);
        }

        [global::System.Runtime.InteropServices.DispId(58)]
        public void Terminate(Guid instanceId, global::System.String reason)
        {
            this._WorkflowControlClient.Terminate(instanceId, reason);
        }

        [global::System.Runtime.InteropServices.DispId(59)]
        public void TerminateAsync(Guid instanceId)
        {
            this._WorkflowControlClient.TerminateAsync(instanceId);
        }

        /// <summary>
        /// A single string argument binds here as the reason, following the same resolution as the
        /// other reason overloads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(60)]
        public void TerminateAsync(Guid instanceId, global::System.String reason)
        {
            this._WorkflowControlClient.TerminateAsync(instanceId, reason);
        }

        [global::System.Runtime.InteropServices.DispId(61)]
        public void TerminateAsync(Guid instanceId, object userState)
        {
            this._WorkflowControlClient.TerminateAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(62)]
        public void TerminateAsync(Guid instanceId, ClrObject userState)
        {
            this._WorkflowControlClient.TerminateAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Use this form to send both a reason and user state.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(63)]
        public void TerminateAsync(Guid instanceId, global::System.String reason, object userState)
        {
            this._WorkflowControlClient.TerminateAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        [global::System.Runtime.InteropServices.DispId(64)]
        public void TerminateAsync(Guid instanceId, global::System.String reason, ClrObject userState)
        {
            this._WorkflowControlClient.TerminateAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

        /// <summary>
        /// Bridge for the Begin/End asynchronous pattern. The library IAsyncResult returned by
        /// BeginAbandon is wrapped for the host, and EndAbandon later unwraps whatever wrapper it
        /// receives. To complete the operation and see its errors, pass a wrapper of that result
        /// back to EndAbandon.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IAsyncResult BeginAbandon(Guid instanceId, AsyncCallback callback, object state)
        {
            // The lambda captures the host callback and invokes it on completion, or skips it if
            // it is null.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginAbandon(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The callback receives its own wrapper from a separate Wrap call, distinct from the one
        /// returned here. Do not compare the two by wrapper identity.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(66)]
        public VallaRel.IAsyncResult BeginAbandon(Guid instanceId, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginAbandon(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Same bridge as above, with the reason forwarded to the library's BeginAbandon.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(67)]
        public VallaRel.IAsyncResult BeginAbandon(Guid instanceId, global::System.String reason, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginAbandon(instanceId, reason, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(68)]
        public VallaRel.IAsyncResult BeginAbandon(Guid instanceId, global::System.String reason, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginAbandon(instanceId, reason, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Call once for each BeginAbandon. It waits for the operation to finish and rethrows any
        /// failure from it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(69)]
        public void EndAbandon(VallaRel.IAsyncResult result)
        {
            this._WorkflowControlClient.EndAbandon(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Same Begin/End bridge for cancel. There is no reason overload, mirroring the synchronous
        /// Cancel.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(70)]
        public VallaRel.IAsyncResult BeginCancel(Guid instanceId, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginCancel(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(71)]
        public VallaRel.IAsyncResult BeginCancel(Guid instanceId, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginCancel(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Pairs with BeginCancel; pass back a wrapper of the result that BeginCancel produced.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(72)]
        public void EndCancel(VallaRel.IAsyncResult result)
        {
            this._WorkflowControlClient.EndCancel(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Same Begin/End bridge for run: the returned result is wrapped, and the callback gets a
        /// separately wrapped result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(73)]
        public VallaRel.IAsyncResult BeginRun(Guid instanceId, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginRun(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(74)]
        public VallaRel.IAsyncResult BeginRun(Guid instanceId, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginRun(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Pairs with BeginRun; it unwraps the result and surfaces any failure from the run
        /// request.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(75)]
        public void EndRun(VallaRel.IAsyncResult result)
        {
            this._WorkflowControlClient.EndRun(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Same Begin/End bridge for suspend without a reason.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(76)]
        public VallaRel.IAsyncResult BeginSuspend(Guid instanceId, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginSuspend(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(77)]
        public VallaRel.IAsyncResult BeginSuspend(Guid instanceId, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginSuspend(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The reason is forwarded, and the callback and state are handled as in BeginAbandon.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(78)]
        public VallaRel.IAsyncResult BeginSuspend(Guid instanceId, global::System.String reason, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginSuspend(instanceId, reason, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(79)]
        public VallaRel.IAsyncResult BeginSuspend(Guid instanceId, global::System.String reason, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginSuspend(instanceId, reason, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Pairs with either BeginSuspend form; the result is unwrapped before it reaches the
        /// library.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(80)]
        public void EndSuspend(VallaRel.IAsyncResult result)
        {
            this._WorkflowControlClient.EndSuspend(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Same Begin/End bridge for unsuspend, which has no reason form.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(81)]
        public VallaRel.IAsyncResult BeginUnsuspend(Guid instanceId, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginUnsuspend(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(82)]
        public VallaRel.IAsyncResult BeginUnsuspend(Guid instanceId, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginUnsuspend(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Pairs with BeginUnsuspend and rethrows any failure from it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(83)]
        public void EndUnsuspend(VallaRel.IAsyncResult result)
        {
            this._WorkflowControlClient.EndUnsuspend(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// Same Begin/End bridge for terminate without a reason.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(84)]
        public VallaRel.IAsyncResult BeginTerminate(Guid instanceId, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginTerminate(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(85)]
        public VallaRel.IAsyncResult BeginTerminate(Guid instanceId, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginTerminate(instanceId, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The reason is forwarded, with the callback and state handled as in BeginAbandon.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(86)]
        public VallaRel.IAsyncResult BeginTerminate(Guid instanceId, global::System.String reason, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginTerminate(instanceId, reason, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        [global::System.Runtime.InteropServices.DispId(87)]
        public VallaRel.IAsyncResult BeginTerminate(Guid instanceId, global::System.String reason, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._WorkflowControlClient.BeginTerminate(instanceId, reason, (ar) => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Pairs with either BeginTerminate form.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(88)]
        public void EndTerminate(VallaRel.IAsyncResult result)
        {
            this._WorkflowControlClient.EndTerminate(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        /// <summary>
        /// The library client opens itself on first use, so calling this is optional. Calling it
        /// explicitly moves State to Opened up front and surfaces connection errors here rather
        /// than on the first control call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(89)]
        public void Open()
        {
            this._WorkflowControlClient.Open();
        }

        /// <summary>
        /// Shuts the client down immediately without a graceful close. This is the way out once
        /// State is Faulted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(90)]
        public void Abort()
        {
            this._WorkflowControlClient.Abort();
        }

        /// <summary>
        /// Graceful shutdown. On a faulted client the library throws, so Abort is used in that case
        /// instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(91)]
        public void Close()
        {
            this._WorkflowControlClient.Close();
        }

        /// <summary>
        /// Forwards to the library, which runs any interactive initialization the channel requires
        /// before it is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(92)]
        public void DisplayInitializationUI()
        {
            this._WorkflowControlClient.DisplayInitializationUI();
        }

        /// <summary>
        /// Text comes from the inner client, not the wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(93)]
        public override global::System.String ToString()
        {
            return this._WorkflowControlClient.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so two wrappers around one client compare equal. The
        /// result otherwise follows the inner object's Equals.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(94)]
        public override bool Equals(object obj)
        {
            return this._WorkflowControlClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This is an overload, not an override: a ClrObject argument binds here and goes through
        /// the same unwrap as the object version.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(95)]
        public bool Equals(ClrObject obj)
        {
            return this._WorkflowControlClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner client so that it stays consistent with Equals, which also compares
        /// inner clients.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(96)]
        public override global::System.Int32 GetHashCode()
        {
            return this._WorkflowControlClient.GetHashCode();
        }


        /// <summary>
        /// Provides a different host view of the same inner client; only a new wrapper is created,
        /// never a new client.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(97)]
        public VallaRel.ServiceModel.GenericClientBase AsGenericClientBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.GenericClientBase>(this._WorkflowControlClient);
        }

        /// <summary>
        /// Communication-object view of the same client. Open, Close and State seen through it
        /// reflect this wrapper's client as well.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(98)]
        public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(this._WorkflowControlClient);
        }

        /// <summary>
        /// Disposing through this view disposes the shared inner client, which ends its use for
        /// this wrapper too.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(99)]
        public VallaRel.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(this._WorkflowControlClient);
        }

        /// <summary>
        /// Hides object.GetType with new so that it reports the inner client's runtime type rather
        /// than the wrapper's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(100)]
        public new Type GetType()
        {
            return (Type)this._WorkflowControlClient.GetType();
        }

        /// <summary>
        /// base.GetType() here reports the wrapper class's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(101)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner instance itself, the same object produced by the implicit conversion
        /// to the library type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(102)]
        public object Unwrap()
        {
            return this._WorkflowControlClient;
        }

        /// <summary>
        /// Pointer form of the inner client, as produced by ClrUtils.AsPointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(103)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._WorkflowControlClient);
        }

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion but without its null check,
        /// because an instance method always has a wrapper to work from.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(104)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WorkflowControlClient);
        }



    }
}
