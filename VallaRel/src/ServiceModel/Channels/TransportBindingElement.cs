/*
 * Wraps a System.ServiceModel TransportBindingElement, the framework base type for transports, so
 * IClrObject and COM dispatch callers can read and set the transport settings it shares and can
 * build channels. Properties and non-generic methods forward straight to the held element. The
 * generic build, capability and GetProperty methods are invoked by name through a ClrObject cached
 * on first use, with the caller's Type filling the type argument. Implicit conversions map null to
 * null, and AsBindingElement rewraps the same element as the base wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;


namespace VallaRel.ServiceModel.Channels {

	public class TransportBindingElement : IClrObject {

		/// <summary>
		/// The held element, assigned only in the storing constructor and dereferenced by every
		/// forwarding member, so it must be non-null for them.
		/// </summary>
		private System.ServiceModel.Channels.TransportBindingElement _TransportBindingElement;

		private ClrObject _Instance;

		public TransportBindingElement(System.ServiceModel.Channels.TransportBindingElement transportBindingElement) {
			_TransportBindingElement = transportBindingElement;
		}

		/// <summary>
		/// Narrows a BindingElement wrapper to the transport type via ClrUtils.UnWrap; the
		/// connection-oriented wrapper narrows from this type the same way.
		/// </summary>
		public TransportBindingElement(BindingElement bindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.TransportBindingElement>(bindingelement)) { }

		public static implicit operator TransportBindingElement(System.ServiceModel.Channels.TransportBindingElement transportBindingElement) {
			// Each non-null conversion creates a fresh wrapper, each with its own ClrObject cache.
			if (transportBindingElement != null) return new TransportBindingElement(transportBindingElement);
			else return null;
		}

		public static implicit operator System.ServiceModel.Channels.TransportBindingElement(TransportBindingElement transportBindingElement) {
			if (transportBindingElement != null) return transportBindingElement._TransportBindingElement;
			else return null;
		}

		public static implicit operator TransportBindingElement(ClrObject rObject) {
			// The unwrapped object is cast, so a ClrObject holding anything that is not a
			// TransportBindingElement throws InvalidCastException.
			if ((rObject != null)) return new TransportBindingElement((System.ServiceModel.Channels.TransportBindingElement)ClrUtils.UnwrapObject(rObject));
			else return null;
		}

		public static implicit operator ClrObject(TransportBindingElement transportBindingElement) {
			if (transportBindingElement != null) return ClrUtils.AsClrObject(transportBindingElement._TransportBindingElement);
			else return null;
		}

		/// <summary>
		/// Filled by AsClrObject only while the cache is null; later generic calls reuse the stored
		/// ClrObject.
		/// </summary>
		internal ClrObject _instance {
			get {
				if ((_Instance == null)) _Instance = AsClrObject();
				return _Instance;
			}
		}

		/// <summary>
		/// DispIds run from 0 in declaration order; reordering members would change the IDs that
		/// late-bound callers use.
		/// </summary>
		[DispId(0)]
		public bool ManualAddressing {
			get { return _TransportBindingElement.ManualAddressing; }
			set { _TransportBindingElement.ManualAddressing = value; }
		}

		[DispId(1)]
		public long MaxBufferPoolSize {
			get { return _TransportBindingElement.MaxBufferPoolSize; }
			set { _TransportBindingElement.MaxBufferPoolSize = value; }
		}

		[DispId(2)]
		public long MaxReceivedMessageSize {
			get { return _TransportBindingElement.MaxReceivedMessageSize; }
			set { _TransportBindingElement.MaxReceivedMessageSize = value; }
		}

		[DispId(3)]
		public string Scheme {
			// Read-only: the scheme is exposed through a getter only.
			get { return _TransportBindingElement.Scheme; }
		}

		[DispId(4)]
		public object GetProperty(Type T, BindingContext context) {
			// Uses the same invocation as GetProperty_ below, differing only in whether the result
			// is requested as object or as ClrObject.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(5)]
		public ClrObject GetProperty_(Type T, BindingContext context) {
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(6)]
		public BindingElement Clone() {
			return _TransportBindingElement.Clone();
		}

		[DispId(7)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) {
			// The generic BuildChannelFactory<TChannel> is invoked by name, with TChannel as the
			// type argument, the BindingContext type selecting the overload, and context as the
			// only argument.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(8)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(9)]
		public bool CanBuildChannelFactory(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(10)]
		public bool CanBuildChannelListener(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(11)]
		public override string ToString() {
			return _TransportBindingElement.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj) {
			// The argument is unwrapped before comparing, so equality is decided by the framework
			// element's Equals on the unwrapped value.
			return _TransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj) {
			return _TransportBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode() {
			return _TransportBindingElement.GetHashCode();
		}

		[DispId(15)]
		public BindingElement AsBindingElement() {
			return ClrUtils.Wrap<BindingElement>(_TransportBindingElement);
		}

		[DispId(16)]
		public new Type GetType() {
			// Hides object.GetType, so through this type it reports the wrapped element's runtime
			// type rather than the wrapper's.
			return _TransportBindingElement.GetType();
		}

		[DispId(17)]
		public Type GetWrappedType() {
			// base.GetType() is object.GetType, so this returns the wrapper class's own type.
			return base.GetType();
		}

		[DispId(18)]
		public object Unwrap() {
			return _TransportBindingElement;
		}

		[DispId(19)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_TransportBindingElement);
		}

		[DispId(20)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_TransportBindingElement);
		}

	}

}
