/*
 * Exposes a System.ServiceModel.WSFederationHttpSecurity with the same pattern as the binding
 * wrapper. It holds one raw security object by reference and forwards its properties and object
 * overrides to that object. Implicit conversions to and from the raw type and ClrObject map null
 * to null. Because the binding wrapper's Security getter casts through the conversion here, a
 * wrapper obtained from it edits that binding's security settings directly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    public class WSFederationHttpSecurity : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors; a wrapper built from a binding's Security shares this
        /// object with the binding.
        /// </summary>
        private System.ServiceModel.WSFederationHttpSecurity _WSFederationHttpSecurity;

        public WSFederationHttpSecurity(
          System.ServiceModel.WSFederationHttpSecurity wSFederationHttpSecurity)
        {
            _WSFederationHttpSecurity = wSFederationHttpSecurity;
        }

        /// <summary>
        /// Creates a standalone security object, which affects a binding only once it is assigned
        /// to that binding's Security.
        /// </summary>
        public WSFederationHttpSecurity() => _WSFederationHttpSecurity = new System.ServiceModel.WSFederationHttpSecurity();

        public static implicit operator WSFederationHttpSecurity(System.ServiceModel.WSFederationHttpSecurity wSFederationHttpSecurity)
        {
            return wSFederationHttpSecurity == null ? (WSFederationHttpSecurity)null : new WSFederationHttpSecurity(wSFederationHttpSecurity);
        }

        public static implicit operator System.ServiceModel.WSFederationHttpSecurity(
          WSFederationHttpSecurity wSFederationHttpSecurity)
        {
            return wSFederationHttpSecurity == null ? (System.ServiceModel.WSFederationHttpSecurity)null : wSFederationHttpSecurity._WSFederationHttpSecurity;
        }

        public static implicit operator WSFederationHttpSecurity(ClrObject rObject)
        {
            // A non-null ClrObject is unwrapped and cast; if it unwraps to a non-null object of
            // another type, the cast throws InvalidCastException.
            return rObject == (ClrObject)null ? (WSFederationHttpSecurity)null : new WSFederationHttpSecurity((System.ServiceModel.WSFederationHttpSecurity)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(WSFederationHttpSecurity wSFederationHttpSecurity)
        {
            return wSFederationHttpSecurity == null ? (ClrObject)null : ClrUtils.AsClrObject(wSFederationHttpSecurity._WSFederationHttpSecurity);
        }

        /// <summary>
        /// Dispatch ids in this class start again at 0 and run to 12 in member order.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.WSFederationHttpSecurityMode Mode
        {
            get
            {
                return _WSFederationHttpSecurity.Mode;
            }
            set
            {
                _WSFederationHttpSecurity.Mode = value;
            }
        }

        [DispId(1)]
        public FederatedMessageSecurityOverHttp Message
        {
            get
            {
                return (FederatedMessageSecurityOverHttp)_WSFederationHttpSecurity.Message;
            }
            set
            {
                _WSFederationHttpSecurity.Message = (System.ServiceModel.FederatedMessageSecurityOverHttp)value;
            }
        }

        [DispId(2)]
        public bool ShouldSerializeMode() => _WSFederationHttpSecurity.ShouldSerializeMode();

        [DispId(3)]
        public bool ShouldSerializeMessage() => _WSFederationHttpSecurity.ShouldSerializeMessage();

        [DispId(4)]
        public override string ToString() => _WSFederationHttpSecurity.ToString();

        [DispId(5)]
        public override bool Equals(object obj) => _WSFederationHttpSecurity.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(6)]
        public bool Equals(ClrObject obj) => _WSFederationHttpSecurity.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(7)]
        public override int GetHashCode() => _WSFederationHttpSecurity.GetHashCode();

        /// <summary>
        /// As in the binding wrapper, GetType reports the raw object's type, while GetWrappedType
        /// reports the wrapper's own type.
        /// </summary>
        [DispId(8)]
        public new Type GetType() => (Type)_WSFederationHttpSecurity.GetType();

        [DispId(9)]
        public Type GetWrappedType() => (Type)base.GetType();

        [DispId(10)]
        public object Unwrap() => (object)_WSFederationHttpSecurity;

        [DispId(11)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_WSFederationHttpSecurity);

        [DispId(12)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_WSFederationHttpSecurity);
    }
}
