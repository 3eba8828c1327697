using System;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Activities
{
    /// <summary>
    /// COM-visible wrapper around the framework's workflow control client. Every member forwards to
    /// the single wrapped instance and translates arguments and results between host-side wrapper
    /// types and plain CLR types. The DispId numbers on the members are the identifiers the host
    /// binds to. They must stay unique and unchanged: renumbering, reusing or inserting an id would
    /// make an already built host call the wrong member. New members should take the next free
    /// number after the highest one in use.
    /// </summary>
    public class WorkflowUpdateableControlClient : IClrObject
    {
        /// <summary>
        /// The one wrapped client that all members forward to. It is assigned only in the
        /// constructors and never replaced. If the wrapping constructor receives null, this stays
        /// null and every member except the ClrObject conversion then throws
        /// NullReferenceException.
        /// </summary>
        private System.ServiceModel.Activities.WorkflowUpdateableControlClient _WorkflowUpdateableControlClient;
        
        /// <summary>
        /// Constructor for the class that wraps the native class of type System.ServiceModel.Activities.WorkflowUpdateableControlClient.
        /// </summary>
        /// <param name="workflowUpdateableControlClient">Instance of System.ServiceModel.Activities.WorkflowUpdateableControlClient to wrap.</param>
        public WorkflowUpdateableControlClient(System.ServiceModel.Activities.WorkflowUpdateableControlClient workflowUpdateableControlClient)
        {
            // No null check is made here. The implicit conversion from the framework client
            // filters null out before reaching this constructor, but direct callers can still pass
            // null.
            _WorkflowUpdateableControlClient = workflowUpdateableControlClient;
        }
        
        /// <summary>
        /// Constructor for WorkflowUpdateableControlClient. Wraps the standard constructor for the WorkflowUpdateableControlClient class.
        /// </summary>
        public WorkflowUpdateableControlClient()
        {
            // Uses the default client endpoint from the application configuration. If no suitable
            // endpoint is configured, the framework throws at construction, not at first call.
            _WorkflowUpdateableControlClient = new System.ServiceModel.Activities.WorkflowUpdateableControlClient();
        }
        
        /// <summary>
        /// Constructor for WorkflowUpdateableControlClient. Wraps the standard constructor for the WorkflowUpdateableControlClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Wrapper for a parameter of type System.String.</param>
        public WorkflowUpdateableControlClient(string endpointConfigurationName)
        {
            // The name must match an endpoint entry in the application configuration file. The
            // framework throws on construction if it is missing or ambiguous.
            _WorkflowUpdateableControlClient = new System.ServiceModel.Activities.WorkflowUpdateableControlClient(endpointConfigurationName);
        }
        
        /// <summary>
        /// Constructor for WorkflowUpdateableControlClient. Wraps the standard constructor for the WorkflowUpdateableControlClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Wrapper for a parameter of type System.String.</param>
        /// <param name="remoteAddress">Wrapper for a parameter of type VallaRel.ServiceModel.EndpointAddress.</param>
        public WorkflowUpdateableControlClient(string endpointConfigurationName, EndpointAddress remoteAddress)
        {
            // The address argument is a VallaRel wrapper type, so it is converted to the framework
            // address when passed through. The configured endpoint supplies the binding, and this
            // address overrides the configured one.
            _WorkflowUpdateableControlClient = new System.ServiceModel.Activities.WorkflowUpdateableControlClient(endpointConfigurationName, remoteAddress);
        }

        /// <summary>
        /// Constructor for WorkflowUpdateableControlClient. Wraps the standard constructor for the WorkflowUpdateableControlClient class.
        /// </summary>
        /// <param name="endpointConfigurationName">Wrapper for a parameter of type System.String.</param>
        /// <param name="remoteAddress">Wrapper for a parameter of type System.String.</param>
        public WorkflowUpdateableControlClient(string endpointConfigurationName, string remoteAddress)
        {
            // The same configured endpoint as above, but the address is given as a string. The
            // framework parses it into an endpoint address, so a malformed URI throws at
            // construction.
            _WorkflowUpdateableControlClient = new System.ServiceModel.Activities.WorkflowUpdateableControlClient(endpointConfigurationName, remoteAddress);
        }

        /// <summary>
        /// Constructor for WorkflowUpdateableControlClient. Wraps the standard constructor for the WorkflowUpdateableControlClient class.
        /// </summary>
        /// <param name="binding">Wrapper for a parameter of type VallaRel.ServiceModel.Channels.Binding.</param>
        /// <param name="remoteAddress">Wrapper for a parameter of type VallaRel.ServiceModel.EndpointAddress.</param>
        public WorkflowUpdateableControlClient(VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
        {
            // Binding and address are given in code, so no configuration entry is read. Both
            // wrapper arguments are converted to their framework types on the way in.
            _WorkflowUpdateableControlClient = new System.ServiceModel.Activities.WorkflowUpdateableControlClient(binding, remoteAddress);
        }

        /// <summary>
        /// Constructor for WorkflowUpdateableControlClient. Wraps the standard constructor for the WorkflowUpdateableControlClient class.
        /// </summary>
        /// <param name="workflowEndpoint">Wrapper for a parameter of type System.ServiceModel.Activities.WorkflowControlEndpoint.</param>
        public WorkflowUpdateableControlClient(WorkflowControlEndpoint workflowEndpoint)
        {
            // The control endpoint carries binding, address and contract together, so nothing is
            // read from configuration.
            _WorkflowUpdateableControlClient = new System.ServiceModel.Activities.WorkflowUpdateableControlClient(workflowEndpoint);
        }
        
        /// <summary>
        /// Constructor for WorkflowUpdateableControlClient. Performs wrapping and unwrapping as necessary.
        /// </summary>
        /// <param name="clientbase">Instance to be copied.</param>
        public WorkflowUpdateableControlClient(GenericClientBase clientbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.WorkflowUpdateableControlClient>(clientbase))
        {
        }
        
        /// <summary>
        /// Convert from the internal implementation to the wrapper.
        /// </summary>
        /// <param name="workflowUpdateableControlClient">Implementation to be wrapped.</param>
        public static implicit operator WorkflowUpdateableControlClient(System.ServiceModel.Activities.WorkflowUpdateableControlClient workflowUpdateableControlClient)
        {
            // A null framework client converts to a null wrapper rather than a wrapper holding
            // null. This keeps null checks on the wrapper meaningful for callers.
            if (workflowUpdateableControlClient != null)
            {
                return new WorkflowUpdateableControlClient(workflowUpdateableControlClient);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Convert from the wrapper to the internal implementation.
        /// </summary>
        /// <param name="workflowUpdateableControlClient">Wrapper to unwrap.</param>
        public static implicit operator System.ServiceModel.Activities.WorkflowUpdateableControlClient(WorkflowUpdateableControlClient workflowUpdateableControlClient)
        {
            // Unwrapping a null wrapper yields null instead of throwing. The result is the same
            // inner instance, not a copy, so state changes made through either side are visible on
            // both.
            if (workflowUpdateableControlClient != null)
            {
                return workflowUpdateableControlClient._WorkflowUpdateableControlClient;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Implicit conversion from ClrObject to WorkflowUpdateableControlClient. Unwraps the ClrObject.
        /// </summary>
        /// <param name="rObject">ClrObject to unwrap.</param>
        public static implicit operator WorkflowUpdateableControlClient(ClrObject rObject)
        {
            // The ClrObject is compared with its default value rather than tested for null, so an
            // empty ClrObject converts to a null wrapper.
            if ((rObject != default(ClrObject)))
            {
                // The unwrapped object is cast directly. If the ClrObject holds anything other
                // than a workflow updateable control client, this throws InvalidCastException
                // instead of returning null.
                return new WorkflowUpdateableControlClient(((System.ServiceModel.Activities.WorkflowUpdateableControlClient)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Implicit conversion from WorkflowUpdateableControlClient to ClrObject.  Wraps WorkflowUpdateableControlClient in a ClrObject.
        /// </summary>
        /// <param name="workflowUpdateableControlClient">WorkflowUpdateableControlClient to be wrapped in a ClrObject.</param>
        public static implicit operator ClrObject(WorkflowUpdateableControlClient workflowUpdateableControlClient)
        {
            if (workflowUpdateableControlClient != null)
            {
                // The inner client, not this wrapper, is placed in the ClrObject. Converting back
                // therefore creates a new wrapper around the same client, not this wrapper
                // instance.
                return VallaRel.Common.ClrUtils.AsClrObject(workflowUpdateableControlClient._WorkflowUpdateableControlClient);
            }
            else
            {
                // A null wrapper maps to a null ClrObject, mirroring the null handling of the
                // other conversions.
                return null;
            }
        }
        
/// <summary>
/// Get the channel factory to use to talk to the endpoint.
/// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public GenericChannelFactory ChannelFactory
        {
            get
            {
                // The channel factory is generic over the control contract, so it is exposed
                // through the generic factory wrapper rather than as its concrete type.
                return VallaRel.Common.ClrUtils.Wrap<GenericChannelFactory>(_WorkflowUpdateableControlClient.ChannelFactory);
            }
        }
        
/// <summary>
/// Get the ClientCredentials.
/// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Description.ClientCredentials ClientCredentials
        {
            get
            {
                // The framework credentials are returned as the VallaRel wrapper type through the
                // return type's conversion. Changing them changes the live credentials of this
                // client. That only takes effect if it is done before the channel factory opens,
                // which happens on Open or on the first call.
                return _WorkflowUpdateableControlClient.ClientCredentials;
            }
        }
        
/// <summary>
/// Get the communication state of the channel factory.
/// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.ServiceModel.CommunicationState State
        {
            get
            {
                // The state is the plain framework enumeration and needs no wrapping, so the host
                // sees the framework's numeric values directly.
                return _WorkflowUpdateableControlClient.State;
            }
        }
        
/// <summary>
/// Get the IClientChannel being used by the client proxy.
/// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IClientChannel InnerChannel
        {
            get
            {
                // Reading the inner channel can make the framework create the channel if none
                // exists yet. Calling this getter is therefore not free of side effects on
                // connection state.
                return VallaRel.Common.ClrUtils.Wrap<IClientChannel>(_WorkflowUpdateableControlClient.InnerChannel);
            }
        }
        
/// <summary>
/// Gets the endpoint from which the generated client instance was created.
/// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.ServiceModel.Description.ServiceEndpoint Endpoint
        {
            get
            {
                // The endpoint comes back as the VallaRel description wrapper through the return
                // type's conversion. Edits to it must happen before the client opens to have any
                // effect.
                return _WorkflowUpdateableControlClient.Endpoint;
            }
        }
        
/// <summary>
/// Register for the AbandonCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="FunctionPointer">Pointer to the event handler.</param>
        [System.Runtime.InteropServices.DispId(5)]
        public void Add_AbandonCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The event is named by a string, which must match the CLR event name on the wrapped
            // client exactly. A misspelt name is not caught by the compiler. The host's Self
            // reference is stored with the function pointer so the shared callback registry can
            // route the event back to the right host object.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AbandonCompleted", _WorkflowUpdateableControlClient, DelphiObject, FunctionPointer);
        }
        
/// <summary>
/// Unregisters the delegate for the AbandonCompleted CLR event.
/// </summary>
/// <param name="FunctionPointer">The Pointer supplied in Add_AbandonCompleted.</param>
        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_AbandonCompleted(System.IntPtr FunctionPointer)
        {
            // Removal is keyed by the event name, the wrapped client and the same function pointer
            // that was registered. A pointer that was never registered for this client and event
            // has nothing to remove.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbandonCompleted", _WorkflowUpdateableControlClient, FunctionPointer);
        }

/// <summary>
/// Register for the AbandonCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="ADelegate">Delegate of an appropriate type for the event handler.</param>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_AbandonCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload registers a managed delegate instead of a raw function pointer. Its
            // type has to suit the event's handler signature, because it is not checked here.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AbandonCompleted", _WorkflowUpdateableControlClient, DelphiObject, ADelegate);
        }

/// <summary>
/// Unregisters the delegate for the AbandonCompleted CLR event.
/// </summary>
/// <param name="ADelegate">The delegate supplied to register.</param>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_AbandonCompleted(Delegate ADelegate)
        {
            // The delegate must be the same instance given to the matching Add call, so the
            // registry can find the registration again.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbandonCompleted", _WorkflowUpdateableControlClient, ADelegate);
        }
        
/// <summary>
/// Register for the CancelCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="FunctionPointer">Pointer to the event handler.</param>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_CancelCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Uses the same registry pattern as the abandon event. The name string is the only
            // thing that ties this registration to the cancel completion event.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CancelCompleted", _WorkflowUpdateableControlClient, DelphiObject, FunctionPointer);
        }
        
/// <summary>
/// Unregisters the delegate for the CancelCompleted CLR event.
/// </summary>
/// <param name="FunctionPointer">The Pointer supplied in Add_CancelCompleted.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_CancelCompleted(System.IntPtr FunctionPointer)
        {
            // Pass the exact function pointer used when adding, together with this same client.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelCompleted", _WorkflowUpdateableControlClient, FunctionPointer);
        }

/// <summary>
/// Register for the CancelCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="ADelegate">Delegate of an appropriate type for the event handler.</param>
        [System.Runtime.InteropServices.DispId(11)]
        public void Add_CancelCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate must be compatible with the cancel completion event's handler type.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CancelCompleted", _WorkflowUpdateableControlClient, DelphiObject, ADelegate);
        }

/// <summary>
/// Unregisters the delegate for the CancelCompleted CLR event.
/// </summary>
/// <param name="ADelegate">The delegate supplied to register.</param>
        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_CancelCompleted(Delegate ADelegate)
        {
            // Removes by delegate identity, for the same event name and client.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelCompleted", _WorkflowUpdateableControlClient, ADelegate);
        }
        
/// <summary>
/// Register for the RunCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="FunctionPointer">Pointer to the event handler.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public void Add_RunCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Run completion notifications reach the host through the shared registry under this
            // event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RunCompleted", _WorkflowUpdateableControlClient, DelphiObject, FunctionPointer);
        }
        
/// <summary>
/// Unregisters the delegate for the RunCompleted CLR event.
/// </summary>
/// <param name="FunctionPointer">The Pointer supplied in Add_RunCompleted.</param>
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_RunCompleted(System.IntPtr FunctionPointer)
        {
            // The pointer must equal the one registered for the run completion event on this
            // client.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RunCompleted", _WorkflowUpdateableControlClient, FunctionPointer);
        }

/// <summary>
/// Register for the RunCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="ADelegate">Delegate of an appropriate type for the event handler.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add_RunCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form of the run completion registration.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RunCompleted", _WorkflowUpdateableControlClient, DelphiObject, ADelegate);
        }

/// <summary>
/// Unregisters the delegate for the RunCompleted CLR event.
/// </summary>
/// <param name="ADelegate">The delegate supplied to register.</param>
        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_RunCompleted(Delegate ADelegate)
        {
            // Unregisters the delegate given to the matching Add call.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RunCompleted", _WorkflowUpdateableControlClient, ADelegate);
        }
        
/// <summary>
/// Register for the SuspendCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="FunctionPointer">Pointer to the event handler.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void Add_SuspendCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The suspend completion registration is keyed by this exact name string.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SuspendCompleted", _WorkflowUpdateableControlClient, DelphiObject, FunctionPointer);
        }
        
/// <summary>
/// Unregisters the delegate for the SuspendCompleted CLR event.
/// </summary>
/// <param name="FunctionPointer">The Pointer supplied in Add_SuspendCompleted.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_SuspendCompleted(System.IntPtr FunctionPointer)
        {
            // Pass the same pointer used in Add_SuspendCompleted.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SuspendCompleted", _WorkflowUpdateableControlClient, FunctionPointer);
        }

/// <summary>
/// Register for the SuspendCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="ADelegate">Delegate of an appropriate type for the event handler.</param>
        [System.Runtime.InteropServices.DispId(19)]
        public void Add_SuspendCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form of the suspend completion registration.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SuspendCompleted", _WorkflowUpdateableControlClient, DelphiObject, ADelegate);
        }

/// <summary>
/// Unregisters the delegate for the SuspendCompleted CLR event.
/// </summary>
/// <param name="ADelegate">The delegate supplied to register.</param>
        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_SuspendCompleted(Delegate ADelegate)
        {
            // Removal needs the same delegate instance that was registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SuspendCompleted", _WorkflowUpdateableControlClient, ADelegate);
        }
        
/// <summary>
/// Register for the UnsuspendCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="FunctionPointer">Pointer to the event handler.</param>
        [System.Runtime.InteropServices.DispId(21)]
        public void Add_UnsuspendCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The event name is spelt Unsuspend here, as on the wrapped client. It is not named
            // after the resume wording.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UnsuspendCompleted", _WorkflowUpdateableControlClient, DelphiObject, FunctionPointer);
        }
        
/// <summary>
/// Unregisters the delegate for the UnsuspendCompleted CLR event.
/// </summary>
/// <param name="FunctionPointer">The Pointer supplied in Add_UnsuspendCompleted.</param>
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove_UnsuspendCompleted(System.IntPtr FunctionPointer)
        {
            // Pass the same pointer used in Add_UnsuspendCompleted.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnsuspendCompleted", _WorkflowUpdateableControlClient, FunctionPointer);
        }

/// <summary>
/// Register for the UnsuspendCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="ADelegate">Delegate of an appropriate type for the event handler.</param>
        [System.Runtime.InteropServices.DispId(23)]
        public void Add_UnsuspendCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form of the unsuspend completion registration.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UnsuspendCompleted", _WorkflowUpdateableControlClient, DelphiObject, ADelegate);
        }

/// <summary>
/// Unregisters the delegate for the UnsuspendCompleted CLR event.
/// </summary>
/// <param name="ADelegate">The delegate supplied to register.</param>
        [System.Runtime.InteropServices.DispId(24)]
        public void Remove_UnsuspendCompleted(Delegate ADelegate)
        {
            // Removal needs the same delegate instance that was registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnsuspendCompleted", _WorkflowUpdateableControlClient, ADelegate);
        }
        
/// <summary>
/// Register for the TerminateCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="FunctionPointer">Pointer to the event handler.</param>
        [System.Runtime.InteropServices.DispId(25)]
        public void Add_TerminateCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The terminate completion registration is keyed by this exact name string.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TerminateCompleted", _WorkflowUpdateableControlClient, DelphiObject, FunctionPointer);
        }
        
/// <summary>
/// Unregisters the delegate for the TerminateCompleted CLR event.
/// </summary>
/// <param name="FunctionPointer">The Pointer supplied in Add_TerminateCompleted.</param>
        [System.Runtime.InteropServices.DispId(26)]
        public void Remove_TerminateCompleted(System.IntPtr FunctionPointer)
        {
            // Pass the same pointer used in Add_TerminateCompleted.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TerminateCompleted", _WorkflowUpdateableControlClient, FunctionPointer);
        }

/// <summary>
/// Register for the TerminateCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="ADelegate">Delegate of an appropriate type for the event handler.</param>
        [System.Runtime.InteropServices.DispId(27)]
        public void Add_TerminateCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form of the terminate completion registration.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TerminateCompleted", _WorkflowUpdateableControlClient, DelphiObject, ADelegate);
        }

/// <summary>
/// Unregisters the delegate for the TerminateCompleted CLR event.
/// </summary>
/// <param name="ADelegate">The delegate supplied to register.</param>
        [System.Runtime.InteropServices.DispId(28)]
        public void Remove_TerminateCompleted(Delegate ADelegate)
        {
            // Removal needs the same delegate instance that was registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TerminateCompleted", _WorkflowUpdateableControlClient, ADelegate);
        }
        
/// <summary>
/// Register for the UpdateCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="FunctionPointer">Pointer to the event handler.</param>
        [System.Runtime.InteropServices.DispId(29)]
        public void Add_UpdateCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers for completion of asynchronous updates, keyed by this name string.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateCompleted", _WorkflowUpdateableControlClient, DelphiObject, FunctionPointer);
        }
        
/// <summary>
/// Unregisters the delegate for the UpdateCompleted CLR event.
/// </summary>
/// <param name="FunctionPointer">The Pointer supplied in Add_UpdateCompleted.</param>
        [System.Runtime.InteropServices.DispId(30)]
        public void Remove_UpdateCompleted(System.IntPtr FunctionPointer)
        {
            // Pass the same pointer used in Add_UpdateCompleted.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateCompleted", _WorkflowUpdateableControlClient, FunctionPointer);
        }

/// <summary>
/// Register for the UpdateCompleted CLR event.
/// </summary>
/// <param name="DelphiObject">Delphi 'Self' reference</param>
/// <param name="ADelegate">Delegate of an appropriate type for the event handler.</param>
        [System.Runtime.InteropServices.DispId(31)]
        public void Add_UpdateCompleted(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form of the update completion registration.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateCompleted", _WorkflowUpdateableControlClient, DelphiObject, ADelegate);
        }

/// <summary>
/// Unregisters the delegate for the UpdateCompleted CLR event.
/// </summary>
/// <param name="ADelegate">The delegate supplied to register.</param>
        [System.Runtime.InteropServices.DispId(32)]
        public void Remove_UpdateCompleted(Delegate ADelegate)
        {
            // Removal needs the same delegate instance that was registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateCompleted", _WorkflowUpdateableControlClient, ADelegate);
        }

/// <summary>
/// Wraps the generic client application class method Abandon()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(33)]
        public void Abandon(Guid instanceId)
        {
            // A blocking call: it returns after the service replies and rethrows any fault from
            // the service here. The instance id names the workflow instance on the service.
            _WorkflowUpdateableControlClient.Abandon(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method Abandon()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
        [System.Runtime.InteropServices.DispId(34)]
        public void Abandon(Guid instanceId, string reason)
        {
            // The reason text is passed through unchanged; null and empty strings are not screened
            // here.
            _WorkflowUpdateableControlClient.Abandon(instanceId, reason);
        }

/// <summary>
/// Wraps the generic client application class method AbandonAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(35)]
        public void AbandonAsync(Guid instanceId)
        {
            // Returns at once. Completion is reported only through the AbandonCompleted event, so
            // register a handler first or the outcome is lost.
            _WorkflowUpdateableControlClient.AbandonAsync(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method AbandonAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(36)]
        public void AbandonAsync(Guid instanceId, object userState)
        {
            // Host objects are unwrapped so the completion event arguments carry the plain CLR
            // user state, not the wrapper.
            _WorkflowUpdateableControlClient.AbandonAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method AbandonAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(37)]
        public void AbandonAsync(Guid instanceId, VallaRel.ClrObject userState)
        {
            // The ClrObject overload has its own DispId so the host can pass a wrapped object. It
            // is unwrapped the same way as the plain object overload.
            _WorkflowUpdateableControlClient.AbandonAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method AbandonAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
        [System.Runtime.InteropServices.DispId(38)]
        public void AbandonAsync(Guid instanceId, string reason)
        {
            // In C#, a string argument binds to this reason overload rather than the user-state
            // overload. The host picks between them by DispId.
            _WorkflowUpdateableControlClient.AbandonAsync(instanceId, reason);
        }

/// <summary>
/// Wraps the generic client application class method AbandonAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(39)]
        public void AbandonAsync(Guid instanceId, string reason, object userState)
        {
            // The reason is sent to the service, while the user state stays local and only comes
            // back in the completion event.
            _WorkflowUpdateableControlClient.AbandonAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method AbandonAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(40)]
        public void AbandonAsync(Guid instanceId, string reason, VallaRel.ClrObject userState)
        {
            // The same as the overload above, but with the user state given as a ClrObject.
            _WorkflowUpdateableControlClient.AbandonAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method Cancel()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(41)]
        public void Cancel(Guid instanceId)
        {
            // A blocking cancel that rethrows service faults here.
            _WorkflowUpdateableControlClient.Cancel(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method CancelAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(42)]
        public void CancelAsync(Guid instanceId)
        {
            // Returns at once, and the outcome arrives only through CancelCompleted.
            _WorkflowUpdateableControlClient.CancelAsync(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method CancelAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(43)]
        public void CancelAsync(Guid instanceId, object userState)
        {
            // The user state is unwrapped so it comes back unwrapped in the completion event.
            _WorkflowUpdateableControlClient.CancelAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method CancelAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(44)]
        public void CancelAsync(Guid instanceId, VallaRel.ClrObject userState)
        {
            // The ClrObject variant of the overload above.
            _WorkflowUpdateableControlClient.CancelAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method Run()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(45)]
        public void Run(Guid instanceId)
        {
            // A blocking run of the instance with the given id.
            _WorkflowUpdateableControlClient.Run(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method RunAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(46)]
        public void RunAsync(Guid instanceId)
        {
            // Returns at once, and the outcome arrives only through RunCompleted.
            _WorkflowUpdateableControlClient.RunAsync(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method RunAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(47)]
        public void RunAsync(Guid instanceId, object userState)
        {
            // The user state is unwrapped before it is handed to the inner client.
            _WorkflowUpdateableControlClient.RunAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method RunAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(48)]
        public void RunAsync(Guid instanceId, VallaRel.ClrObject userState)
        {
            // The ClrObject variant of the overload above.
            _WorkflowUpdateableControlClient.RunAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method Suspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(49)]
        public void Suspend(Guid instanceId)
        {
            // A blocking suspend. Service faults surface here as exceptions.
            _WorkflowUpdateableControlClient.Suspend(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method Suspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
        [System.Runtime.InteropServices.DispId(50)]
        public void Suspend(Guid instanceId, string reason)
        {
            // The reason is forwarded unchanged.
            _WorkflowUpdateableControlClient.Suspend(instanceId, reason);
        }

/// <summary>
/// Wraps the generic client application class method SuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(51)]
        public void SuspendAsync(Guid instanceId)
        {
            // Returns at once, and the outcome arrives only through SuspendCompleted.
            _WorkflowUpdateableControlClient.SuspendAsync(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method SuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
        [System.Runtime.InteropServices.DispId(52)]
        public void SuspendAsync(Guid instanceId, string reason)
        {
            // In C#, a string argument selects this reason overload over the user-state one.
            _WorkflowUpdateableControlClient.SuspendAsync(instanceId, reason);
        }

/// <summary>
/// Wraps the generic client application class method SuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(53)]
        public void SuspendAsync(Guid instanceId, object userState)
        {
            // The user state is unwrapped and returned only in the completion event.
            _WorkflowUpdateableControlClient.SuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method SuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(54)]
        public void SuspendAsync(Guid instanceId, VallaRel.ClrObject userState)
        {
            // The ClrObject variant of the overload above.
            _WorkflowUpdateableControlClient.SuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method SuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(55)]
        public void SuspendAsync(Guid instanceId, string reason, object userState)
        {
            // Sends the reason; keeps the user state local.
            _WorkflowUpdateableControlClient.SuspendAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method SuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(56)]
        public void SuspendAsync(Guid instanceId, string reason, VallaRel.ClrObject userState)
        {
            // The same as above with a ClrObject user state.
            _WorkflowUpdateableControlClient.SuspendAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method Unsuspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(57)]
        public void Unsuspend(Guid instanceId)
        {
            // A blocking unsuspend, which resumes a suspended instance.
            _WorkflowUpdateableControlClient.Unsuspend(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method UnsuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(58)]
        public void UnsuspendAsync(Guid instanceId)
        {
            // Returns at once, and the outcome arrives only through UnsuspendCompleted.
            _WorkflowUpdateableControlClient.UnsuspendAsync(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method UnsuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(59)]
        public void UnsuspendAsync(Guid instanceId, object userState)
        {
            // The user state is unwrapped before it is forwarded.
            _WorkflowUpdateableControlClient.UnsuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method UnsuspendAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(60)]
        public void UnsuspendAsync(Guid instanceId, VallaRel.ClrObject userState)
        {
            // The ClrObject variant of the overload above.
            _WorkflowUpdateableControlClient.UnsuspendAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method Terminate()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(61)]
        public void Terminate(Guid instanceId)
        {
            // A blocking terminate of the instance with the given id.
            _WorkflowUpdateableControlClient.Terminate(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method Terminate()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
        [System.Runtime.InteropServices.DispId(62)]
        public void Terminate(Guid instanceId, string reason)
        {
            // The reason is forwarded unchanged.
            _WorkflowUpdateableControlClient.Terminate(instanceId, reason);
        }

/// <summary>
/// Wraps the generic client application class method TerminateAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
        [System.Runtime.InteropServices.DispId(63)]
        public void TerminateAsync(Guid instanceId)
        {
            // Returns at once, and the outcome arrives only through TerminateCompleted.
            _WorkflowUpdateableControlClient.TerminateAsync(instanceId);
        }

/// <summary>
/// Wraps the generic client application class method TerminateAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
        [System.Runtime.InteropServices.DispId(64)]
        public void TerminateAsync(Guid instanceId, string reason)
        {
            // In C#, a string argument selects this reason overload.
            _WorkflowUpdateableControlClient.TerminateAsync(instanceId, reason);
        }

/// <summary>
/// Wraps the generic client application class method TerminateAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(65)]
        public void TerminateAsync(Guid instanceId, object userState)
        {
            // The user state is unwrapped before it is forwarded.
            _WorkflowUpdateableControlClient.TerminateAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method TerminateAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(66)]
        public void TerminateAsync(Guid instanceId, VallaRel.ClrObject userState)
        {
            // The ClrObject variant of the overload above.
            _WorkflowUpdateableControlClient.TerminateAsync(instanceId, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method TerminateAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="userState">Wrapper for a parameter of type System.Object.</param>
        [System.Runtime.InteropServices.DispId(67)]
        public void TerminateAsync(Guid instanceId, string reason, object userState)
        {
            // Sends the reason; keeps the user state local.
            _WorkflowUpdateableControlClient.TerminateAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method TerminateAsync()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="userState">Wrapper for a parameter of type VallaRel.ClrObject.</param>
        [System.Runtime.InteropServices.DispId(68)]
        public void TerminateAsync(Guid instanceId, string reason, VallaRel.ClrObject userState)
        {
            // The same as above with a ClrObject user state.
            _WorkflowUpdateableControlClient.TerminateAsync(instanceId, reason, VallaRel.Common.ClrUtils.UnwrapObject(userState));
        }

/// <summary>
/// Wraps the generic client application class method BeginAbandon()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(69)]
        public IAsyncResult BeginAbandon(Guid instanceId, AsyncCallback callback, object state)
        {
            // The completion callback handed to the inner client is a new anonymous delegate. It
            // wraps the raw IAsyncResult before invoking the host's callback, so the host only
            // ever sees wrapped results. The host's callback is read only when the operation
            // completes. A null callback is therefore not rejected here but is skipped on the
            // completion thread. The state argument is unwrapped first, so AsyncState on the
            // inner result holds the plain CLR object, not the host-side wrapper.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginAbandon(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginAbandon()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(70)]
        public IAsyncResult BeginAbandon(Guid instanceId, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // Follows the same pattern as the first BeginAbandon: the callback may be null,
            // the state is unwrapped and the result is wrapped.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginAbandon(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginAbandon()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(71)]
        public IAsyncResult BeginAbandon(Guid instanceId, string reason, AsyncCallback callback, object state)
        {
            // The reason is sent to the service. The callback wrapping and state handling match
            // the other Begin methods.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginAbandon(instanceId, reason, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginAbandon()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(72)]
        public IAsyncResult BeginAbandon(Guid instanceId, string reason, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The same as above with the state given as a ClrObject.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginAbandon(instanceId, reason, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method EndAbandon()
/// </summary>
/// <param name="result">Wrapper for a parameter of type System.IAsyncResult.</param>
        [System.Runtime.InteropServices.DispId(73)]
        public void EndAbandon(IAsyncResult result)
        {
            // The result must be the wrapped IAsyncResult returned by the matching BeginAbandon
            // call, or the one delivered to its callback. It is unwrapped back to the inner
            // client's own result object, which is the only kind the inner End method accepts.
            // Passing a result from a different Begin method, or one not produced by this client,
            // fails in the inner client.
            _WorkflowUpdateableControlClient.EndAbandon(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

/// <summary>
/// Wraps the generic client application class method BeginCancel()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(74)]
        public IAsyncResult BeginCancel(Guid instanceId, AsyncCallback callback, object state)
        {
            // The callback may be null; it is then skipped on completion. Finish the operation
            // with EndCancel.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginCancel(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginCancel()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(75)]
        public IAsyncResult BeginCancel(Guid instanceId, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The ClrObject-state variant of the overload above.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginCancel(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method EndCancel()
/// </summary>
/// <param name="result">Wrapper for a parameter of type System.IAsyncResult.</param>
        [System.Runtime.InteropServices.DispId(76)]
        public void EndCancel(IAsyncResult result)
        {
            // Accepts only a result returned by BeginCancel on this client.
            _WorkflowUpdateableControlClient.EndCancel(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

/// <summary>
/// Wraps the generic client application class method BeginRun()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(77)]
        public IAsyncResult BeginRun(Guid instanceId, AsyncCallback callback, object state)
        {
            // The callback may be null. Finish the operation with EndRun.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginRun(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginRun()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(78)]
        public IAsyncResult BeginRun(Guid instanceId, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The ClrObject-state variant of the overload above.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginRun(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method EndRun()
/// </summary>
/// <param name="result">Wrapper for a parameter of type System.IAsyncResult.</param>
        [System.Runtime.InteropServices.DispId(79)]
        public void EndRun(IAsyncResult result)
        {
            // Accepts only a result returned by BeginRun on this client, and rethrows any fault
            // from the run.
            _WorkflowUpdateableControlClient.EndRun(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

/// <summary>
/// Wraps the generic client application class method BeginSuspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(80)]
        public IAsyncResult BeginSuspend(Guid instanceId, AsyncCallback callback, object state)
        {
            // The callback may be null. Finish the operation with EndSuspend.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginSuspend(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginSuspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(81)]
        public IAsyncResult BeginSuspend(Guid instanceId, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The ClrObject-state variant of the overload above.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginSuspend(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginSuspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(82)]
        public IAsyncResult BeginSuspend(Guid instanceId, string reason, AsyncCallback callback, object state)
        {
            // Sends the reason. The callback and state handling match the other Begin methods.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginSuspend(instanceId, reason, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginSuspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(83)]
        public IAsyncResult BeginSuspend(Guid instanceId, string reason, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The same as above with a ClrObject state.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginSuspend(instanceId, reason, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method EndSuspend()
/// </summary>
/// <param name="result">Wrapper for a parameter of type System.IAsyncResult.</param>
        [System.Runtime.InteropServices.DispId(84)]
        public void EndSuspend(IAsyncResult result)
        {
            // Accepts only a result returned by BeginSuspend on this client.
            _WorkflowUpdateableControlClient.EndSuspend(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

/// <summary>
/// Wraps the generic client application class method BeginUnsuspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(85)]
        public IAsyncResult BeginUnsuspend(Guid instanceId, AsyncCallback callback, object state)
        {
            // The callback may be null. Finish the operation with EndUnsuspend.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginUnsuspend(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginUnsuspend()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(86)]
        public IAsyncResult BeginUnsuspend(Guid instanceId, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The ClrObject-state variant of the overload above.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginUnsuspend(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method EndUnsuspend()
/// </summary>
/// <param name="result">Wrapper for a parameter of type System.IAsyncResult.</param>
        [System.Runtime.InteropServices.DispId(87)]
        public void EndUnsuspend(IAsyncResult result)
        {
            // Accepts only a result returned by BeginUnsuspend on this client.
            _WorkflowUpdateableControlClient.EndUnsuspend(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

/// <summary>
/// Wraps the generic client application class method BeginTerminate()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(88)]
        public IAsyncResult BeginTerminate(Guid instanceId, AsyncCallback callback, object state)
        {
            // The callback may be null. Finish the operation with EndTerminate.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginTerminate(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginTerminate()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(89)]
        public IAsyncResult BeginTerminate(Guid instanceId, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The ClrObject-state variant of the overload above.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginTerminate(instanceId, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginTerminate()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(90)]
        public IAsyncResult BeginTerminate(Guid instanceId, string reason, AsyncCallback callback, object state)
        {
            // Sends the reason. The callback and state handling match the other Begin methods.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginTerminate(instanceId, reason, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method BeginTerminate()
/// </summary>
/// <param name="instanceId">Wrapper for a parameter of type System.Guid.</param>
/// <param name="reason">Wrapper for a parameter of type System.String.</param>
/// <param name="callback">Wrapper for a parameter of type System.AsyncCallback.</param>
/// <param name="state">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.IAsyncResult
///     AsyncResult is used to enable cancellation. See <see cref="M:System.AsyncCallback.EndInvoke(System.IAsyncResult)" qualify="true" />.
/// </returns>
        [System.Runtime.InteropServices.DispId(91)]
        public IAsyncResult BeginTerminate(Guid instanceId, string reason, AsyncCallback callback, VallaRel.ClrObject state)
        {
            // The same as above with a ClrObject state.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WorkflowUpdateableControlClient.BeginTerminate(instanceId, reason, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

/// <summary>
/// Wraps the generic client application class method EndTerminate()
/// </summary>
/// <param name="result">Wrapper for a parameter of type System.IAsyncResult.</param>
        [System.Runtime.InteropServices.DispId(92)]
        public void EndTerminate(IAsyncResult result)
        {
            // Accepts only a result returned by BeginTerminate on this client.
            _WorkflowUpdateableControlClient.EndTerminate(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

/// <summary>
/// Wraps the generic client application class method EndUpdate()
/// </summary>
/// <param name="result">Wrapper for a parameter of type System.IAsyncResult.</param>
        [System.Runtime.InteropServices.DispId(93)]
        public void EndUpdate(IAsyncResult result)
        {
            _WorkflowUpdateableControlClient.EndUpdate(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

/// <summary>
/// Wraps the generic client application class method Open()
/// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public void Open()
        {
            // Opening explicitly lets connection errors surface here instead of on the first
            // operation. After this, credential and endpoint changes no longer take effect.
            _WorkflowUpdateableControlClient.Open();
        }

/// <summary>
/// Wraps the generic client application class method Abort()
/// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public void Abort()
        {
            // Tears the connection down at once without waiting for pending work. This is the way
            // out when the client is faulted, because a graceful close throws in that state.
            _WorkflowUpdateableControlClient.Abort();
        }

/// <summary>
/// Wraps the generic client application class method Close()
/// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public void Close()
        {
            // A graceful close that waits for outstanding work. It throws if the client is
            // faulted, in which case Abort is needed instead.
            _WorkflowUpdateableControlClient.Close();
        }

/// <summary>
/// Wraps the generic client application class method DisplayInitializationUI()
/// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public void DisplayInitializationUI()
        {
            // Only has an effect when the configured credentials require interactive
            // initialization. It must run before the channel opens.
            _WorkflowUpdateableControlClient.DisplayInitializationUI();
        }

/// <summary>
/// Wraps the generic client application class method ToString()
/// </summary>
/// <returns>
///  Type : System.String
/// </returns>
        [System.Runtime.InteropServices.DispId(98)]
        public override string ToString()
        {
            // Describes the wrapped client, not this wrapper.
            return _WorkflowUpdateableControlClient.ToString();
        }

/// <summary>
/// Wraps the generic client application class method Equals()
/// </summary>
/// <param name="obj">Wrapper for a parameter of type System.Object.</param>
/// <returns>
///  Type : System.Boolean
/// </returns>
        [System.Runtime.InteropServices.DispId(99)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the inner client it holds compare
            // as the same object.
            return _WorkflowUpdateableControlClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

/// <summary>
/// Wraps the generic client application class method Equals()
/// </summary>
/// <param name="obj">Wrapper for a parameter of type VallaRel.ClrObject.</param>
/// <returns>
///  Type : System.Boolean
/// </returns>
        [System.Runtime.InteropServices.DispId(100)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // A separate DispId lets the host compare against a ClrObject. It unwraps the same way
            // as the overload above.
            return _WorkflowUpdateableControlClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

/// <summary>
/// Wraps the generic client application class method GetHashCode()
/// </summary>
/// <returns>
///  Type : System.Int32
/// </returns>
        [System.Runtime.InteropServices.DispId(101)]
        public override int GetHashCode()
        {
            // Forwarded so that wrappers around the same client hash alike, matching the
            // forwarding Equals.
            return _WorkflowUpdateableControlClient.GetHashCode();
        }

/// <summary>
/// Performs an explicit conversion from VallaRel.ServiceModel.Activities.WorkflowUpdateableControlClient to VallaRel.ServiceModel.GenericClientBase
/// </summary>
/// <returns>
///  Type : VallaRel.ServiceModel.GenericClientBase
/// </returns>
        [System.Runtime.InteropServices.DispId(102)]
        public GenericClientBase AsGenericClientBase()
        {
            // Each call produces a new generic wrapper over the same inner client. It does not
            // hand back this instance.
            return VallaRel.Common.ClrUtils.Wrap<GenericClientBase>(_WorkflowUpdateableControlClient);
        }

/// <summary>
/// Performs an explicit conversion from VallaRel.ServiceModel.Activities.WorkflowUpdateableControlClient to System.ServiceModel.ICommunicationObject
/// </summary>
/// <returns>
///  Type : System.ServiceModel.ICommunicationObject
/// </returns>
        [System.Runtime.InteropServices.DispId(103)]
        public ICommunicationObject AsICommunicationObject()
        {
            // Exposes open, close and state through the communication object interface of the same
            // client.
            return VallaRel.Common.ClrUtils.Wrap<ICommunicationObject>(_WorkflowUpdateableControlClient);
        }

/// <summary>
/// Performs an explicit conversion from VallaRel.ServiceModel.Activities.WorkflowUpdateableControlClient to System.IDisposable
/// </summary>
/// <returns>
///  Type : System.IDisposable
/// </returns>
        [System.Runtime.InteropServices.DispId(104)]
        public IDisposable AsIDisposable()
        {
            // Disposing through this wrapper disposes the inner client, and it throws if the
            // client is faulted, just as Close does.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_WorkflowUpdateableControlClient);
        }

/// <summary>
/// Wraps the method Type
/// </summary>
/// <returns>
///  Type : System.Type
/// </returns>
        [System.Runtime.InteropServices.DispId(105)]
        public new Type GetType()
        {
            // This hides the inherited GetType and reports the wrapped client's runtime type, so
            // the host sees the framework type.
            return _WorkflowUpdateableControlClient.GetType();
        }

/// <summary>
/// Retrieves the Type of the instance of the class being wrapped.
/// </summary>
/// <returns>
///  Type : System.Type
/// </returns>
        [System.Runtime.InteropServices.DispId(106)]
        public Type GetWrappedType()
        {
            // This returns the type of this wrapper class, not the wrapped client, because it
            // calls the base object's GetType. The public GetType on this class is hidden and
            // forwards to the wrapped instance instead. Callers needing the runtime type of the
            // wrapped client should use GetType; callers needing the wrapper type use this.
            return base.GetType();
        }

/// <summary>
/// Retrieves the actual instance of the class being wrapped.
/// </summary>
/// <returns>
///  Type : System.Object
/// </returns>
        [System.Runtime.InteropServices.DispId(107)]
        public object Unwrap()
        {
            // Hands out the live inner client, not a copy. Anything done to it affects this
            // wrapper as well.
            return _WorkflowUpdateableControlClient;
        }

/// <summary>
/// Retrieves a pointer to the actual instance of the class being wrapped.
/// </summary>
/// <returns>
///  Type : System.IntPtr
/// </returns>
        [System.Runtime.InteropServices.DispId(108)]
        public VallaRel.IntPtr AsPointer()
        {
            // A pointer to the inner client, for hosts that take raw references.
            return VallaRel.Common.ClrUtils.AsPointer(_WorkflowUpdateableControlClient);
        }

/// <summary>
/// Returns the Wrapped object always wrapped in a ClrObject.
/// </summary>
/// <returns>
///  Type : VallaRel.ClrObject
/// </returns>
        [System.Runtime.InteropServices.DispId(109)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Always wraps, even when the inner client is null, unlike the implicit conversion to
            // ClrObject, which returns null for a null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_WorkflowUpdateableControlClient);
        }
    }
}
