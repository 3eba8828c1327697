/*
 * Wraps a WCF PnrpPeerResolverBindingElement for the VallaRel ClrObject layer, using a private
 * typed field for direct calls and a cached ClrObject view to call generic members by name. An
 * instance can come from a new default element, a new element built from a PeerReferralPolicy, an
 * existing WCF element, or a PeerResolverBindingElement wrapper narrowed to this type;
 * AsPeerResolverBindingElement goes the other way. Implicit conversions link the wrapper, the WCF
 * type and ClrObject, and each returns null for null input. Channel factory, listener and property
 * calls share one invocation pattern that supplies the generic type at run time.
 */
namespace VallaRel.ServiceModel.Channels {
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic;
    using VallaRel.Common;
    using System.Runtime.InteropServices;
    using System.ServiceModel.PeerResolvers;

    public class PnrpPeerResolverBindingElement : IClrObject {

        /// <summary>
        /// Assigned only by the constructors; every non-generic member reads it directly.
        /// </summary>
        private System.ServiceModel.Channels.PnrpPeerResolverBindingElement _PnrpPeerResolverBindingElement;

        /// <summary>
        /// Backing store for _instance, filled on first use.
        /// </summary>
        private ClrObject _Instance;

        public PnrpPeerResolverBindingElement(System.ServiceModel.Channels.PnrpPeerResolverBindingElement pnrpPeerResolverBindingElement) {
            _PnrpPeerResolverBindingElement = pnrpPeerResolverBindingElement;
        }

        /// <summary>
        /// Creates a fresh WCF element with its default settings rather than wrapping an existing
        /// one.
        /// </summary>
        public PnrpPeerResolverBindingElement() {
            _PnrpPeerResolverBindingElement = new System.ServiceModel.Channels.PnrpPeerResolverBindingElement();
        }

        /// <summary>
        /// The policy goes straight to the WCF constructor. This wrapper keeps no copy of it, and
        /// ReferralPolicy later reads it from the WCF element.
        /// </summary>
        public PnrpPeerResolverBindingElement(PeerReferralPolicy referralPolicy) {
            _PnrpPeerResolverBindingElement = new System.ServiceModel.Channels.PnrpPeerResolverBindingElement(referralPolicy);
        }

        /// <summary>
        /// Narrows a PeerResolverBindingElement wrapper by unwrapping it as the WCF Pnrp element
        /// and chaining to the wrapping constructor; AsPeerResolverBindingElement performs the
        /// opposite step.
        /// </summary>
        public PnrpPeerResolverBindingElement(PeerResolverBindingElement peerresolverbindingelement) : 
                this(ClrUtils.UnWrap<System.ServiceModel.Channels.PnrpPeerResolverBindingElement>(peerresolverbindingelement)) {
        }

        public static implicit operator PnrpPeerResolverBindingElement(System.ServiceModel.Channels.PnrpPeerResolverBindingElement pnrpPeerResolverBindingElement) {
            if ((pnrpPeerResolverBindingElement != null)) {
                return new PnrpPeerResolverBindingElement(pnrpPeerResolverBindingElement);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Channels.PnrpPeerResolverBindingElement(PnrpPeerResolverBindingElement pnrpPeerResolverBindingElement) {
            if ((pnrpPeerResolverBindingElement != null)) {
                return pnrpPeerResolverBindingElement._PnrpPeerResolverBindingElement;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not a WCF PnrpPeerResolverBindingElement fails this
        /// cast with InvalidCastException.
        /// </summary>
        public static implicit operator PnrpPeerResolverBindingElement(ClrObject rObject) {
            if ((rObject != null)) {
                return new PnrpPeerResolverBindingElement(((System.ServiceModel.Channels.PnrpPeerResolverBindingElement)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(PnrpPeerResolverBindingElement pnrpPeerResolverBindingElement) {
            if ((pnrpPeerResolverBindingElement != null)) {
                return ClrUtils.AsClrObject(pnrpPeerResolverBindingElement._PnrpPeerResolverBindingElement);
            }
            return null;
        }

        /// <summary>
        /// Built from AsClrObject on first access and then cached, so all generic calls on this
        /// wrapper go through the same ClrObject.
        /// </summary>
        internal ClrObject _instance {
            get {
                if ((_Instance == null)) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public PeerReferralPolicy ReferralPolicy {
            get {
                return _PnrpPeerResolverBindingElement.ReferralPolicy;
            }
            set {
                _PnrpPeerResolverBindingElement.ReferralPolicy = value;
            }
        }

        [DispId(1)]
        public BindingElement Clone() {
            return (BindingElement)(_PnrpPeerResolverBindingElement.Clone());
        }

        [DispId(2)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context) {
            // The generic type is known only at run time, so it cannot be written into a direct
            // call on the typed field. The call instead names the method and supplies TChannel as
            // its one type argument and BindingContext as its one parameter type. For example,
            // TChannel = typeof(IDuplexSessionChannel) describes
            // BuildChannelFactory<IDuplexSessionChannel>(BindingContext).
            return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(3)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context) {
            // Asks the by-name call for a bool, using the same type argument and parameter list as
            // BuildChannelFactory.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", (ClrUtils.CreateTypeArray(new System.Type[] {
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

        [DispId(5)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context) {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", (ClrUtils.CreateTypeArray(new System.Type[] {
                        TChannel})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(6)]
        public PeerResolver CreatePeerResolver() {
            // Unlike the generic members, this calls the typed field directly and casts the WCF
            // resolver to the VallaRel PeerResolver wrapper.
            return (PeerResolver)(_PnrpPeerResolverBindingElement.CreatePeerResolver());
        }

        [DispId(7)]
        public object GetProperty(Type T, BindingContext context) {
            return _instance.InvokeGenericMethod<object>("GetProperty", (ClrUtils.CreateTypeArray(new System.Type[] {
                        T})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(8)]
        public ClrObject GetProperty_(Type T, BindingContext context) {
            // Identical call to GetProperty, except that the result is requested as ClrObject
            // instead of object.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", (ClrUtils.CreateTypeArray(new System.Type[] {
                        T})), ClrUtils.CreateTypeArray(new System.Type[] {
                        typeof(System.ServiceModel.Channels.BindingContext)}), new object[] {
                        context});
        }

        [DispId(9)]
        public override string ToString() {
            return _PnrpPeerResolverBindingElement.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj) {
            // Compares the wrapped element with the UnwrapObject form of the argument. GetHashCode
            // also comes from the wrapped element, so the two stay consistent.
            return _PnrpPeerResolverBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj) {
            return _PnrpPeerResolverBindingElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode() {
            return _PnrpPeerResolverBindingElement.GetHashCode();
        }

        [DispId(13)]
        public PeerResolverBindingElement AsPeerResolverBindingElement() {
            return ClrUtils.Wrap<PeerResolverBindingElement>(_PnrpPeerResolverBindingElement);
        }

        [DispId(14)]
        public VallaRel.Type GetType() {
            return (Type)(_PnrpPeerResolverBindingElement.GetType());
        }

        [DispId(15)]
        public Type GetWrappedType() {
            // base.GetType() bypasses the GetType method above, so this returns the wrapper class
            // while GetType returns the wrapped WCF type.
            return (Type)(base.GetType());
        }

        [DispId(16)]
        public object Unwrap() {
            return _PnrpPeerResolverBindingElement;
        }

        [DispId(17)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PnrpPeerResolverBindingElement);
        }

        [DispId(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PnrpPeerResolverBindingElement);
        }
    }
}
