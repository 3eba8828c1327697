/*
 * Wraps a WCF PeerResolverBindingElement for the VallaRel ClrObject layer and forwards plain
 * members to a private typed field. Some WCF members are generic over a channel or property type,
 * and that type cannot be named at compile time here. Those members therefore go through a lazily
 * created ClrObject view of the same element and call the method by name, with the type supplied
 * at run time. Implicit conversions to and from the WCF type and ClrObject carry null through as
 * null. Every constructor takes an existing element, either directly or from a BindingElement
 * wrapper.
 */
namespace VallaRel.ServiceModel.Channels {
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using System.ServiceModel.PeerResolvers;

    public class PeerResolverBindingElement : IClrObject {

        /// <summary>
        /// Target of every forwarded member; only the constructors assign it.
        /// </summary>
        private System.ServiceModel.Channels.PeerResolverBindingElement _PeerResolverBindingElement;

        /// <summary>
        /// Cache behind _instance; it stays null until the first generic call and is then reused
        /// for the life of the wrapper.
        /// </summary>
        private ClrObject _Instance;

        public PeerResolverBindingElement(System.ServiceModel.Channels.PeerResolverBindingElement peerResolverBindingElement) {
            _PeerResolverBindingElement = peerResolverBindingElement;
        }

        /// <summary>
        /// Narrows a BindingElement wrapper to this type by unwrapping it as the WCF
        /// PeerResolverBindingElement and chaining to the constructor above.
        /// </summary>
        public PeerResolverBindingElement(BindingElement bindingelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Channels.PeerResolverBindingElement>(bindingelement)) {
        }

        public static implicit operator PeerResolverBindingElement(System.ServiceModel.Channels.PeerResolverBindingElement peerResolverBindingElement) {
            if ((peerResolverBindingElement != null)) {
                return new PeerResolverBindingElement(peerResolverBindingElement);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Channels.PeerResolverBindingElement(PeerResolverBindingElement peerResolverBindingElement) {
            if ((peerResolverBindingElement != null)) {
                return peerResolverBindingElement._PeerResolverBindingElement;
            }
            return null;
        }

        public static implicit operator PeerResolverBindingElement(ClrObject rObject) {
            if ((rObject != null)) {
                return new PeerResolverBindingElement(((System.ServiceModel.Channels.PeerResolverBindingElement)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(PeerResolverBindingElement peerResolverBindingElement) {
            if ((peerResolverBindingElement != null)) {
                return ClrUtils.AsClrObject(peerResolverBindingElement._PeerResolverBindingElement);
            }
            return null;
        }

        /// <summary>
        /// Creates the ClrObject on first read and stores it, so repeated generic calls share one
        /// ClrObject instead of building one per call.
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
        /// DispId values number the members in order from 0 for COM dispatch; each value must stay
        /// unique within the class.
        /// </summary>
        [DispId(0)]
        public PeerReferralPolicy ReferralPolicy {
            get {
                return _PeerResolverBindingElement.ReferralPolicy;
            }
            set {
                _PeerResolverBindingElement.ReferralPolicy = value;
            }
        }

        [DispId(1)]
        public PeerResolver CreatePeerResolver() {
            // The WCF call returns the base resolver type, which is cast to the VallaRel
            // PeerResolver wrapper before returning.
            return (PeerResolver)(_PeerResolverBindingElement.CreatePeerResolver());
        }

        [DispId(2)]
        public BindingElement Clone() {
            return (BindingElement)(_PeerResolverBindingElement.Clone());
        }

        [DispId(3)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) {
            // Passes the method name, TChannel as the only generic argument, BindingContext as the
            // only parameter type and context as the only argument. For example, TChannel =
            // typeof(IRequestChannel) describes
            // BuildChannelFactory<IRequestChannel>(BindingContext) on the wrapped element.
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(4)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context) {
            return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        /// <summary>
        /// Same by-name call pattern as BuildChannelFactory, with the result requested as bool.
        /// </summary>
        [DispId(5)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(6)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(7)]
        public object GetProperty(Type T, BindingContext context) {
            // Requests the generic result as object; GetProperty_ makes the identical call but
            // asks for ClrObject, so callers choose the result form by choosing the method.
            return _instance.InvokeGenericMethod<object>("GetProperty", (ClrUtils.CreateTypeArray(new System.Type[] {
                        T})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(8)]
        public ClrObject GetProperty_(Type T, BindingContext context) {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", (ClrUtils.CreateTypeArray(new System.Type[] {
                        T})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(9)]
        public override string ToString() {
            return _PeerResolverBindingElement.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj) {
            // The argument passes through UnwrapObject before the comparison. GetHashCode below
            // also comes from the wrapped element, so hashing stays in step with this equality.
            return _PeerResolverBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj) {
            return _PeerResolverBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode() {
            return _PeerResolverBindingElement.GetHashCode();
        }

        [DispId(13)]
        public BindingElement AsBindingElement() {
            // Exposes the same wrapped element under the base BindingElement wrapper, the reverse
            // of the BindingElement constructor.
            return ClrUtils.Wrap<BindingElement>(_PeerResolverBindingElement);
        }

        [DispId(14)]
        public VallaRel.Type GetType() {
            // Reports the runtime type of the wrapped element; GetWrappedType reports this wrapper
            // class via base.GetType().
            return (Type)(_PeerResolverBindingElement.GetType());
        }

        [DispId(15)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        [DispId(16)]
        public object Unwrap() {
            return _PeerResolverBindingElement;
        }

        [DispId(17)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PeerResolverBindingElement);
        }

        [DispId(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PeerResolverBindingElement);
        }
    }
}
