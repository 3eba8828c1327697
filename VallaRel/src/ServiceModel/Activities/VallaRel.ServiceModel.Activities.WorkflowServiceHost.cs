/*
 * Wraps one WCF workflow service host so that callers outside the CLR can drive it. Each
 * constructor leaves a single System.ServiceModel.Activities.WorkflowServiceHost in the private
 * field, and most members forward to that host: they convert wrapper arguments to CLR types on the
 * way in and wrap results on the way out. Implicit conversions link this wrapper, the raw host and
 * ClrObject, and each one maps null to null. Lifecycle events can be hooked two ways: as managed
 * EventHandler adapters stored through ClrEventCallbacks.KeepHandler, or as native pointers and
 * delegates registered there by event name and host. Asynchronous open and close hand back wrapped
 * IAsyncResult values, and EndOpen and EndClose unwrap them again.
 */
using System;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Dispatcher;
using System.ServiceModel.Activities.Presentation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.ServiceModel.Dispatcher;

namespace VallaRel
{
    namespace ServiceModel
    {
        namespace Activities
        {
            ///<member name="T:VallaRel.ServiceModel.Activities.WorkflowServiceHost" />
            public class WorkflowServiceHost : VallaRel.IClrObject
            {
                /// <summary>
                /// The single wrapped host; every member forwards to it, so the wrapper holds no
                /// state of its own.
                /// </summary>
                System.ServiceModel.Activities.WorkflowServiceHost _WorkflowServiceHost;
                /// <summary>
                /// Wraps an existing host without copying it; changes made through this wrapper act
                /// on that same instance.
                /// </summary>
                public WorkflowServiceHost(System.ServiceModel.Activities.WorkflowServiceHost workflowServiceHost)
                {
                    // There is no null check here, so a wrapper built directly around null can
                    // exist, and the first member that touches the field throws
                    // NullReferenceException. The implicit conversion from the CLR host avoids
                    // this by returning null instead of such a wrapper.
                    _WorkflowServiceHost = workflowServiceHost;
                }
                /// <summary>
                /// Builds a new host from a plain service object and the given base addresses.
                /// </summary>
                public WorkflowServiceHost(object serviceImplementation, UriArray baseAddresses)
                {
                    // The host is built at once, so any exception the WCF constructor raises for
                    // this implementation or these addresses comes out of this constructor. The
                    // UriArray is converted to a System.Uri array for the params parameter of the
                    // CLR constructor.
                    _WorkflowServiceHost = new System.ServiceModel.Activities.WorkflowServiceHost((object)serviceImplementation, (System.Uri[])baseAddresses);
                }
                /// <summary>
                /// The ClrObject is unwrapped first so the host receives the underlying CLR object
                /// rather than the wrapper.
                /// </summary>
                public WorkflowServiceHost(VallaRel.ClrObject serviceImplementation, UriArray baseAddresses)
                {
                    // A caller holding a ClrObject binds to this overload, not the object
                    // overload, at compile time, because ClrObject is the more specific parameter
                    // type. Both overloads end by passing an object and a Uri array to the same
                    // CLR constructor.
                    _WorkflowServiceHost = new System.ServiceModel.Activities.WorkflowServiceHost(VallaRel.Common.ClrUtils.UnwrapObject(serviceImplementation), (System.Uri[])baseAddresses);
                }
                /// <summary>
                /// Builds a new host from a workflow service definition; the wrapper is converted
                /// to the CLR WorkflowService before construction.
                /// </summary>
                public WorkflowServiceHost(WorkflowService serviceDefinition, UriArray baseAddresses)
                {
                    // The cast to the CLR WorkflowService type makes the call bind to the host
                    // constructor that takes a service definition, not to the one that takes an
                    // implementation object.
                    _WorkflowServiceHost = new System.ServiceModel.Activities.WorkflowServiceHost((System.ServiceModel.Activities.WorkflowService)serviceDefinition, (System.Uri[])baseAddresses);
                }
                /// <summary>
                /// Unwraps a ServiceHostBase wrapper to the concrete WorkflowServiceHost, so this
                /// only suits a base-class wrapper that holds a workflow host.
                /// </summary>
                public WorkflowServiceHost(ServiceHostBase servicehostbase)
                    : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Activities.WorkflowServiceHost>(servicehostbase))
                { }
                /// <summary>
                /// A null CLR host maps to a null wrapper rather than a wrapper around null, so
                /// null checks keep working across the boundary.
                /// </summary>
                public static implicit operator WorkflowServiceHost(System.ServiceModel.Activities.WorkflowServiceHost workflowServiceHost)
                {
                    // Each conversion allocates a fresh wrapper, so converting the same host twice
                    // gives two different wrapper objects. They still compare equal through the
                    // Equals override further down, which compares the unwrapped host.
                    return ((workflowServiceHost != null) ? new WorkflowServiceHost(workflowServiceHost) : null);
                }
                /// <summary>
                /// A null wrapper converts to a null host instead of throwing on the field access.
                /// </summary>
                public static implicit operator System.ServiceModel.Activities.WorkflowServiceHost(WorkflowServiceHost workflowServiceHost)
                {
                    // The result is the very host instance the wrapper holds, not a new host, so
                    // state changes made through either reference show through the other.
                    return ((workflowServiceHost != null) ? ((System.ServiceModel.Activities.WorkflowServiceHost)workflowServiceHost._WorkflowServiceHost) : default(System.ServiceModel.Activities.WorkflowServiceHost));
                }
                /// <summary>
                /// The unwrapped object is cast to WorkflowServiceHost, so a ClrObject holding any
                /// other type throws an InvalidCastException here.
                /// </summary>
                public static implicit operator WorkflowServiceHost(VallaRel.ClrObject rObject)
                {
                    // The null literal is cast to ClrObject so both operands of the inequality
                    // have that type. For a non-null ClrObject, the unwrapped object is cast to
                    // the host type and handed to the wrapping constructor, so the new wrapper
                    // shares that host.
                    return ((rObject != (VallaRel.ClrObject)null) ? new WorkflowServiceHost((System.ServiceModel.Activities.WorkflowServiceHost)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null);
                }
                /// <summary>
                /// Null maps to null; otherwise the wrapped host is exposed as a generic ClrObject
                /// for callers that do not know this type.
                /// </summary>
                public static implicit operator VallaRel.ClrObject(WorkflowServiceHost workflowServiceHost)
                {
                    // ClrUtils.AsClrObject receives the raw host, not this wrapper, so the
                    // resulting ClrObject carries the CLR host itself, and converting it back with
                    // the operator above recovers a wrapper over the same host.
                    return ((workflowServiceHost != null) ? (VallaRel.Common.ClrUtils.AsClrObject(workflowServiceHost._WorkflowServiceHost)) : null);
                }

                #region Property DurableInstancingOptions
                /// <summary>
                /// DispId values number the members in order from 0 to 83, so late-bound callers
                /// depend on each value staying put.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                ///<member name="P:VallaRel.ServiceModel.Activities.WorkflowServiceHost.DurableInstancingOptions" />
                public VallaRel.ServiceModel.Activities.DurableInstancingOptions DurableInstancingOptions { get { return ((VallaRel.ServiceModel.Activities.DurableInstancingOptions)_WorkflowServiceHost.DurableInstancingOptions); } }
                #endregion // Property DurableInstancingOptions

                #region Property SupportedVersions
                /// <summary>
                /// Read-only. The host's collection of supported versions is returned through
                /// ClrUtils.Wrap as a generic ICollection wrapper, not through a conversion cast
                /// like the one DurableInstancingOptions uses.
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                ///<member name="P:VallaRel.ServiceModel.Activities.WorkflowServiceHost.SupportedVersions" />
                public VallaRel.Collections.Generic.GenericICollection SupportedVersions { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_WorkflowServiceHost.SupportedVersions); } }
                #endregion // Property SupportedVersions

                #region Property Authorization
                /// <summary>
                /// Authorization is declared on ServiceHostBase, so the host is cast to that type
                /// to reach it. The value is cast into the wrapper behavior type, and there is no
                /// setter.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.Authorization" />
                public VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior Authorization { get { return ((VallaRel.ServiceModel.Description.ServiceAuthorizationBehavior)((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).Authorization); } }
                #endregion // Property Authorization

                #region Property Authentication
                /// <summary>
                /// Same pattern as Authorization: a read-only property declared on ServiceHostBase,
                /// whose value is cast into the wrapper authentication behavior type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.Authentication" />
                public VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior Authentication { get { return ((VallaRel.ServiceModel.Description.ServiceAuthenticationBehavior)((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).Authentication); } }
                #endregion // Property Authentication

                #region Property BaseAddresses
                /// <summary>
                /// The host's read-only collection of base addresses is wrapped generically, so
                /// addresses can't be added or removed through this property. The
                /// AddServiceEndpoint overloads with relative addresses and AddDefaultEndpoints
                /// depend on what it holds.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.BaseAddresses" />
                public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection BaseAddresses { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).BaseAddresses); } }
                #endregion // Property BaseAddresses

                #region Property ChannelDispatchers
                /// <summary>
                /// The host fills its channel dispatchers as part of opening, so before Open this
                /// collection may be empty. The getter only casts the host's collection into the
                /// wrapper dispatcher collection type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(5)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.ChannelDispatchers" />
                public VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection ChannelDispatchers { get { return ((VallaRel.ServiceModel.Dispatcher.ChannelDispatcherCollection)((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).ChannelDispatchers); } }
                #endregion // Property ChannelDispatchers

                #region Property CloseTimeout
                /// <summary>
                /// Value used by the Close and BeginClose overloads that take no explicit timeout.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.CloseTimeout" />
                public TimeSpan CloseTimeout { get { return ((TimeSpan)((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).CloseTimeout); } set { ((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).CloseTimeout = ((System.TimeSpan)value); } }
                #endregion // Property CloseTimeout

                #region Property Credentials
                /// <summary>
                /// Getter only. The host's ServiceCredentials behavior, declared on
                /// ServiceHostBase, is cast into the wrapper credentials type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.Credentials" />
                public VallaRel.ServiceModel.Description.ServiceCredentials Credentials { get { return ((VallaRel.ServiceModel.Description.ServiceCredentials)((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).Credentials); } }
                #endregion // Property Credentials

                #region Property Description
                /// <summary>
                /// The service description is where the host keeps the endpoints that the
                /// AddServiceEndpoint overloads below add. It is exposed read-only by a cast into
                /// the wrapper description type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.Description" />
                public VallaRel.ServiceModel.Description.ServiceDescription Description { get { return ((VallaRel.ServiceModel.Description.ServiceDescription)((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).Description); } }
                #endregion // Property Description

                #region Property Extensions
                /// <summary>
                /// Host extensions are reached through a generic IExtensionCollection wrapper built
                /// by ClrUtils.Wrap. There is no setter, so the collection reference itself can't
                /// be replaced.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.Extensions" />
                public VallaRel.ServiceModel.GenericIExtensionCollection Extensions { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.GenericIExtensionCollection>(((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).Extensions); } }
                #endregion // Property Extensions

                #region Property ManualFlowControlLimit
                /// <summary>
                /// Changing this acts on the live host, not on a copy.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.ManualFlowControlLimit" />
                public int ManualFlowControlLimit { get { return ((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).ManualFlowControlLimit; } set { ((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).ManualFlowControlLimit = value; } }
                #endregion // Property ManualFlowControlLimit

                #region Property OpenTimeout
                /// <summary>
                /// Value used by the Open and BeginOpen overloads that take no explicit timeout.
                /// </summary>
                [System.Runtime.InteropServices.DispId(11)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.OpenTimeout" />
                public TimeSpan OpenTimeout { get { return ((TimeSpan)((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).OpenTimeout); } set { ((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).OpenTimeout = ((System.TimeSpan)value); } }
                #endregion // Property OpenTimeout

                #region Property State
                /// <summary>
                /// Read through CommunicationObject; the host's lifecycle state moves from Created
                /// through Opening, Opened, Closing and Closed, or to Faulted.
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                ///<member name="P:System.ServiceModel.ServiceHostBase.State" />
                public System.ServiceModel.CommunicationState State { get { return ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).State; } }
                #endregion // Property State

                #region Event UnknownMessageReceived
                /// <summary>
                /// UnknownMessageReceived is offered only through ClrEventCallbacks registration,
                /// as a function-pointer pair and a delegate pair. Unlike Closed, Opened and the
                /// other lifecycle events below, it has no overload that takes an EventHandler.
                /// </summary>
                [System.Runtime.InteropServices.DispId(13)]
                ///<member name="E:Activities.WorkflowServiceHost.UnknownMessageReceived" />
                public void Add_UnknownMessageReceived(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
                {
                    // Callback registration is keyed by event name plus host instance, so the name
                    // string must match the host's event name exactly.
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _WorkflowServiceHost, DelphiObject, FunctionPointer);
                }
                #endregion // Event UnknownMessageReceived

                #region Event UnknownMessageReceived
                /// <summary>
                /// Only the function pointer identifies the callback to remove, so the DelphiObject
                /// handle passed at registration is not needed here.
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
                ///<member name="E:Activities.WorkflowServiceHost.UnknownMessageReceived" />
                public void Remove_UnknownMessageReceived(System.IntPtr FunctionPointer)
                {
                    // Removal is keyed by the same event name and host instance that
                    // Add_UnknownMessageReceived used, plus the same function pointer.
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _WorkflowServiceHost, FunctionPointer);
                }
                #endregion // Event UnknownMessageReceived

                #region Event UnknownMessageReceived
                /// <summary>
                /// Takes the callback as a System.Delegate instead of a raw pointer, with the same
                /// DelphiObject handle as the pointer form. Its DispId differs from the pointer
                /// form, so a late-bound caller chooses the form by number.
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                ///<member name="E:Activities.WorkflowServiceHost.UnknownMessageReceived" />
                public void Add_UnknownMessageReceived(System.IntPtr DelphiObject, System.Delegate ADelegate)
                {
                    // Delegate variant of the registration; removal must go through the delegate
                    // overload with the same delegate.
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("UnknownMessageReceived", _WorkflowServiceHost, DelphiObject, ADelegate);
                }
                #endregion // Event UnknownMessageReceived

                #region Event UnknownMessageReceived
                /// <summary>
                /// As with pointer removal, the DelphiObject handle is not passed. The event name
                /// key must stay identical to the one the delegate Add_UnknownMessageReceived uses.
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                ///<member name="E:Activities.WorkflowServiceHost.UnknownMessageReceived" />
                public void Remove_UnknownMessageReceived(System.Delegate ADelegate)
                {
                    // Matches by delegate, so the same delegate passed to
                    // Add_UnknownMessageReceived must be supplied.
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("UnknownMessageReceived", _WorkflowServiceHost, ADelegate);
                }
                #endregion // Event UnknownMessageReceived

                #region Event Closed
                /// <summary>
                /// The cast to CommunicationObject reaches the Closed event declared there. The
                /// adapter lambda captures Event and converts the System.EventArgs to
                /// VallaRel.EventArgs before calling it, so the caller's handler never receives the
                /// raw CLR arguments.
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closed" />
                public void Add_Closed(EventHandler Event)
                {
                    // A null handler is ignored rather than subscribed; each call adds another
                    // adapter, so adding twice raises the handler twice.
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Closed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Closed

                #region Event Closed
                /// <summary>
                /// A null handler skips removal. Otherwise -= is applied to whatever TakeHandler
                /// returns for the Closed name, this host and Event. As with any C# event, removing
                /// a delegate that is not in the invocation list leaves the event unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(18)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closed" />
                public void Remove_Closed(EventHandler Event)
                {
                    // ClrEventCallbacks hands back the delegate that Add_Closed subscribed for this
                    // handler, so this detaches it.
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Closed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Closed

                #region Event Closed
                /// <summary>
                /// This pointer registration takes a different path from the EventHandler form
                /// above. That form subscribes an adapter with += on the event itself, while this
                /// one records a callback in ClrEventCallbacks under the Closed name.
                /// </summary>
                [System.Runtime.InteropServices.DispId(19)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closed" />
                public void Add_Closed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
                {
                    // Native callback for Closed, keyed by event name and host; undo with
                    // Remove_Closed using the same function pointer.
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WorkflowServiceHost, DelphiObject, FunctionPointer);
                }
                #endregion // Event Closed

                #region Event Closed
                /// <summary>
                /// Removal passes the event name, the host and the function pointer, the same keys
                /// the pointer-based Add_Closed stored. The DelphiObject value is not needed.
                /// </summary>
                [System.Runtime.InteropServices.DispId(20)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closed" />
                public void Remove_Closed(System.IntPtr FunctionPointer)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WorkflowServiceHost, FunctionPointer);
                }
                #endregion // Event Closed

                #region Event Closed
                /// <summary>
                /// Delegate-based counterpart of the pointer registration for Closed. It uses the
                /// same event-name and host keys, with the delegate taking the place of the raw
                /// pointer.
                /// </summary>
                [System.Runtime.InteropServices.DispId(21)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closed" />
                public void Add_Closed(System.IntPtr DelphiObject, System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _WorkflowServiceHost, DelphiObject, ADelegate);
                }
                #endregion // Event Closed

                #region Event Closed
                /// <summary>
                /// Must receive the same delegate given to the delegate-based Add_Closed so that
                /// the registration stored under the Closed name and this host can be found.
                /// </summary>
                [System.Runtime.InteropServices.DispId(22)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closed" />
                public void Remove_Closed(System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _WorkflowServiceHost, ADelegate);
                }
                #endregion // Event Closed

                #region Event Closing
                /// <summary>
                /// Closing fires as the host starts to close, before Closed. The adapter is stored
                /// through KeepHandler under the Closing name together with the host and the
                /// caller's handler.
                /// </summary>
                [System.Runtime.InteropServices.DispId(23)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closing" />
                public void Add_Closing(EventHandler Event)
                {
                    // A null handler is ignored; the adapter casts the event args to the VallaRel
                    // type before invoking the handler.
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Closing += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closing", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Closing

                #region Event Closing
                /// <summary>
                /// Looks up the adapter by the Closing name, the host and the handler, then
                /// detaches it from the event. A null handler is skipped, as in Add_Closing.
                /// </summary>
                [System.Runtime.InteropServices.DispId(24)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closing" />
                public void Remove_Closing(EventHandler Event)
                {
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Closing -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closing", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Closing

                #region Event Closing
                /// <summary>
                /// Registers under the Closing key, so it is undone only by the pointer form of
                /// Remove_Closing, not by another event's remover or by the EventHandler form.
                /// </summary>
                [System.Runtime.InteropServices.DispId(25)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closing" />
                public void Add_Closing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
                {
                    // Native callback for Closing, keyed by event name and host.
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WorkflowServiceHost, DelphiObject, FunctionPointer);
                }
                #endregion // Event Closing

                #region Event Closing
                /// <summary>
                /// Counterpart of the pointer Add_Closing. The DelphiObject handle plays no part in
                /// removal; the name, the host and the pointer are the keys.
                /// </summary>
                [System.Runtime.InteropServices.DispId(26)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closing" />
                public void Remove_Closing(System.IntPtr FunctionPointer)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WorkflowServiceHost, FunctionPointer);
                }
                #endregion // Event Closing

                #region Event Closing
                /// <summary>
                /// Delegate form for Closing. Pass the same delegate to
                /// Remove_Closing(System.Delegate) to undo it.
                /// </summary>
                [System.Runtime.InteropServices.DispId(27)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closing" />
                public void Add_Closing(System.IntPtr DelphiObject, System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _WorkflowServiceHost, DelphiObject, ADelegate);
                }
                #endregion // Event Closing

                #region Event Closing
                /// <summary>
                /// Undoes the delegate form of Add_Closing, keyed by the Closing name, this host
                /// and the delegate.
                /// </summary>
                [System.Runtime.InteropServices.DispId(28)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Closing" />
                public void Remove_Closing(System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _WorkflowServiceHost, ADelegate);
                }
                #endregion // Event Closing

                #region Event Faulted
                /// <summary>
                /// Faulted is raised when the host enters the Faulted state, from which a
                /// CommunicationObject can't be opened again. The adapter casts the EventArgs to
                /// VallaRel.EventArgs before calling the handler.
                /// </summary>
                [System.Runtime.InteropServices.DispId(29)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Faulted" />
                public void Add_Faulted(EventHandler Event)
                {
                    // A null handler is ignored; every call subscribes a new adapter.
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Faulted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Faulted", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Faulted

                #region Event Faulted
                /// <summary>
                /// Mirror of Add_Faulted: for a non-null handler, the delegate that TakeHandler
                /// returns for the Faulted key, this host and the handler is removed from the
                /// event.
                /// </summary>
                [System.Runtime.InteropServices.DispId(30)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Faulted" />
                public void Remove_Faulted(EventHandler Event)
                {
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Faulted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Faulted", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Faulted

                #region Event Faulted
                /// <summary>
                /// Pointer registration for Faulted goes through ClrEventCallbacks, not through the
                /// += on the event used by the EventHandler overload, so the two kinds of
                /// registration must be undone by their own removers.
                /// </summary>
                [System.Runtime.InteropServices.DispId(31)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Faulted" />
                public void Add_Faulted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
                {
                    // Native callback for Faulted, keyed by event name and host.
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WorkflowServiceHost, DelphiObject, FunctionPointer);
                }
                #endregion // Event Faulted

                #region Event Faulted
                /// <summary>
                /// The pointer passed here must be the one given to the pointer form of
                /// Add_Faulted. Only the name, the host and the pointer serve as keys.
                /// </summary>
                [System.Runtime.InteropServices.DispId(32)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Faulted" />
                public void Remove_Faulted(System.IntPtr FunctionPointer)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WorkflowServiceHost, FunctionPointer);
                }
                #endregion // Event Faulted

                #region Event Faulted
                /// <summary>
                /// Delegate registration for Faulted, stored with the DelphiObject handle under the
                /// Faulted name for this host.
                /// </summary>
                [System.Runtime.InteropServices.DispId(33)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Faulted" />
                public void Add_Faulted(System.IntPtr DelphiObject, System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Faulted", _WorkflowServiceHost, DelphiObject, ADelegate);
                }
                #endregion // Event Faulted

                #region Event Faulted
                /// <summary>
                /// Undoes the delegate form of Add_Faulted. The lookup uses the Faulted name, this
                /// host and the delegate supplied here.
                /// </summary>
                [System.Runtime.InteropServices.DispId(34)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Faulted" />
                public void Remove_Faulted(System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Faulted", _WorkflowServiceHost, ADelegate);
                }
                #endregion // Event Faulted

                #region Event Opened
                /// <summary>
                /// Opened fires once the host has finished opening. A handler added after the host
                /// is already open is not called for that earlier transition. The adapter casts the
                /// arguments to VallaRel.EventArgs.
                /// </summary>
                [System.Runtime.InteropServices.DispId(35)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opened" />
                public void Add_Opened(EventHandler Event)
                {
                    // A null handler is ignored; every call subscribes a new adapter.
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Opened += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Opened

                #region Event Opened
                /// <summary>
                /// Detaches the adapter found for the Opened key, this host and the handler. A null
                /// handler is skipped.
                /// </summary>
                [System.Runtime.InteropServices.DispId(36)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opened" />
                public void Remove_Opened(EventHandler Event)
                {
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Opened -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Opened

                #region Event Opened
                /// <summary>
                /// Native registration for Opened, stored under the Opened key for this host.
                /// Remove it with the pointer form of Remove_Opened.
                /// </summary>
                [System.Runtime.InteropServices.DispId(37)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opened" />
                public void Add_Opened(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
                {
                    // Native callback for Opened, keyed by event name and host.
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WorkflowServiceHost, DelphiObject, FunctionPointer);
                }
                #endregion // Event Opened

                #region Event Opened
                /// <summary>
                /// Removes the pointer callback for Opened by name, host and pointer. The
                /// DelphiObject handle is not needed.
                /// </summary>
                [System.Runtime.InteropServices.DispId(38)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opened" />
                public void Remove_Opened(System.IntPtr FunctionPointer)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WorkflowServiceHost, FunctionPointer);
                }
                #endregion // Event Opened

                #region Event Opened
                /// <summary>
                /// Delegate registration for Opened, paired with Remove_Opened(System.Delegate) and
                /// keyed the same way as the pointer form.
                /// </summary>
                [System.Runtime.InteropServices.DispId(39)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opened" />
                public void Add_Opened(System.IntPtr DelphiObject, System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _WorkflowServiceHost, DelphiObject, ADelegate);
                }
                #endregion // Event Opened

                #region Event Opened
                /// <summary>
                /// Removes the delegate registration for Opened using the same name and host keys
                /// that the delegate form of Add_Opened stored.
                /// </summary>
                [System.Runtime.InteropServices.DispId(40)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opened" />
                public void Remove_Opened(System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _WorkflowServiceHost, ADelegate);
                }
                #endregion // Event Opened

                #region Event Opening
                /// <summary>
                /// Opening fires when Open or BeginOpen starts, before Opened. The adapter is kept
                /// through KeepHandler under the Opening name so that Remove_Opening can find it
                /// again.
                /// </summary>
                [System.Runtime.InteropServices.DispId(41)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opening" />
                public void Add_Opening(EventHandler Event)
                {
                    // A null handler is ignored; every call subscribes a new adapter.
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Opening += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opening", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Opening

                #region Event Opening
                /// <summary>
                /// Detaches the adapter for the Opening key, this host and the handler. A null
                /// handler is skipped.
                /// </summary>
                [System.Runtime.InteropServices.DispId(42)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opening" />
                public void Remove_Opening(EventHandler Event)
                {
                    if (Event != null)
                        ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Opening -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opening", ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost), Event, delegate(System.Object sender, System.EventArgs e) { Event(sender, ((VallaRel.EventArgs)e)); });
                }
                #endregion // Event Opening

                #region Event Opening
                /// <summary>
                /// Native registration for Opening, keyed by the Opening name and this host.
                /// </summary>
                [System.Runtime.InteropServices.DispId(43)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opening" />
                public void Add_Opening(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
                {
                    // Native callback for Opening, keyed by event name and host.
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WorkflowServiceHost, DelphiObject, FunctionPointer);
                }
                #endregion // Event Opening

                #region Event Opening
                /// <summary>
                /// Removes the pointer callback for Opening by name, host and pointer. The
                /// DelphiObject handle is not needed.
                /// </summary>
                [System.Runtime.InteropServices.DispId(44)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opening" />
                public void Remove_Opening(System.IntPtr FunctionPointer)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WorkflowServiceHost, FunctionPointer);
                }
                #endregion // Event Opening

                #region Event Opening
                /// <summary>
                /// Delegate registration for Opening, undone by the delegate form of
                /// Remove_Opening.
                /// </summary>
                [System.Runtime.InteropServices.DispId(45)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opening" />
                public void Add_Opening(System.IntPtr DelphiObject, System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _WorkflowServiceHost, DelphiObject, ADelegate);
                }
                #endregion // Event Opening

                #region Event Opening
                /// <summary>
                /// Removes the delegate registration for Opening. The keys are the name, this host
                /// and the delegate.
                /// </summary>
                [System.Runtime.InteropServices.DispId(46)]
                ///<member name="E:System.ServiceModel.Channels.CommunicationObject.Opening" />
                public void Remove_Opening(System.Delegate ADelegate)
                {
                    VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _WorkflowServiceHost, ADelegate);
                }
                #endregion // Event Opening

                #region Method AddServiceEndpoint
                /// <summary>
                /// The XName overloads are called on the host object itself, not through the
                /// ServiceHostBase cast. The contract is named by an XName, so it is identified by
                /// namespace plus local name. The wrapper XName and Binding are cast to their CLR
                /// types before the call. An opened host's description can't change, so endpoints
                /// have to be added before Open.
                /// </summary>
                [System.Runtime.InteropServices.DispId(47)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddServiceEndpoint(System.Xml.Linq.XName,System.ServiceModel.Channels.Binding,System.String,System.Uri,System.String)" />
                public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(VallaRel.Xml.Linq.XName serviceContractName, VallaRel.ServiceModel.Channels.Binding binding, System.String address, Uri listenUri, System.String behaviorConfigurationName)
                {
                    // XName contract overload with a string address; a null listenUri leaves the
                    // listen address to the host.
                    return ((VallaRel.ServiceModel.Description.ServiceEndpoint)_WorkflowServiceHost.AddServiceEndpoint((System.Xml.Linq.XName)serviceContractName, (System.ServiceModel.Channels.Binding)binding, address, (System.Uri)listenUri, behaviorConfigurationName));
                }
                #endregion // Method AddServiceEndpoint

                #region Method AddServiceEndpoint
                /// <summary>
                /// Same conversions as the string-address form: the XName, the Binding and both Uri
                /// values are cast to their CLR types, and the ServiceEndpoint the host returns is
                /// cast back to the wrapper type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(48)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddServiceEndpoint(System.Xml.Linq.XName,System.ServiceModel.Channels.Binding,System.Uri,System.Uri,System.String)" />
                public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(VallaRel.Xml.Linq.XName serviceContractName, VallaRel.ServiceModel.Channels.Binding binding, Uri address, Uri listenUri, System.String behaviorConfigurationName)
                {
                    // Same as the string-address overload, but the address is passed as a Uri.
                    return ((VallaRel.ServiceModel.Description.ServiceEndpoint)_WorkflowServiceHost.AddServiceEndpoint((System.Xml.Linq.XName)serviceContractName, (System.ServiceModel.Channels.Binding)binding, (System.Uri)address, (System.Uri)listenUri, behaviorConfigurationName));
                }
                #endregion // Method AddServiceEndpoint

                #region Method AddServiceEndpoint
                /// <summary>
                /// Overloads that name the contract by string reach methods that the host inherits
                /// from ServiceHostBase. The name is matched against the service's contracts, so a
                /// name that matches none makes the host throw instead of adding an endpoint.
                /// </summary>
                [System.Runtime.InteropServices.DispId(49)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddServiceEndpoint(System.String,System.ServiceModel.Channels.Binding,System.String)" />
                public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(System.String implementedContract, VallaRel.ServiceModel.Channels.Binding binding, System.String address)
                {
                    // Contract given by name; the address string may be relative to a matching
                    // base address.
                    return ((VallaRel.ServiceModel.Description.ServiceEndpoint)_WorkflowServiceHost.AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, address));
                }
                #endregion // Method AddServiceEndpoint

                #region Method AddServiceEndpoint
                /// <summary>
                /// Uri form of the contract-name overload. Only the type of the address differs
                /// from the string form above.
                /// </summary>
                [System.Runtime.InteropServices.DispId(50)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddServiceEndpoint(System.String,System.ServiceModel.Channels.Binding,System.Uri)" />
                public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(System.String implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address)
                {
                    return ((VallaRel.ServiceModel.Description.ServiceEndpoint)_WorkflowServiceHost.AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, (System.Uri)address));
                }
                #endregion // Method AddServiceEndpoint

                #region Method AddServiceEndpoint
                /// <summary>
                /// A separate listenUri lets the endpoint be addressed at one location while the
                /// host listens at another. Both are passed through unchanged apart from the Uri
                /// cast.
                /// </summary>
                [System.Runtime.InteropServices.DispId(51)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddServiceEndpoint(System.String,System.ServiceModel.Channels.Binding,System.String,System.Uri)" />
                public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(System.String implementedContract, VallaRel.ServiceModel.Channels.Binding binding, System.String address, Uri listenUri)
                {
                    return ((VallaRel.ServiceModel.Description.ServiceEndpoint)_WorkflowServiceHost.AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, address, (System.Uri)listenUri));
                }
                #endregion // Method AddServiceEndpoint

                #region Method AddServiceEndpoint
                /// <summary>
                /// Uri address plus listenUri. As with the other overloads, the returned
                /// ServiceEndpoint is cast back into the wrapper type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(52)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddServiceEndpoint(System.String,System.ServiceModel.Channels.Binding,System.Uri,System.Uri)" />
                public VallaRel.ServiceModel.Description.ServiceEndpoint AddServiceEndpoint(System.String implementedContract, VallaRel.ServiceModel.Channels.Binding binding, Uri address, Uri listenUri)
                {
                    return ((VallaRel.ServiceModel.Description.ServiceEndpoint)_WorkflowServiceHost.AddServiceEndpoint(implementedContract, (System.ServiceModel.Channels.Binding)binding, (System.Uri)address, (System.Uri)listenUri));
                }
                #endregion // Method AddServiceEndpoint

                #region Method AddServiceEndpoint
                /// <summary>
                /// Adds an endpoint that is already built and returns nothing, unlike the overloads
                /// that build one from a contract, a binding and an address. The wrapper endpoint
                /// is cast to the CLR ServiceEndpoint first.
                /// </summary>
                [System.Runtime.InteropServices.DispId(53)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddServiceEndpoint(System.ServiceModel.Description.ServiceEndpoint)" />
                public void AddServiceEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint)
                {
                    ((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).AddServiceEndpoint((System.ServiceModel.Description.ServiceEndpoint)endpoint);
                }
                #endregion // Method AddServiceEndpoint

                #region Method SetEndpointAddress
                /// <summary>
                /// The relative address is resolved against the host base address whose scheme
                /// matches the endpoint's binding, so it relies on BaseAddresses holding such an
                /// address.
                /// </summary>
                [System.Runtime.InteropServices.DispId(54)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.SetEndpointAddress(System.ServiceModel.Description.ServiceEndpoint,System.String)" />
                public void SetEndpointAddress(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, System.String relativeAddress)
                {
                    ((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).SetEndpointAddress((System.ServiceModel.Description.ServiceEndpoint)endpoint, relativeAddress);
                }
                #endregion // Method SetEndpointAddress

                #region Method AddDefaultEndpoints
                /// <summary>
                /// Default endpoints are derived from the host's base addresses, so a host with no
                /// base addresses has nothing to derive them from. The host's read-only collection
                /// of new endpoints is wrapped generically.
                /// </summary>
                [System.Runtime.InteropServices.DispId(55)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.AddDefaultEndpoints" />
                public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AddDefaultEndpoints()
                {
                    // The endpoints the host adds are returned as a read-only wrapped collection.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).AddDefaultEndpoints());
                }
                #endregion // Method AddDefaultEndpoints

                #region Method IncrementManualFlowControlLimit
                /// <summary>
                /// incrementBy is passed unchanged to the host, which owns the count. The
                /// ManualFlowControlLimit property reads and writes that same value.
                /// </summary>
                [System.Runtime.InteropServices.DispId(56)]
                ///<member name="M:System.ServiceModel.ServiceHostBase.IncrementManualFlowControlLimit(System.Int32)" />
                public System.Int32 IncrementManualFlowControlLimit(System.Int32 incrementBy)
                {
                    // Returns the host's resulting limit; for example a limit of 5 incremented by
                    // 3 gives 8.
                    return ((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost).IncrementManualFlowControlLimit(incrementBy);
                }
                #endregion // Method IncrementManualFlowControlLimit

                #region Method Abort
                /// <summary>
                /// Abort moves the host straight to Closed without waiting for pending work, unlike
                /// Close. It is also the way out of the Faulted state.
                /// </summary>
                [System.Runtime.InteropServices.DispId(57)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.Abort" />
                public void Abort()
                {
                    ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Abort();
                }
                #endregion // Method Abort

                #region Method BeginClose
                /// <summary>
                /// The host always receives a non-null callback, because the lambda checks callback
                /// with ?. before invoking it, so a null callback is allowed and simply gets no
                /// notification. State goes through UnwrapObject even though it is typed as object.
                /// </summary>
                [System.Runtime.InteropServices.DispId(58)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginClose(System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginClose(AsyncCallback callback, System.Object state)
                {
                    // The host's callback receives the raw IAsyncResult, which is wrapped again
                    // before it reaches the caller's callback, so the caller always sees the
                    // VallaRel type on both the return value and the callback argument.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginClose(delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginClose

                #region Method BeginClose
                /// <summary>
                /// A ClrObject argument binds to this overload instead of the object overload at
                /// compile time. Beyond the parameter type, the two bodies are the same.
                /// </summary>
                [System.Runtime.InteropServices.DispId(59)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginClose(System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginClose(AsyncCallback callback, VallaRel.ClrObject state)
                {
                    // Same as the object-state overload; ClrObject state is unwrapped first so the
                    // host sees the underlying CLR object in AsyncState.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginClose(delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginClose

                #region Method BeginClose
                /// <summary>
                /// The lambda captures callback, so the caller's delegate is reached whenever the
                /// host completes the close, on whichever thread the host completes it.
                /// </summary>
                [System.Runtime.InteropServices.DispId(60)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginClose(System.TimeSpan,System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, System.Object state)
                {
                    // The timeout is passed as System.TimeSpan; the other close overloads fall
                    // back to the host's CloseTimeout.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginClose((System.TimeSpan)timeout, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginClose

                #region Method BeginClose
                /// <summary>
                /// Which of the two timed BeginClose overloads is chosen depends only on the static
                /// type of state; a ClrObject selects this one.
                /// </summary>
                [System.Runtime.InteropServices.DispId(61)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginClose(System.TimeSpan,System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, VallaRel.ClrObject state)
                {
                    // Timed variant for ClrObject state; the unwrapped state and the rewrapped
                    // IAsyncResult follow the same rules as the untimed overloads.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginClose((System.TimeSpan)timeout, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginClose

                #region Method BeginOpen
                /// <summary>
                /// If the open finishes synchronously, the host may invoke the completion lambda
                /// before BeginOpen returns. In that case the caller's callback can run before the
                /// returned wrapper exists.
                /// </summary>
                [System.Runtime.InteropServices.DispId(62)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginOpen(System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginOpen(AsyncCallback callback, System.Object state)
                {
                    // The callback argument and the returned value are both wrapped views of one
                    // underlying IAsyncResult, so either can be passed to EndOpen.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginOpen(delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginOpen

                #region Method BeginOpen
                /// <summary>
                /// Apart from the type of state, this is the same as the object-state BeginOpen.
                /// EndOpen must still be called with one of the wrapped results to finish the open
                /// and surface any error.
                /// </summary>
                [System.Runtime.InteropServices.DispId(63)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginOpen(System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginOpen(AsyncCallback callback, VallaRel.ClrObject state)
                {
                    // ClrObject state is unwrapped before it is handed to the host, so AsyncState
                    // holds the CLR object rather than the wrapper.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginOpen(delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginOpen

                #region Method BeginOpen
                /// <summary>
                /// The timeout limits only this open; the OpenTimeout property itself is left
                /// unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(64)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginOpen(System.TimeSpan,System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, System.Object state)
                {
                    // Timed open; without a timeout the host's OpenTimeout property applies.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginOpen((System.TimeSpan)timeout, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginOpen

                #region Method BeginOpen
                /// <summary>
                /// Timed open for a ClrObject state. As in the other BeginOpen overloads here, a
                /// null callback is tolerated through the ?. check.
                /// </summary>
                [System.Runtime.InteropServices.DispId(65)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.BeginOpen(System.TimeSpan,System.AsyncCallback,System.Object)" />
                public VallaRel.IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, VallaRel.ClrObject state)
                {
                    // Timed open with ClrObject state, same wrapping rules as the other BeginOpen
                    // overloads.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).BeginOpen((System.TimeSpan)timeout, delegate(System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
                }
                #endregion // Method BeginOpen

                #region Method Close
                /// <summary>
                /// Blocks until the host closes or CloseTimeout runs out. Closing and Closed
                /// handlers registered above are raised during this call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(66)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.Close" />
                public void Close()
                {
                    ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Close();
                }
                #endregion // Method Close

                #region Method Close
                /// <summary>
                /// The explicit timeout is converted to System.TimeSpan and applies to this call
                /// only; CloseTimeout is not changed.
                /// </summary>
                [System.Runtime.InteropServices.DispId(67)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.Close(System.TimeSpan)" />
                public void Close(TimeSpan timeout)
                {
                    ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Close((System.TimeSpan)timeout);
                }
                #endregion // Method Close

                #region Method EndClose
                /// <summary>
                /// EndClose needs the underlying System.IAsyncResult, so the wrapper from
                /// BeginClose is unwrapped before the call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(68)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.EndClose(System.IAsyncResult)" />
                public void EndClose(VallaRel.IAsyncResult result)
                {
                    ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).EndClose(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
                }
                #endregion // Method EndClose

                #region Method EndOpen
                /// <summary>
                /// EndOpen needs the underlying System.IAsyncResult, so the wrapper from BeginOpen
                /// is unwrapped before the call.
                /// </summary>
                [System.Runtime.InteropServices.DispId(69)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.EndOpen(System.IAsyncResult)" />
                public void EndOpen(VallaRel.IAsyncResult result)
                {
                    ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).EndOpen(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(result));
                }
                #endregion // Method EndOpen

                #region Method Open
                /// <summary>
                /// Blocks until the host is open or OpenTimeout passes, raising Opening and then
                /// Opened. Endpoints and credentials have to be set up before this call, since an
                /// opened host's description is fixed.
                /// </summary>
                [System.Runtime.InteropServices.DispId(70)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.Open" />
                public void Open()
                {
                    ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Open();
                }
                #endregion // Method Open

                #region Method Open
                /// <summary>
                /// Timed synchronous open. An open that throws leaves the host Faulted, and from
                /// there only Abort moves it on.
                /// </summary>
                [System.Runtime.InteropServices.DispId(71)]
                ///<member name="M:System.ServiceModel.Channels.CommunicationObject.Open(System.TimeSpan)" />
                public void Open(TimeSpan timeout)
                {
                    ((System.ServiceModel.Channels.CommunicationObject)_WorkflowServiceHost).Open((System.TimeSpan)timeout);
                }
                #endregion // Method Open

                #region Method ToString
                /// <summary>
                /// A wrapper built around null throws here, because the host is dereferenced
                /// without a null check.
                /// </summary>
                [System.Runtime.InteropServices.DispId(72)]
                ///<member name="M:System.Object.ToString" />
                public override string ToString()
                {
                    // Text comes from the wrapped host, not from this wrapper.
                    return (((object)_WorkflowServiceHost).ToString());
                }
                #endregion // Method ToString

                #region Method Equals
                /// <summary>
                /// The comparison runs on the host's own Equals, so the result follows whatever
                /// equality the host type defines for the unwrapped argument.
                /// </summary>
                [System.Runtime.InteropServices.DispId(73)]
                ///<member name="M:System.Object.Equals(System.Object)" />
                public override bool Equals(object obj)
                {
                    // Equality compares the unwrapped host with the unwrapped argument, so two
                    // wrappers around one host compare equal.
                    return (((object)_WorkflowServiceHost).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
                }
                #endregion // Method Equals

                #region Method Equals
                /// <summary>
                /// A ClrObject argument binds to this overload at compile time instead of the
                /// object override. Both give the same result for the same underlying object.
                /// </summary>
                [System.Runtime.InteropServices.DispId(74)]
                ///<member name="M:System.Object.Equals(System.Object)" />
                public bool Equals(VallaRel.ClrObject obj)
                {
                    // ClrObject overload, unwrapped before comparison like the object overload.
                    return (((object)_WorkflowServiceHost).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
                }
                #endregion // Method Equals

                #region Method GetHashCode
                /// <summary>
                /// Any change to how Equals compares has to be matched here, since hash-based
                /// collections rely on equal objects having equal hash codes.
                /// </summary>
                [System.Runtime.InteropServices.DispId(75)]
                ///<member name="M:System.Object.GetHashCode" />
                public override int GetHashCode()
                {
                    // Hash comes from the wrapped host, so it agrees with Equals across different
                    // wrappers.
                    return (((object)_WorkflowServiceHost).GetHashCode());
                }
                #endregion // Method GetHashCode

                #region Method AsServiceHostBase
                /// <summary>
                /// Wraps the same host as a ServiceHostBase, so members used through that view act
                /// on this host too. The ServiceHostBase constructor above converts in the opposite
                /// direction.
                /// </summary>
                [System.Runtime.InteropServices.DispId(76)]
                ///<member name="M:VallaRel.ServiceModel.Activities.WorkflowServiceHost.AsServiceHostBase" />
                public VallaRel.ServiceModel.ServiceHostBase AsServiceHostBase()
                {
                    // Exposes the same host through the base-class wrapper.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.ServiceHostBase>(((System.ServiceModel.ServiceHostBase)_WorkflowServiceHost));
                }
                #endregion // Method AsServiceHostBase

                #region Method AsICommunicationObject
                /// <summary>
                /// The cast can't fail, because the host derives from CommunicationObject, which
                /// implements ICommunicationObject. The lifecycle members are then reachable
                /// through that interface wrapper.
                /// </summary>
                [System.Runtime.InteropServices.DispId(77)]
                ///<member name="M:VallaRel.ServiceModel.Activities.WorkflowServiceHost.AsICommunicationObject" />
                public VallaRel.ServiceModel.ICommunicationObject AsICommunicationObject()
                {
                    // Exposes the same host through its ICommunicationObject interface.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(((System.ServiceModel.ICommunicationObject)_WorkflowServiceHost));
                }
                #endregion // Method AsICommunicationObject

                #region Method AsIDisposable
                /// <summary>
                /// Disposing through this view closes the host, since ServiceHostBase implements
                /// IDisposable by calling Close.
                /// </summary>
                [System.Runtime.InteropServices.DispId(78)]
                ///<member name="M:VallaRel.ServiceModel.Activities.WorkflowServiceHost.AsIDisposable" />
                public VallaRel.IDisposable AsIDisposable()
                {
                    // Exposes the same host through its IDisposable interface.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(((System.IDisposable)_WorkflowServiceHost));
                }
                #endregion // Method AsIDisposable

                #region Method GetType
                /// <summary>
                /// The System.Type of the host is converted to VallaRel.Type. Because this uses new
                /// rather than override, code that holds the wrapper as object still gets the
                /// wrapper's own type from object.GetType.
                /// </summary>
                [System.Runtime.InteropServices.DispId(79)]
                ///<member name="M:VallaRel.ServiceModel.Activities.WorkflowServiceHost.GetType" />
                public new VallaRel.Type GetType()
                {
                    // Hides object.GetType so callers see the host's runtime type rather than the
                    // wrapper's.
                    return ((System.Type)_WorkflowServiceHost.GetType());
                }
                #endregion // Method GetType

                #region Method GetWrappedType
                /// <summary>
                /// Unlike GetType above, this returns a System.Type with no conversion to
                /// VallaRel.Type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(80)]
                ///<member name="M:VallaRel.Common.IClrObject.GetWrappedType" />
                public System.Type GetWrappedType()
                {
                    // base.GetType() is object.GetType on this instance and bypasses the hiding
                    // GetType declared above, so it yields the runtime type of this wrapper
                    // object.
                    return (base.GetType());
                }
                #endregion // Method GetWrappedType

                #region Method Unwrap
                /// <summary>
                /// Returned as System.Object, so a caller needs a cast to reach host members; no
                /// wrapper conversion is applied.
                /// </summary>
                [System.Runtime.InteropServices.DispId(81)]
                ///<member name="M:VallaRel.Common.IClrObject.Unwrap" />
                public System.Object Unwrap()
                {
                    // Returns the same host instance this wrapper forwards to.
                    return (_WorkflowServiceHost);
                }
                #endregion // Method Unwrap

                #region Method AsPointer
                /// <summary>
                /// The raw host, not this wrapper, is passed to ClrUtils.AsPointer, so the handle
                /// refers to the CLR host.
                /// </summary>
                [System.Runtime.InteropServices.DispId(82)]
                ///<member name="M:VallaRel.ServiceModel.Activities.WorkflowServiceHost.AsPointer" />
                public VallaRel.IntPtr AsPointer()
                {
                    // Pointer handle for the wrapped host, for use by native callers.
                    return (VallaRel.Common.ClrUtils.AsPointer(_WorkflowServiceHost));
                }
                #endregion // Method AsPointer

                #region Method AsClrObject
                /// <summary>
                /// Unlike the implicit conversion, this has no null branch, because it is an
                /// instance method and can only run on a non-null wrapper.
                /// </summary>
                [System.Runtime.InteropServices.DispId(83)]
                ///<member name="M:VallaRel.ServiceModel.Activities.WorkflowServiceHost.AsClrObject" />
                public VallaRel.ClrObject AsClrObject()
                {
                    // Same result as the implicit conversion to ClrObject on a non-null wrapper.
                    return (VallaRel.Common.ClrUtils.AsClrObject(_WorkflowServiceHost));
                }
                #endregion // Method AsClrObject
            }
        } // Activities
    } // ServiceModel
} // VallaRel
