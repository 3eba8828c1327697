/*
 * Wraps a WCF PrivacyNoticeBindingElement for the VallaRel ClrObject layer, exposing its Url and
 * Version settings and its binding element operations. Plain members read and write a private
 * typed field. The generic GetProperty, build and can-build members call the element by name
 * through a cached ClrObject view, because their type argument arrives as a run-time type. An
 * instance can be fresh, copied from another wrapper, built around an existing WCF element, or
 * narrowed from a BindingElement wrapper. Implicit conversions among the wrapper, the WCF type and
 * ClrObject map null to null, and the element can be re-exposed as a BindingElement or
 * IPolicyExportExtension wrapper.
 */
namespace VallaRel.ServiceModel.Channels {
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic;
    using VallaRel.Common;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class PrivacyNoticeBindingElement : IClrObject {

        /// <summary>
        /// Only the constructors assign this; Url, Version and the other direct members all act on
        /// this one object.
        /// </summary>
        private System.ServiceModel.Channels.PrivacyNoticeBindingElement _PrivacyNoticeBindingElement;

        /// <summary>
        /// Null until _instance is first read, then holds the ClrObject reused by every generic
        /// call.
        /// </summary>
        private ClrObject _Instance;

        public PrivacyNoticeBindingElement(System.ServiceModel.Channels.PrivacyNoticeBindingElement privacyNoticeBindingElement) {
            _PrivacyNoticeBindingElement = privacyNoticeBindingElement;
        }

        public PrivacyNoticeBindingElement() {
            _PrivacyNoticeBindingElement = new System.ServiceModel.Channels.PrivacyNoticeBindingElement();
        }

        /// <summary>
        /// elementToBeCloned goes through the implicit conversion to the WCF type and then into the
        /// WCF copy constructor, so this wrapper gets a new WCF element instead of sharing the
        /// source's. A null source becomes a null argument to that constructor.
        /// </summary>
        public PrivacyNoticeBindingElement(PrivacyNoticeBindingElement elementToBeCloned) {
            _PrivacyNoticeBindingElement = new System.ServiceModel.Channels.PrivacyNoticeBindingElement(((System.ServiceModel.Channels.PrivacyNoticeBindingElement)(elementToBeCloned)));
        }

        /// <summary>
        /// Narrows a BindingElement wrapper by unwrapping it as the WCF
        /// PrivacyNoticeBindingElement; AsBindingElement is the reverse step.
        /// </summary>
        public PrivacyNoticeBindingElement(BindingElement bindingelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Channels.PrivacyNoticeBindingElement>(bindingelement)) {
        }

        public static implicit operator PrivacyNoticeBindingElement(System.ServiceModel.Channels.PrivacyNoticeBindingElement privacyNoticeBindingElement) {
            if ((privacyNoticeBindingElement != null)) {
                return new PrivacyNoticeBindingElement(privacyNoticeBindingElement);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Channels.PrivacyNoticeBindingElement(PrivacyNoticeBindingElement privacyNoticeBindingElement) {
            if ((privacyNoticeBindingElement != null)) {
                return privacyNoticeBindingElement._PrivacyNoticeBindingElement;
            }
            return null;
        }

        /// <summary>
        /// The cast of the unwrapped value throws InvalidCastException when the ClrObject holds a
        /// different type.
        /// </summary>
        public static implicit operator PrivacyNoticeBindingElement(ClrObject rObject) {
            if ((rObject != null)) {
                return new PrivacyNoticeBindingElement(((System.ServiceModel.Channels.PrivacyNoticeBindingElement)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(PrivacyNoticeBindingElement privacyNoticeBindingElement) {
            if ((privacyNoticeBindingElement != null)) {
                return ClrUtils.AsClrObject(privacyNoticeBindingElement._PrivacyNoticeBindingElement);
            }
            return null;
        }

        /// <summary>
        /// Creates the ClrObject once via AsClrObject, so repeated generic calls do not rebuild it.
        /// </summary>
        internal ClrObject _instance {
            get {
                if ((_Instance == null)) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Reads and writes pass straight through to the WCF element, so its own handling of the
        /// value applies and the wrapper stores nothing.
        /// </summary>
        [DispId(0)]
        public Uri Url {
            get {
                return (Uri)(_PrivacyNoticeBindingElement.Url);
            }
            set {
                _PrivacyNoticeBindingElement.Url = ((System.Uri)(value));
            }
        }

        /// <summary>
        /// Like Url, this value is held only on the wrapped element; the casts to int are identity
        /// conversions.
        /// </summary>
        [DispId(1)]
        public int Version {
            get {
                return (int)(_PrivacyNoticeBindingElement.Version);
            }
            set {
                _PrivacyNoticeBindingElement.Version = ((int)(value));
            }
        }

        [DispId(2)]
        public BindingElement Clone() {
            return (BindingElement)(_PrivacyNoticeBindingElement.Clone());
        }

        [DispId(3)]
        public object GetProperty(Type T, BindingContext context) {
            // Calls GetProperty by name, with T as the generic argument and BindingContext as the
            // only parameter type. For example, T = typeof(ISecurityCapabilities) describes
            // GetProperty<ISecurityCapabilities>(BindingContext). The result comes back as object
            // here, while GetProperty_ asks for ClrObject.
            return _instance.InvokeGenericMethod<object>("GetProperty", (ClrUtils.CreateTypeArray(new System.Type[] {
                        T})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(4)]
        public ClrObject GetProperty_(Type T, BindingContext context) {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", (ClrUtils.CreateTypeArray(new System.Type[] {
                        T})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(5)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) {
            // Same by-name pattern, with TChannel as the generic argument and the result requested
            // as the GenericIChannelFactory wrapper.
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(6)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(7)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context) {
            // Returns the bool that the by-name call yields for the given channel type and
            // context.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(8)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(9)]
        public override string ToString() {
            return _PrivacyNoticeBindingElement.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj) {
            // The argument is unwrapped through UnwrapObject before the WCF element's Equals runs.
            // GetHashCode also forwards to that element, which keeps the pair in step.
            return _PrivacyNoticeBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj) {
            return _PrivacyNoticeBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode() {
            return _PrivacyNoticeBindingElement.GetHashCode();
        }

        [DispId(13)]
        public BindingElement AsBindingElement() {
            return ClrUtils.Wrap<BindingElement>(_PrivacyNoticeBindingElement);
        }

        [DispId(14)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension() {
            // Re-exposes the same WCF element under the IPolicyExportExtension wrapper, alongside
            // AsBindingElement for the base class view.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_PrivacyNoticeBindingElement);
        }

        [DispId(15)]
        public VallaRel.Type GetType() {
            return (Type)(_PrivacyNoticeBindingElement.GetType());
        }

        [DispId(16)]
        public Type GetWrappedType() {
            // Reports this wrapper's own class, whereas GetType reports the type of the wrapped
            // WCF element.
            return (Type)(base.GetType());
        }

        [DispId(17)]
        public object Unwrap() {
            return _PrivacyNoticeBindingElement;
        }

        [DispId(18)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrivacyNoticeBindingElement);
        }

        [DispId(19)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrivacyNoticeBindingElement);
        }
    }
}
