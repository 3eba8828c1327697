/*
 * Holds one System.Net.Authorization, the value an authentication module returns for a challenge,
 * and exposes its message, completion, realm and connection-group data through dispatch-numbered
 * members. Instances come from the three constructors that build a new library object, from
 * wrapping an existing one, or from the implicit operators. Those operators map between the raw
 * type, this wrapper and ClrObject, with null mapping to null in each direction.
 * AuthenticationManagerHelper and IAuthenticationModule return this type through those operators.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Globalization;

namespace VallaRel.Net {
    public class Authorization : IClrObject
    {
        private System.Net.Authorization _Authorization;
        
        public Authorization(System.Net.Authorization authorization)
        {
            _Authorization = authorization;
        }
        /// <summary>
        /// The token becomes Message.
        /// </summary>
        public Authorization(string token)
        {
            _Authorization = new System.Net.Authorization(token);
        }
        /// <summary>
        /// The finished argument becomes Complete; false marks an exchange that still expects
        /// further challenges.
        /// </summary>
        public Authorization(string token, bool finished)
        {
            _Authorization = new System.Net.Authorization(token, finished);
        }
        /// <summary>
        /// The connection group id is readable afterwards only through the read-only
        /// ConnectionGroupId; token and finished map as in the shorter constructors.
        /// </summary>
        public Authorization(string token, bool finished, string connectionGroupId)
        {
            _Authorization = new System.Net.Authorization(token, finished, connectionGroupId);
        }
        public static implicit operator Authorization(System.Net.Authorization authorization)
        {
            if (authorization != null) return new Authorization(authorization);
            return null;
        }
        public static implicit operator System.Net.Authorization(Authorization authorization)
        {
            if (authorization != null) return authorization._Authorization;
            return null;
        }
        public static implicit operator Authorization(ClrObject rObject)
        {
            // A ClrObject holding anything other than a System.Net.Authorization throws
            // InvalidCastException at this cast.
            if (!(rObject == null)) return new Authorization((System.Net.Authorization)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(Authorization authorization)
        {
            if (authorization != null) return ClrUtils.AsClrObject(authorization._Authorization);
            return null;
        }
        [DispId(0)] public string Message => _Authorization.Message;
        [DispId(1)] public string ConnectionGroupId => _Authorization.ConnectionGroupId;
        [DispId(2)] public bool Complete => _Authorization.Complete;
        /// <summary>
        /// Reads and writes rely on implicit conversion between the library's string array and
        /// StringArray.
        /// </summary>
        [DispId(3)] public StringArray ProtectionRealm { 
            get => _Authorization.ProtectionRealm;
            set => _Authorization.ProtectionRealm = value;
        }
        [DispId(4)] public bool MutuallyAuthenticated { 
            get => _Authorization.MutuallyAuthenticated;
            set => _Authorization.MutuallyAuthenticated = value;
        }
        [DispId(5)] public override string ToString() => _Authorization.ToString();
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner Equals runs, and
        /// GetHashCode also delegates inward. Hash-based collections therefore see this wrapper
        /// with the inner object's equality and hash.
        /// </summary>
        [DispId(6)] public override bool Equals(object obj) => _Authorization.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(7)] public bool Equals(ClrObject obj) => _Authorization.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(8)] public override int GetHashCode() => _Authorization.GetHashCode();
        [DispId(9)] public new Type GetType() => _Authorization.GetType();
        [DispId(10)] public Type GetWrappedType() => base.GetType();
        [DispId(11)] public object Unwrap() => _Authorization;
        [DispId(12)] public IntPtr AsPointer() => ClrUtils.AsPointer(_Authorization);
        [DispId(13)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_Authorization);
    }
}
