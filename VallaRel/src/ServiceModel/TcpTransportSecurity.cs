/*
 * Exposes a System.ServiceModel.TcpTransportSecurity through a wrapper with DispId-numbered
 * members for late-bound callers. It forwards the credential type, protection level and extended
 * protection policy to the one object set at construction. Implicit operators convert to and from
 * the framework type and ClrObject, mapping null to null. It keeps no cached ClrObject and calls
 * no generic methods, so every member works on the field directly.
 */
namespace VallaRel.ServiceModel
{
    public class TcpTransportSecurity : IClrObject
    {
        /// <summary>
        /// Set only by a constructor and dereferenced with no null check by every member.
        /// </summary>
        private System.ServiceModel.TcpTransportSecurity _TcpTransportSecurity;
        /// <summary>
        /// Stores the given object without copying it, so setters on this wrapper change that
        /// shared framework object.
        /// </summary>
        public TcpTransportSecurity(System.ServiceModel.TcpTransportSecurity tcpTransportSecurity) { _TcpTransportSecurity = tcpTransportSecurity; }

        public TcpTransportSecurity() { _TcpTransportSecurity = new System.ServiceModel.TcpTransportSecurity(); }

        public static implicit operator TcpTransportSecurity(System.ServiceModel.TcpTransportSecurity tcpTransportSecurity) 
        { if(tcpTransportSecurity != null) return new TcpTransportSecurity(tcpTransportSecurity); return null; }

        public static implicit operator System.ServiceModel.TcpTransportSecurity(TcpTransportSecurity tcpTransportSecurity) 
        { if(tcpTransportSecurity != null) return tcpTransportSecurity._TcpTransportSecurity; return null; }

        /// <summary>
        /// Each conversion builds a new wrapper; the cast throws InvalidCastException when the
        /// unwrapped object is not a TcpTransportSecurity.
        /// </summary>
        public static implicit operator TcpTransportSecurity(ClrObject rObject) 
        { if(rObject != (ClrObject)null) return new TcpTransportSecurity((System.ServiceModel.TcpTransportSecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }

        public static implicit operator ClrObject(TcpTransportSecurity tcpTransportSecurity) 
        { if(tcpTransportSecurity != null) return VallaRel.Common.ClrUtils.AsClrObject(tcpTransportSecurity._TcpTransportSecurity); return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.TcpClientCredentialType ClientCredentialType 
        { get { return _TcpTransportSecurity.ClientCredentialType; } set { _TcpTransportSecurity.ClientCredentialType = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Net.Security.ProtectionLevel ProtectionLevel 
        { get { return _TcpTransportSecurity.ProtectionLevel; } set { _TcpTransportSecurity.ProtectionLevel = value; } }

        /// <summary>
        /// The getter double-casts: first it restates the framework policy type, then converts to
        /// the VallaRel type. The setter casts back to the framework type before assigning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy ExtendedProtectionPolicy 
        { get { return (VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)(System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)_TcpTransportSecurity.ExtendedProtectionPolicy; } set { _TcpTransportSecurity.ExtendedProtectionPolicy = (System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)value; } }

        [System.Runtime.InteropServices.DispId(3)]
        public bool ShouldSerializeExtendedProtectionPolicy() 
        { return _TcpTransportSecurity.ShouldSerializeExtendedProtectionPolicy(); }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString() 
        { return _TcpTransportSecurity.ToString(); }

        /// <summary>
        /// Compares the wrapped object with the argument after UnwrapObject; GetHashCode forwards
        /// to the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        { return _TcpTransportSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        { return _TcpTransportSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        { return _TcpTransportSecurity.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped object's runtime type. GetWrappedType
            // casts this to object to get the wrapper's own type instead.
            return (Type)((object)_TcpTransportSecurity).GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)((object)this).GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.Object Unwrap()
        {
            return _TcpTransportSecurity;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TcpTransportSecurity);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TcpTransportSecurity);
        }
    }
}
