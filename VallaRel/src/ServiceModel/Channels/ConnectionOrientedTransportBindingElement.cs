/*
 * Wraps a System.ServiceModel ConnectionOrientedTransportBindingElement so it can be handled as an
 * IClrObject and exposed with COM dispatch IDs. Plain properties and non-generic methods forward
 * straight to the held element. The generic members (CanBuild*, Build*, GetProperty) are reached
 * by name through a lazily cached ClrObject and InvokeGenericMethod, with the caller's Type
 * filling the type argument. Implicit conversions move between the wrapper, the wrapped element
 * and ClrObject, mapping null to null. The As* methods rewrap the same element as its transport
 * base type or as its WSDL and policy export interfaces.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace VallaRel.ServiceModel.Channels {

	public class ConnectionOrientedTransportBindingElement : IClrObject {

		/// <summary>
		/// The wrapped element, assigned only in the storing constructor; every forwarding member
		/// dereferences it, so it must be non-null for them to work.
		/// </summary>
		private System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement _ConnectionOrientedTransportBindingElement;

		/// <summary>
		/// Cache for the ClrObject view used by the generic calls; it stays null until _instance
		/// first fills it.
		/// </summary>
		private ClrObject _Instance;

		/// <summary>
		/// Stores the element as given, with no null check; the implicit operators below never pass
		/// null here.
		/// </summary>
		public ConnectionOrientedTransportBindingElement(System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement connectionOrientedTransportBindingElement) {
			_ConnectionOrientedTransportBindingElement = connectionOrientedTransportBindingElement;
		}

		/// <summary>
		/// Narrows a TransportBindingElement wrapper from this namespace: ClrUtils.UnWrap is asked
		/// for the connection-oriented element type, and the result goes to the storing
		/// constructor.
		/// </summary>
		public ConnectionOrientedTransportBindingElement(TransportBindingElement transportbindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement>(transportbindingelement)) { }

		/// <summary>
		/// Each conversion from a non-null element allocates a fresh wrapper, so two conversions of
		/// the same element give distinct wrapper objects with separate _Instance caches.
		/// </summary>
		public static implicit operator ConnectionOrientedTransportBindingElement(System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement connectionOrientedTransportBindingElement) {
			if (connectionOrientedTransportBindingElement != null) return new ConnectionOrientedTransportBindingElement(connectionOrientedTransportBindingElement);
			else return null;
		}

		/// <summary>
		/// Returns the held reference itself, so changes made through the wrapper and through the
		/// returned element reach the same object.
		/// </summary>
		public static implicit operator System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement(ConnectionOrientedTransportBindingElement connectionOrientedTransportBindingElement) {
			if (connectionOrientedTransportBindingElement != null) return connectionOrientedTransportBindingElement._ConnectionOrientedTransportBindingElement;
			else return null;
		}

		public static implicit operator ConnectionOrientedTransportBindingElement(ClrObject rObject) {
			// The result of ClrUtils.UnwrapObject is cast to the connection-oriented type, so a
			// ClrObject holding any other kind of object throws InvalidCastException here.
			if ((rObject != null)) return new ConnectionOrientedTransportBindingElement((System.ServiceModel.Channels.ConnectionOrientedTransportBindingElement)ClrUtils.UnwrapObject(rObject));
			else return null;
		}

		public static implicit operator ClrObject(ConnectionOrientedTransportBindingElement connectionOrientedTransportBindingElement) {
			if (connectionOrientedTransportBindingElement != null) return ClrUtils.AsClrObject(connectionOrientedTransportBindingElement._ConnectionOrientedTransportBindingElement);
			else return null;
		}

		/// <summary>
		/// Calls AsClrObject only while the cache is null, then reuses the stored ClrObject for
		/// every later generic call on this wrapper.
		/// </summary>
		internal ClrObject _instance {
			get {
				if ((_Instance == null)) _Instance = AsClrObject();
				return _Instance;
			}
		}

		/// <summary>
		/// DispIds number the members from 0 in declaration order; inserting or reordering members
		/// would shift the IDs that late-bound COM callers use.
		/// </summary>
		[DispId(0)]
		public int ConnectionBufferSize {
			get { return _ConnectionOrientedTransportBindingElement.ConnectionBufferSize; }
			set { _ConnectionOrientedTransportBindingElement.ConnectionBufferSize = value; }
		}

		[DispId(1)]
		public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode {
			get { return _ConnectionOrientedTransportBindingElement.HostNameComparisonMode; }
			set { _ConnectionOrientedTransportBindingElement.HostNameComparisonMode = value; }
		}

		[DispId(2)]
		public int MaxBufferSize {
			get { return _ConnectionOrientedTransportBindingElement.MaxBufferSize; }
			set { _ConnectionOrientedTransportBindingElement.MaxBufferSize = value; }
		}

		[DispId(3)]
		public int MaxPendingConnections {
			get { return _ConnectionOrientedTransportBindingElement.MaxPendingConnections; }
			set { _ConnectionOrientedTransportBindingElement.MaxPendingConnections = value; }
		}

		[DispId(4)]
		public TimeSpan ChannelInitializationTimeout {
			get { return _ConnectionOrientedTransportBindingElement.ChannelInitializationTimeout; }
			set { _ConnectionOrientedTransportBindingElement.ChannelInitializationTimeout = value; }
		}

		[DispId(5)]
		public TimeSpan MaxOutputDelay {
			get { return _ConnectionOrientedTransportBindingElement.MaxOutputDelay; }
			set { _ConnectionOrientedTransportBindingElement.MaxOutputDelay = value; }
		}

		[DispId(6)]
		public int MaxPendingAccepts {
			get { return _ConnectionOrientedTransportBindingElement.MaxPendingAccepts; }
			set { _ConnectionOrientedTransportBindingElement.MaxPendingAccepts = value; }
		}

		[DispId(7)]
		public System.ServiceModel.TransferMode TransferMode {
			get { return _ConnectionOrientedTransportBindingElement.TransferMode; }
			set { _ConnectionOrientedTransportBindingElement.TransferMode = value; }
		}

		[DispId(8)]
		public bool ManualAddressing {
			get { return _ConnectionOrientedTransportBindingElement.ManualAddressing; }
			set { _ConnectionOrientedTransportBindingElement.ManualAddressing = value; }
		}

		[DispId(9)]
		public long MaxBufferPoolSize {
			get { return _ConnectionOrientedTransportBindingElement.MaxBufferPoolSize; }
			set { _ConnectionOrientedTransportBindingElement.MaxBufferPoolSize = value; }
		}

		[DispId(10)]
		public long MaxReceivedMessageSize {
			get { return _ConnectionOrientedTransportBindingElement.MaxReceivedMessageSize; }
			set { _ConnectionOrientedTransportBindingElement.MaxReceivedMessageSize = value; }
		}

		[DispId(11)]
		public string Scheme {
			// Read-only: only the getter is forwarded.
			get { return _ConnectionOrientedTransportBindingElement.Scheme; }
		}

		[DispId(12)]
		public bool CanBuildChannelFactory(Type TChannel, BindingContext context) {
			// The generic CanBuildChannelFactory<TChannel> is called by name. TChannel becomes the
			// single type argument, the BindingContext type picks the overload, and context is the
			// only argument. For example, passing typeof(IRequestChannel) asks whether a request
			// channel factory could be built.
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(13)]
		public bool CanBuildChannelListener(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(14)]
		public object GetProperty(Type T, BindingContext context) {
			// Makes the same invocation as GetProperty_ below; the two differ only in the result
			// type requested from InvokeGenericMethod: object here, ClrObject there.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(15)]
		public ClrObject GetProperty_(Type T, BindingContext context) {
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(16)]
		public bool ShouldSerializeMaxPendingAccepts() {
			return _ConnectionOrientedTransportBindingElement.ShouldSerializeMaxPendingAccepts();
		}

		[DispId(17)]
		public bool ShouldSerializeMaxPendingConnections() {
			return _ConnectionOrientedTransportBindingElement.ShouldSerializeMaxPendingConnections();
		}

		[DispId(18)]
		public BindingElement Clone() {
			// Clone is not generic, so it forwards directly instead of going through
			// InvokeGenericMethod.
			return _ConnectionOrientedTransportBindingElement.Clone();
		}

		[DispId(19)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) {
			// The built factory comes back typed as GenericIChannelFactory, because that is the
			// result type passed to InvokeGenericMethod.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(20)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(21)]
		public override string ToString() {
			return _ConnectionOrientedTransportBindingElement.ToString();
		}

		[DispId(22)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so equality is decided by the framework element's
			// Equals on the unwrapped value.
			return _ConnectionOrientedTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public bool Equals(ClrObject obj) {
			return _ConnectionOrientedTransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public override int GetHashCode() {
			// Forwarded so that hashing agrees with the forwarded Equals.
			return _ConnectionOrientedTransportBindingElement.GetHashCode();
		}

		[DispId(25)]
		public TransportBindingElement AsTransportBindingElement() {
			return ClrUtils.Wrap<TransportBindingElement>(_ConnectionOrientedTransportBindingElement);
		}

		[DispId(26)]
		public IWsdlExportExtension AsIWsdlExportExtension() {
			return ClrUtils.Wrap<IWsdlExportExtension>(_ConnectionOrientedTransportBindingElement);
		}

		[DispId(27)]
		public IPolicyExportExtension AsIPolicyExportExtension() {
			return ClrUtils.Wrap<IPolicyExportExtension>(_ConnectionOrientedTransportBindingElement);
		}

		[DispId(28)]
		public new Type GetType() {
			// Hides object.GetType with new. A call through this type reports the wrapped
			// element's type, while a call through an object reference still reaches
			// object.GetType and reports the wrapper.
			return _ConnectionOrientedTransportBindingElement.GetType();
		}

		[DispId(29)]
		public Type GetWrappedType() {
			// base.GetType() is object.GetType, so this returns the wrapper class's own type, not
			// the wrapped element's.
			return base.GetType();
		}

		[DispId(30)]
		public object Unwrap() {
			return _ConnectionOrientedTransportBindingElement;
		}

		[DispId(31)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ConnectionOrientedTransportBindingElement);
		}

		[DispId(32)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ConnectionOrientedTransportBindingElement);
		}

	}

}
