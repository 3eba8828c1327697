/*
 * Wraps three System.ServiceModel.Discovery types (the announcement client, its endpoint and the
 * message sequence generator) so callers working through ClrObject handles, raw pointers or
 * DispId-based late binding can use them. Each wrapper holds one inner framework object and
 * forwards every member to it, converting arguments and results at the boundary through ClrUtils
 * or the implicit operators declared here. Wrapping and unwrapping chain between the classes: the
 * client's generator property goes through the generator's conversions, and the client constructor
 * that takes an endpoint goes through the endpoint's conversions. No wrapper keeps state beyond
 * its inner object, so all behaviour, including open/close lifecycle and event delivery, is the
 * inner object's.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.Xml;
using VallaRel.Threading.Tasks;

namespace VallaRel.ServiceModel.Discovery
{
	/// <summary>
	/// Forwarding wrapper around the framework announcement client; the DispId values number its
	/// members from 0 to 41 without gaps, and each overload gets its own id, so reordering or
	/// renumbering changes what late-bound callers bind to.
	/// </summary>
	public class AnnouncementClient : IClrObject
	{
		/// <summary>
		/// The only state of the wrapper; every member reads or calls through it, and the wrapping
		/// constructor stores it as given without a null check.
		/// </summary>
		private System.ServiceModel.Discovery.AnnouncementClient _AnnouncementClient;
		/// <summary>
		/// Wraps an existing framework client rather than creating one; the implicit operators
		/// below use this constructor after their own null test.
		/// </summary>
		public AnnouncementClient(System.ServiceModel.Discovery.AnnouncementClient announcementClient)
		{
			_AnnouncementClient = announcementClient;
		}
		public AnnouncementClient()
		{
			_AnnouncementClient = new System.ServiceModel.Discovery.AnnouncementClient();
		}
		public AnnouncementClient(string endpointConfigurationName)
		{
			_AnnouncementClient = new System.ServiceModel.Discovery.AnnouncementClient(endpointConfigurationName);
		}
		/// <summary>
		/// The wrapper endpoint argument reaches the framework constructor through
		/// AnnouncementEndpoint's implicit conversion, which yields the inner endpoint, or null
		/// when the argument is null.
		/// </summary>
		public AnnouncementClient(AnnouncementEndpoint announcementEndpoint)
		{
			_AnnouncementClient = new System.ServiceModel.Discovery.AnnouncementClient(announcementEndpoint);
		}
		/// <summary>
		/// Conversions in both directions map null to null, so a null framework client never
		/// becomes a wrapper around nothing.
		/// </summary>
		public static implicit operator AnnouncementClient(System.ServiceModel.Discovery.AnnouncementClient announcementClient)
		{
			if (announcementClient != null) return new AnnouncementClient(announcementClient);
			return null;
		}
		public static implicit operator System.ServiceModel.Discovery.AnnouncementClient(AnnouncementClient announcementClient)
		{
			if (announcementClient != null) return announcementClient._AnnouncementClient;
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast to the framework client type, so a ClrObject holding
		/// anything else throws InvalidCastException here rather than producing a wrapper.
		/// </summary>
		public static implicit operator AnnouncementClient(ClrObject rObject)
		{
			if (rObject != null) return new AnnouncementClient((System.ServiceModel.Discovery.AnnouncementClient)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Returns a handle to the inner framework client, not to this wrapper, so a round trip
		/// back through the operator above builds a new wrapper around the same inner object.
		/// </summary>
		public static implicit operator ClrObject(AnnouncementClient announcementClient)
		{
			if (announcementClient != null) return ClrUtils.AsClrObject(announcementClient._AnnouncementClient);
			return null;
		}
		/// <summary>
		/// The getter turns the framework generator into a wrapper through
		/// DiscoveryMessageSequenceGenerator's conversion, and the setter unwraps the assigned
		/// wrapper the same way; in both directions null stays null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DiscoveryMessageSequenceGenerator MessageSequenceGenerator
		{
			get => (DiscoveryMessageSequenceGenerator)_AnnouncementClient.MessageSequenceGenerator;
			set => _AnnouncementClient.MessageSequenceGenerator = value;
		}
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ServiceModel.ChannelFactory ChannelFactory => (ChannelFactory)_AnnouncementClient.ChannelFactory;
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ServiceModel.Description.ClientCredentials ClientCredentials => (VallaRel.ServiceModel.Description.ClientCredentials)_AnnouncementClient.ClientCredentials;
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ServiceModel.Description.ServiceEndpoint Endpoint => (VallaRel.ServiceModel.Description.ServiceEndpoint)_AnnouncementClient.Endpoint;
		/// <summary>
		/// The inner channel is exposed through ClrUtils.Wrap as the library's IClientChannel view
		/// instead of through a cast, unlike the neighbouring properties.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ServiceModel.IClientChannel InnerChannel => ClrUtils.Wrap<IClientChannel>(_AnnouncementClient.InnerChannel);
		/// <summary>
		/// Subscribes a native callback to the inner client's completion event, identified by the
		/// event name string together with the inner client; the string must match the framework
		/// event name exactly for the registration to find it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void Add_AnnounceOnlineCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AnnounceOnlineCompleted", _AnnouncementClient, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Removal is keyed by the same event name, inner client and function pointer, so the
		/// pointer must be the one passed when subscribing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Remove_AnnounceOnlineCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AnnounceOnlineCompleted", _AnnouncementClient, FunctionPointer);
		}
		/// <summary>
		/// Delegate form of the subscription; it is removed only through the Delegate overload of
		/// the remove method, with the same delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Add_AnnounceOnlineCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AnnounceOnlineCompleted", _AnnouncementClient, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_AnnounceOnlineCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AnnounceOnlineCompleted", _AnnouncementClient, ADelegate);
		}
		/// <summary>
		/// Same registration pattern as the online event, keyed by the offline event name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Add_AnnounceOfflineCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AnnounceOfflineCompleted", _AnnouncementClient, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_AnnounceOfflineCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AnnounceOfflineCompleted", _AnnouncementClient, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void Add_AnnounceOfflineCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AnnounceOfflineCompleted", _AnnouncementClient, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void Remove_AnnounceOfflineCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AnnounceOfflineCompleted", _AnnouncementClient, ADelegate);
		}
		/// <summary>
		/// Opens the inner client's communication channel; Close below ends the same lifecycle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Open()
		{
			_AnnouncementClient.Open();
		}
		/// <summary>
		/// Starts a non-blocking online announcement; completion is reported through the
		/// AnnounceOnlineCompleted event subscribed with the Add methods above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void AnnounceOnlineAsync(EndpointDiscoveryMetadata discoveryMetadata)
		{
			_AnnouncementClient.AnnounceOnlineAsync(discoveryMetadata);
		}
		/// <summary>
		/// userState is passed through ClrUtils.UnwrapObject before it reaches the inner client, so
		/// the state the completion event carries is the unwrapped object rather than a wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void AnnounceOnlineAsync(EndpointDiscoveryMetadata discoveryMetadata, object userState)
		{
			_AnnouncementClient.AnnounceOnlineAsync(discoveryMetadata, ClrUtils.UnwrapObject(userState));
		}
		/// <summary>
		/// ClrObject overload of the one above; both paths hand the unwrapped value to the same
		/// framework call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void AnnounceOnlineAsync(EndpointDiscoveryMetadata discoveryMetadata, ClrObject userState)
		{
			_AnnouncementClient.AnnounceOnlineAsync(discoveryMetadata, ClrUtils.UnwrapObject(userState));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void AnnounceOfflineAsync(EndpointDiscoveryMetadata discoveryMetadata)
		{
			_AnnouncementClient.AnnounceOfflineAsync(discoveryMetadata);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void AnnounceOfflineAsync(EndpointDiscoveryMetadata discoveryMetadata, object userState)
		{
			_AnnouncementClient.AnnounceOfflineAsync(discoveryMetadata, ClrUtils.UnwrapObject(userState));
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void AnnounceOfflineAsync(EndpointDiscoveryMetadata discoveryMetadata, ClrObject userState)
		{
			_AnnouncementClient.AnnounceOfflineAsync(discoveryMetadata, ClrUtils.UnwrapObject(userState));
		}
		/// <summary>
		/// Blocking form of the announcement; it returns only when the inner client's call returns,
		/// and any exception from it propagates to the caller unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void AnnounceOnline(EndpointDiscoveryMetadata discoveryMetadata)
		{
			_AnnouncementClient.AnnounceOnline(discoveryMetadata);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void AnnounceOffline(EndpointDiscoveryMetadata discoveryMetadata)
		{
			_AnnouncementClient.AnnounceOffline(discoveryMetadata);
		}
		/// <summary>
		/// Begin/End pair: the inner client always receives a non-null callback lambda, which wraps
		/// the inner IAsyncResult before invoking the caller's callback; when callback is null the
		/// ?. skips the call, so completion is observed only through the returned result.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public IAsyncResult BeginAnnounceOnline(EndpointDiscoveryMetadata discoveryMetadata, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_AnnouncementClient.BeginAnnounceOnline(discoveryMetadata, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(23)]
		public IAsyncResult BeginAnnounceOnline(EndpointDiscoveryMetadata discoveryMetadata, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_AnnouncementClient.BeginAnnounceOnline(discoveryMetadata, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}
		/// <summary>
		/// Expects the result returned by BeginAnnounceOnline; it is unwrapped back to the
		/// framework IAsyncResult so the inner client can match it to the operation it started.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void EndAnnounceOnline(IAsyncResult result)
		{
			_AnnouncementClient.EndAnnounceOnline(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}
		/// <summary>
		/// The framework task is returned through a conversion to the library's Task type; no
		/// awaiting or result mapping happens in this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Threading.Tasks.Task AnnounceOnlineTaskAsync(EndpointDiscoveryMetadata discoveryMetadata)
		{
			return _AnnouncementClient.AnnounceOnlineTaskAsync(discoveryMetadata);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Threading.Tasks.Task AnnounceOfflineTaskAsync(EndpointDiscoveryMetadata discoveryMetadata)
		{
			return _AnnouncementClient.AnnounceOfflineTaskAsync(discoveryMetadata);
		}
		/// <summary>
		/// Same callback and result wrapping as BeginAnnounceOnline; the result must go to
		/// EndAnnounceOffline, not EndAnnounceOnline.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public IAsyncResult BeginAnnounceOffline(EndpointDiscoveryMetadata discoveryMetadata, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_AnnouncementClient.BeginAnnounceOffline(discoveryMetadata, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(28)]
		public IAsyncResult BeginAnnounceOffline(EndpointDiscoveryMetadata discoveryMetadata, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_AnnouncementClient.BeginAnnounceOffline(discoveryMetadata, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(29)]
		public void EndAnnounceOffline(IAsyncResult result)
		{
			_AnnouncementClient.EndAnnounceOffline(ClrUtils.UnWrap<System.IAsyncResult>(result));
		}
		/// <summary>
		/// Closes the inner client; the wrapper stays usable as an object, but later calls reach a
		/// closed client.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public void Close()
		{
			_AnnouncementClient.Close();
		}
		[System.Runtime.InteropServices.DispId(31)]
		public override string ToString()
		{
			return _AnnouncementClient.ToString();
		}
		/// <summary>
		/// The argument is unwrapped first, so a wrapper and a framework object, or two wrappers
		/// around the same inner client, compare by the inner client's equality.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public override bool Equals(object obj)
		{
			return _AnnouncementClient.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(33)]
		public bool Equals(ClrObject obj)
		{
			return _AnnouncementClient.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Taken from the inner client, which keeps hash codes consistent with the Equals overloads
		/// above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public override int GetHashCode()
		{
			return _AnnouncementClient.GetHashCode();
		}
		/// <summary>
		/// Wraps the same inner client as an interface view; no new framework object is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public ICommunicationObject AsICommunicationObject()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.ICommunicationObject>(_AnnouncementClient);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_AnnouncementClient);
		}
		/// <summary>
		/// Hides object.GetType with new, so a call through this class reports the framework client
		/// type, while a call through an object reference still reports the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public new Type GetType()
		{
			return _AnnouncementClient.GetType();
		}
		/// <summary>
		/// base.GetType() here yields the wrapper's own class, the counterpart of the hiding
		/// GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the inner framework client itself, the object that the implicit conversion to
		/// the framework type also yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public object Unwrap()
		{
			return _AnnouncementClient;
		}
		[System.Runtime.InteropServices.DispId(40)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AnnouncementClient);
		}
		[System.Runtime.InteropServices.DispId(41)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AnnouncementClient);
		}
	}
	/// <summary>
	/// Forwarding wrapper around the framework announcement endpoint; its DispIds run from 0 to 20
	/// and are numbered separately from the client's.
	/// </summary>
	public class AnnouncementEndpoint : IClrObject
	{
		private System.ServiceModel.Discovery.AnnouncementEndpoint _AnnouncementEndpoint;
		public AnnouncementEndpoint(System.ServiceModel.Discovery.AnnouncementEndpoint announcementEndpoint)
		{
			_AnnouncementEndpoint = announcementEndpoint;
		}
		public AnnouncementEndpoint()
		{
			_AnnouncementEndpoint = new System.ServiceModel.Discovery.AnnouncementEndpoint();
		}
		/// <summary>
		/// The binding and address arguments are handed to the framework constructor as they are,
		/// relying on whatever conversions their types provide.
		/// </summary>
		public AnnouncementEndpoint(VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress address)
		{
			_AnnouncementEndpoint = new System.ServiceModel.Discovery.AnnouncementEndpoint(binding, address);
		}
		public AnnouncementEndpoint(DiscoveryVersion discoveryVersion)
		{
			_AnnouncementEndpoint = new System.ServiceModel.Discovery.AnnouncementEndpoint(discoveryVersion);
		}
		public AnnouncementEndpoint(DiscoveryVersion discoveryVersion, VallaRel.ServiceModel.Channels.Binding binding, EndpointAddress address)
		{
			_AnnouncementEndpoint = new System.ServiceModel.Discovery.AnnouncementEndpoint(discoveryVersion, binding, address);
		}
		/// <summary>
		/// Unwraps the given service endpoint as an announcement endpoint and chains to the
		/// wrapping constructor, so this wrapper shares the inner object instead of copying it.
		/// </summary>
		public AnnouncementEndpoint(VallaRel.ServiceModel.Description.ServiceEndpoint serviceendpoint)
			: this(ClrUtils.UnWrap<System.ServiceModel.Discovery.AnnouncementEndpoint>(serviceendpoint))
		{ }
		public static implicit operator AnnouncementEndpoint(System.ServiceModel.Discovery.AnnouncementEndpoint announcementEndpoint)
		{
			if (announcementEndpoint != null) return new AnnouncementEndpoint(announcementEndpoint);
			return null;
		}
		public static implicit operator System.ServiceModel.Discovery.AnnouncementEndpoint(AnnouncementEndpoint announcementEndpoint)
		{
			if (announcementEndpoint != null) return announcementEndpoint._AnnouncementEndpoint;
			return null;
		}
		public static implicit operator AnnouncementEndpoint(ClrObject rObject)
		{
			if (rObject != null) return new AnnouncementEndpoint((System.ServiceModel.Discovery.AnnouncementEndpoint)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(AnnouncementEndpoint announcementEndpoint)
		{
			if (announcementEndpoint != null) return ClrUtils.AsClrObject(announcementEndpoint._AnnouncementEndpoint);
			return null;
		}
		/// <summary>
		/// Reads and writes go straight to the inner endpoint; the TimeSpan cast on the getter
		/// changes nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public TimeSpan MaxAnnouncementDelay
		{
			get => (TimeSpan)_AnnouncementEndpoint.MaxAnnouncementDelay;
			set => _AnnouncementEndpoint.MaxAnnouncementDelay = value;
		}
		/// <summary>
		/// Read-only: the discovery version is fixed by whichever constructor created the inner
		/// endpoint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public DiscoveryVersion DiscoveryVersion => (DiscoveryVersion)_AnnouncementEndpoint.DiscoveryVersion;
		/// <summary>
		/// Reads use the derived endpoint while writes upcast to the framework ServiceEndpoint and
		/// assign through that base property; the other setters below follow the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public EndpointAddress Address
		{
			get => (EndpointAddress)_AnnouncementEndpoint.Address;
			set => ((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).Address = value;
		}
		/// <summary>
		/// EndpointBehaviors and Behaviors are two separate framework collections on the endpoint,
		/// each wrapped on every read, so changes made through a returned wrapper act on the inner
		/// endpoint's collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public GenericKeyedCollection EndpointBehaviors => ClrUtils.Wrap<GenericKeyedCollection>(_AnnouncementEndpoint.EndpointBehaviors);
		[System.Runtime.InteropServices.DispId(4)]
		public GenericKeyedByTypeCollection Behaviors => ClrUtils.Wrap<GenericKeyedByTypeCollection>(((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).Behaviors);
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ServiceModel.Channels.Binding Binding
		{
			get => (VallaRel.ServiceModel.Channels.Binding)_AnnouncementEndpoint.Binding;
			set => ((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).Binding = value;
		}
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.ServiceModel.Description.ContractDescription Contract
		{
			get => (VallaRel.ServiceModel.Description.ContractDescription)_AnnouncementEndpoint.Contract;
			set => ((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).Contract = value;
		}
		/// <summary>
		/// Unlike the reference-typed properties, the bool and the ListenUriMode value below pass
		/// through without any conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public bool IsSystemEndpoint
		{
			get => _AnnouncementEndpoint.IsSystemEndpoint;
			set => ((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).IsSystemEndpoint = value;
		}
		[System.Runtime.InteropServices.DispId(8)]
		public string Name
		{
			get => _AnnouncementEndpoint.Name;
			set => ((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).Name = value;
		}
		[System.Runtime.InteropServices.DispId(9)]
		public Uri ListenUri
		{
			get => (Uri)_AnnouncementEndpoint.ListenUri;
			set => ((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).ListenUri = value;
		}
		[System.Runtime.InteropServices.DispId(10)]
		public System.ServiceModel.Description.ListenUriMode ListenUriMode
		{
			get => _AnnouncementEndpoint.ListenUriMode;
			set => ((System.ServiceModel.Description.ServiceEndpoint)_AnnouncementEndpoint).ListenUriMode = value;
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _AnnouncementEndpoint.ToString();
		}
		/// <summary>
		/// Unwraps the argument before comparing, matching the client's Equals so wrappers compare
		/// by their inner endpoints.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return _AnnouncementEndpoint.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _AnnouncementEndpoint.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return _AnnouncementEndpoint.GetHashCode();
		}
		/// <summary>
		/// Returns a base-typed view of the same inner endpoint, the reverse of the constructor
		/// that takes a ServiceEndpoint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ServiceModel.Description.ServiceEndpoint AsServiceEndpoint()
		{
			return ClrUtils.Wrap<ServiceEndpoint>(_AnnouncementEndpoint);
		}
		/// <summary>
		/// Hides object.GetType as in the client class, reporting the framework endpoint type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public new Type GetType()
		{
			return _AnnouncementEndpoint.GetType();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			return _AnnouncementEndpoint;
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AnnouncementEndpoint);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AnnouncementEndpoint);
		}
	}
	/// <summary>
	/// Forwarding wrapper around the framework sequence generator that the client's
	/// MessageSequenceGenerator property exposes; its DispIds run from 0 to 9.
	/// </summary>
	public class DiscoveryMessageSequenceGenerator : IClrObject
	{
		private System.ServiceModel.Discovery.DiscoveryMessageSequenceGenerator _DiscoveryMessageSequenceGenerator;
		public DiscoveryMessageSequenceGenerator(System.ServiceModel.Discovery.DiscoveryMessageSequenceGenerator discoveryMessageSequenceGenerator)
		{
			_DiscoveryMessageSequenceGenerator = discoveryMessageSequenceGenerator;
		}
		/// <summary>
		/// Creates a new framework generator from the given instance id and sequence id.
		/// </summary>
		public DiscoveryMessageSequenceGenerator(long instanceId, Uri sequenceId)
		{
			_DiscoveryMessageSequenceGenerator = new System.ServiceModel.Discovery.DiscoveryMessageSequenceGenerator(instanceId, sequenceId);
		}
		/// <summary>
		/// Creates a framework generator with its default settings; the values it uses are chosen
		/// by the framework type.
		/// </summary>
		public DiscoveryMessageSequenceGenerator()
		{
			_DiscoveryMessageSequenceGenerator = new System.ServiceModel.Discovery.DiscoveryMessageSequenceGenerator();
		}
		public static implicit operator DiscoveryMessageSequenceGenerator(System.ServiceModel.Discovery.DiscoveryMessageSequenceGenerator discoveryMessageSequenceGenerator)
		{
			if (discoveryMessageSequenceGenerator != null) return new DiscoveryMessageSequenceGenerator(discoveryMessageSequenceGenerator);
			return null;
		}
		public static implicit operator System.ServiceModel.Discovery.DiscoveryMessageSequenceGenerator(DiscoveryMessageSequenceGenerator discoveryMessageSequenceGenerator)
		{
			if (discoveryMessageSequenceGenerator != null) return discoveryMessageSequenceGenerator._DiscoveryMessageSequenceGenerator;
			return null;
		}
		public static implicit operator DiscoveryMessageSequenceGenerator(ClrObject rObject)
		{
			if (rObject != null) return new DiscoveryMessageSequenceGenerator((System.ServiceModel.Discovery.DiscoveryMessageSequenceGenerator)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(DiscoveryMessageSequenceGenerator discoveryMessageSequenceGenerator)
		{
			if (discoveryMessageSequenceGenerator != null) return ClrUtils.AsClrObject(discoveryMessageSequenceGenerator._DiscoveryMessageSequenceGenerator);
			return null;
		}
		/// <summary>
		/// Each call asks the inner generator for its next sequence and converts the result through
		/// a cast, so successive calls reflect the inner generator's state rather than anything
		/// held here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DiscoveryMessageSequence Next()
		{
			return (DiscoveryMessageSequence)_DiscoveryMessageSequenceGenerator.Next();
		}
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return _DiscoveryMessageSequenceGenerator.ToString();
		}
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			return _DiscoveryMessageSequenceGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _DiscoveryMessageSequenceGenerator.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _DiscoveryMessageSequenceGenerator.GetHashCode();
		}
		/// <summary>
		/// Hides object.GetType as in the other wrappers, reporting the framework generator type,
		/// while GetWrappedType below reports the wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public new Type GetType()
		{
			return _DiscoveryMessageSequenceGenerator.GetType();
		}
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public object Unwrap()
		{
			return _DiscoveryMessageSequenceGenerator;
		}
		[System.Runtime.InteropServices.DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DiscoveryMessageSequenceGenerator);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DiscoveryMessageSequenceGenerator);
		}
	}
}
