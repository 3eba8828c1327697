/*
 * Exposes a System.ServiceModel.PeerSecuritySettings to callers that bind by dispatch identifier,
 * forwarding each member to one held framework object. A wrapper can hold an existing instance or
 * a freshly created default one. The implicit operators convert between framework object, wrapper
 * and ClrObject, with null mapping to null. The Transport property relies on the conversions
 * defined in PeerTransportSecuritySettings to cross between wrapper and framework types in each
 * direction.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel
{
    public class PeerSecuritySettings: IClrObject
    {
        /// <summary>
        /// The framework settings object every member reads and writes. It is assigned only in a
        /// constructor.
        /// </summary>
        private global::System.ServiceModel.PeerSecuritySettings _PeerSecuritySettings;

        public PeerSecuritySettings(global::System.ServiceModel.PeerSecuritySettings peerSecuritySettings)
        {
            _PeerSecuritySettings = peerSecuritySettings;
        }

        /// <summary>
        /// Builds a new framework settings object, so Mode and Transport start at the framework's
        /// defaults.
        /// </summary>
        public PeerSecuritySettings()
        {
            _PeerSecuritySettings = new global::System.ServiceModel.PeerSecuritySettings();
        }

        public static implicit operator PeerSecuritySettings(global::System.ServiceModel.PeerSecuritySettings peerSecuritySettings)
        {
            if (peerSecuritySettings != null) return new PeerSecuritySettings(peerSecuritySettings);
            return null;
        }

        public static implicit operator global::System.ServiceModel.PeerSecuritySettings(PeerSecuritySettings peerSecuritySettings)
        {
            if (peerSecuritySettings != null) return peerSecuritySettings._PeerSecuritySettings;
            return null;
        }
        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject holds anything
        /// but a framework PeerSecuritySettings.
        /// </summary>
        public static implicit operator PeerSecuritySettings(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new PeerSecuritySettings((global::System.ServiceModel.PeerSecuritySettings)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PeerSecuritySettings peerSecuritySettings)
        {
            if (peerSecuritySettings != null) return ClrUtils.AsClrObject(peerSecuritySettings._PeerSecuritySettings);
            return null;
        }

        /// <summary>
        /// Neither accessor casts, so the enum value is read and written unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.SecurityMode Mode
        {
            get
            {
                return _PeerSecuritySettings.Mode;
            }
            set
            {
                _PeerSecuritySettings.Mode = value;
            }
        }

        /// <summary>
        /// Each read converts through PeerTransportSecuritySettings' implicit operator. It returns
        /// a new wrapper around whatever object the framework getter yields, or null when that is
        /// null. Two reads therefore give distinct wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public PeerTransportSecuritySettings Transport
        {
            get
            {
                return (PeerTransportSecuritySettings)(_PeerSecuritySettings.Transport);
            }
            // The cast uses the reverse operator and stores the framework object held by the
            // wrapper. Assigning null passes null to the framework setter.
            set
            {
                _PeerSecuritySettings.Transport = (global::System.ServiceModel.PeerTransportSecuritySettings)value;
            }
        }

        /// <summary>
        /// Both ShouldSerialize methods forward to the framework checks of the same name and add no
        /// logic of their own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool ShouldSerializeMode()
        {
            return _PeerSecuritySettings.ShouldSerializeMode();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool ShouldSerializeTransport()
        {
            return _PeerSecuritySettings.ShouldSerializeTransport();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _PeerSecuritySettings.ToString();
        }

        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject and compared by the framework
        /// object's own Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _PeerSecuritySettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _PeerSecuritySettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _PeerSecuritySettings.GetHashCode();
        }

        /// <summary>
        /// Returns the framework object's type. GetWrappedType below returns this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return (Type)_PeerSecuritySettings.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held framework object itself rather than a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _PeerSecuritySettings;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerSecuritySettings);
        }

        /// <summary>
        /// Gives the same result as the ClrObject conversion operator applied to this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerSecuritySettings);
        }
    }
}
