/*
 * Exposes a System.ServiceModel.PeerTransportSecuritySettings through a wrapper that callers reach
 * by dispatch identifier; CredentialType is its one forwarded setting. Instances come from
 * wrapping an existing framework object, from the default constructor, or from the implicit
 * operators. PeerSecuritySettings.Transport uses those operators on every read and write. Because
 * a wrapper holds a reference, a CredentialType set on a wrapper obtained from Transport lands on
 * the object that getter returned.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel
{
    public class PeerTransportSecuritySettings: IClrObject
    {
        private global::System.ServiceModel.PeerTransportSecuritySettings _PeerTransportSecuritySettings;

        /// <summary>
        /// There is no null check here. With a null argument, every member that dereferences the
        /// field throws NullReferenceException.
        /// </summary>
        public PeerTransportSecuritySettings(global::System.ServiceModel.PeerTransportSecuritySettings peerTransportSecuritySettings)
        {
            _PeerTransportSecuritySettings = peerTransportSecuritySettings;
        }

        public PeerTransportSecuritySettings()
        {
            _PeerTransportSecuritySettings = new global::System.ServiceModel.PeerTransportSecuritySettings();
        }

        /// <summary>
        /// Invoked by PeerSecuritySettings.Transport's getter. It returns a fresh wrapper on each
        /// call, and null stays null.
        /// </summary>
        public static implicit operator PeerTransportSecuritySettings(global::System.ServiceModel.PeerTransportSecuritySettings peerTransportSecuritySettings)
        {
            if (peerTransportSecuritySettings != null) return new PeerTransportSecuritySettings(peerTransportSecuritySettings);
            return null;
        }

        /// <summary>
        /// Invoked by PeerSecuritySettings.Transport's setter. It hands back the held framework
        /// object itself.
        /// </summary>
        public static implicit operator global::System.ServiceModel.PeerTransportSecuritySettings(PeerTransportSecuritySettings peerTransportSecuritySettings)
        {
            if (peerTransportSecuritySettings != null) return peerTransportSecuritySettings._PeerTransportSecuritySettings;
            return null;
        }
        /// <summary>
        /// The cast after unwrapping throws InvalidCastException unless the ClrObject holds a
        /// framework PeerTransportSecuritySettings.
        /// </summary>
        public static implicit operator PeerTransportSecuritySettings(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new PeerTransportSecuritySettings((global::System.ServiceModel.PeerTransportSecuritySettings)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PeerTransportSecuritySettings peerTransportSecuritySettings)
        {
            if (peerTransportSecuritySettings != null) return ClrUtils.AsClrObject(peerTransportSecuritySettings._PeerTransportSecuritySettings);
            return null;
        }

        /// <summary>
        /// The only property, and it is writable. Neither accessor converts the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.PeerTransportCredentialType CredentialType
        {
            get
            {
                return _PeerTransportSecuritySettings.CredentialType;
            }
            set
            {
                _PeerTransportSecuritySettings.CredentialType = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _PeerTransportSecuritySettings.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and the framework object's own Equals
        /// decides.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _PeerTransportSecuritySettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _PeerTransportSecuritySettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _PeerTransportSecuritySettings.GetHashCode();
        }

        /// <summary>
        /// Returns the held object's runtime type. GetWrappedType returns this wrapper's type
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return (Type)_PeerTransportSecuritySettings.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reference, the same object PeerSecuritySettings.Transport's setter
        /// stores.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _PeerTransportSecuritySettings;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerTransportSecuritySettings);
        }

        /// <summary>
        /// Matches the ClrObject conversion operator, since both call ClrUtils.AsClrObject on the
        /// held object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerTransportSecuritySettings);
        }
    }
}
