/*
 * Wraps a System.ServiceModel ContextBindingElement for IClrObject and COM dispatch callers, and
 * can also create one, since the parameterised constructors pass their arguments straight to the
 * matching framework constructor. Settings and the non-generic methods Clone and ExportPolicy
 * forward to the held element. The generic channel and property methods go by name through a
 * lazily cached ClrObject, with the caller's Type supplying the type argument. Implicit
 * conversions map null to null and otherwise wrap, unwrap or convert to ClrObject. The As* methods
 * rewrap the same element as BindingElement or as its policy and context interfaces.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;


namespace VallaRel.ServiceModel.Channels {

	public class ContextBindingElement : IClrObject {

		/// <summary>
		/// The held element, set only by the constructors; the members forward to it and need it
		/// non-null.
		/// </summary>
		private System.ServiceModel.Channels.ContextBindingElement _ContextBindingElement;

		private ClrObject _Instance;

		public ContextBindingElement(System.ServiceModel.Channels.ContextBindingElement contextBindingElement) {
			_ContextBindingElement = contextBindingElement;
		}

		/// <summary>
		/// Creates a fresh framework element, which takes the framework's own defaults for every
		/// setting exposed below.
		/// </summary>
		public ContextBindingElement() {
			_ContextBindingElement = new System.ServiceModel.Channels.ContextBindingElement();
		}

		public ContextBindingElement(System.Net.Security.ProtectionLevel protectionLevel) {
			_ContextBindingElement = new System.ServiceModel.Channels.ContextBindingElement(protectionLevel);
		}

		/// <summary>
		/// Each longer overload adds one more setting, in the same order as the framework
		/// constructor; any of these values can still be changed later through the properties.
		/// </summary>
		public ContextBindingElement(System.Net.Security.ProtectionLevel protectionLevel, System.ServiceModel.Channels.ContextExchangeMechanism contextExchangeMechanism) {
			_ContextBindingElement = new System.ServiceModel.Channels.ContextBindingElement(protectionLevel, contextExchangeMechanism);
		}

		public ContextBindingElement(System.Net.Security.ProtectionLevel protectionLevel, System.ServiceModel.Channels.ContextExchangeMechanism contextExchangeMechanism, Uri clientCallbackAddress) {
			_ContextBindingElement = new System.ServiceModel.Channels.ContextBindingElement(protectionLevel, contextExchangeMechanism, clientCallbackAddress);
		}

		public ContextBindingElement(System.Net.Security.ProtectionLevel protectionLevel, System.ServiceModel.Channels.ContextExchangeMechanism contextExchangeMechanism, Uri clientCallbackAddress, bool contextManagementEnabled) {
			_ContextBindingElement = new System.ServiceModel.Channels.ContextBindingElement(protectionLevel, contextExchangeMechanism, clientCallbackAddress, contextManagementEnabled);
		}

		/// <summary>
		/// Narrows a BindingElement wrapper: ClrUtils.UnWrap is asked for the ContextBindingElement
		/// type, and the result goes to the storing constructor.
		/// </summary>
		public ContextBindingElement(BindingElement bindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.ContextBindingElement>(bindingelement)) { }

		/// <summary>
		/// Each non-null conversion allocates a new wrapper with its own empty ClrObject cache.
		/// </summary>
		public static implicit operator ContextBindingElement(System.ServiceModel.Channels.ContextBindingElement contextBindingElement) {
			if (contextBindingElement != null) return new ContextBindingElement(contextBindingElement);
			else return null;
		}

		public static implicit operator System.ServiceModel.Channels.ContextBindingElement(ContextBindingElement contextBindingElement) {
			if (contextBindingElement != null) return contextBindingElement._ContextBindingElement;
			else return null;
		}

		public static implicit operator ContextBindingElement(ClrObject rObject) {
			// The unwrapped object is cast, so a ClrObject around anything other than a
			// ContextBindingElement throws InvalidCastException.
			if ((rObject != null)) return new ContextBindingElement((System.ServiceModel.Channels.ContextBindingElement)ClrUtils.UnwrapObject(rObject));
			else return null;
		}

		public static implicit operator ClrObject(ContextBindingElement contextBindingElement) {
			if (contextBindingElement != null) return ClrUtils.AsClrObject(contextBindingElement._ContextBindingElement);
			else return null;
		}

		/// <summary>
		/// Created on first use and reused by every generic call below; AsClrObject is not called
		/// again while the cache holds a value.
		/// </summary>
		internal ClrObject _instance {
			get {
				if ((_Instance == null)) _Instance = AsClrObject();
				return _Instance;
			}
		}

		/// <summary>
		/// DispIds count up from 0 in declaration order; adding or moving a member would renumber
		/// the IDs that late-bound callers use.
		/// </summary>
		[DispId(0)]
		public Uri ClientCallbackAddress {
			get { return _ContextBindingElement.ClientCallbackAddress; }
			set { _ContextBindingElement.ClientCallbackAddress = value; }
		}

		[DispId(1)]
		public System.ServiceModel.Channels.ContextExchangeMechanism ContextExchangeMechanism {
			get { return _ContextBindingElement.ContextExchangeMechanism; }
			set { _ContextBindingElement.ContextExchangeMechanism = value; }
		}

		[DispId(2)]
		public bool ContextManagementEnabled {
			get { return _ContextBindingElement.ContextManagementEnabled; }
			set { _ContextBindingElement.ContextManagementEnabled = value; }
		}

		[DispId(3)]
		public System.Net.Security.ProtectionLevel ProtectionLevel {
			get { return _ContextBindingElement.ProtectionLevel; }
			set { _ContextBindingElement.ProtectionLevel = value; }
		}

		[DispId(4)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) {
			// BuildChannelFactory<TChannel> is reached by name. TChannel is the one type argument,
			// the BindingContext type selects the overload, and context is the only argument. The
			// factory comes back typed as GenericIChannelFactory.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(5)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(6)]
		public bool CanBuildChannelFactory(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(7)]
		public bool CanBuildChannelListener(Type TChannel, BindingContext context) {
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[]{TChannel}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(8)]
		public BindingElement Clone() {
			return _ContextBindingElement.Clone();
		}

		[DispId(9)]
		public void ExportPolicy(MetadataExporter exporter, PolicyConversionContext context) {
			// ExportPolicy is not generic, so it forwards directly instead of going through
			// InvokeGenericMethod.
			_ContextBindingElement.ExportPolicy(exporter, context);
		}

		[DispId(10)]
		public object GetProperty(Type T, BindingContext context) {
			// Shares its invocation with GetProperty_; only the requested result type differs:
			// object here, ClrObject there.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(11)]
		public ClrObject GetProperty_(Type T, BindingContext context) {
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[]{T}), ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.BindingContext)}), new object[]{context});
		}

		[DispId(12)]
		public override string ToString() {
			return _ContextBindingElement.ToString();
		}

		[DispId(13)]
		public override bool Equals(object obj) {
			// The argument is unwrapped before comparison, so equality is decided by the framework
			// element's Equals on the unwrapped value.
			return _ContextBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj) {
			return _ContextBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode() {
			// Forwarded so that hash codes match the forwarded Equals.
			return _ContextBindingElement.GetHashCode();
		}

		[DispId(16)]
		public BindingElement AsBindingElement() {
			return ClrUtils.Wrap<BindingElement>(_ContextBindingElement);
		}

		[DispId(17)]
		public IPolicyExportExtension AsIPolicyExportExtension() {
			return ClrUtils.Wrap<IPolicyExportExtension>(_ContextBindingElement);
		}

		[DispId(18)]
		public IContextBindingElement AsIContextBindingElement() {
			return ClrUtils.Wrap<IContextBindingElement>(_ContextBindingElement);
		}

		[DispId(19)]
		public new Type GetType() {
			// Hides object.GetType. Through this type it reports the wrapped element's type, but
			// through an object reference it reports the wrapper.
			return _ContextBindingElement.GetType();
		}

		[DispId(20)]
		public Type GetWrappedType() {
			// base.GetType() is object.GetType, so this returns the wrapper class's own type.
			return base.GetType();
		}

		[DispId(21)]
		public object Unwrap() {
			return _ContextBindingElement;
		}

		[DispId(22)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ContextBindingElement);
		}

		[DispId(23)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ContextBindingElement);
		}

	}

}
