/*
 * Wraps a framework NTAccount for COM clients. Constructors build it from a domain and account
 * name, a single name, or an unwrapped identity reference, and the implicit operators move between
 * wrapper, framework object and ClrObject. Members forward to the wrapped account, unwrapping
 * ClrObject or wrapper arguments first so comparisons act on framework objects.
 */
using VallaRel.Common;
using System;
using System.Security.Principal;
namespace VallaRel.Security.Principal 
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("23622F96-0D1E-44D2-8125-0E965A1DC335")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IClrObject))]
    public class NTAccount : IClrObject
    {
        private System.Security.Principal.NTAccount _NTAccount;
        public NTAccount(System.Security.Principal.NTAccount nTAccount)
        {
            _NTAccount = nTAccount;
        }
        public NTAccount(string domainName, string accountName)
        {
            _NTAccount = new System.Security.Principal.NTAccount(domainName, accountName);
        }
        public NTAccount(string name)
        {
            _NTAccount = new System.Security.Principal.NTAccount(name);
        }
        /// <summary>
        /// ClrUtils.UnWrap must yield a framework NTAccount from the given identity, which then
        /// goes through the plain wrapping constructor.
        /// </summary>
        public NTAccount(IdentityReference dentityreference) : this(ClrUtils.UnWrap<System.Security.Principal.NTAccount>(dentityreference)) { }
        public static implicit operator NTAccount(System.Security.Principal.NTAccount nTAccount)
        {
            if (nTAccount != null)
                return new NTAccount(nTAccount);
            return null;
        }
        public static implicit operator System.Security.Principal.NTAccount(NTAccount nTAccount)
        {
            if (nTAccount != null)
                return nTAccount._NTAccount;
            return null;
        }
        /// <summary>
        /// The unwrapped object must be a framework NTAccount or the cast throws
        /// InvalidCastException. Null maps to null.
        /// </summary>
        public static implicit operator NTAccount(ClrObject rObject)
        {
            if (rObject != null)
                return new NTAccount((System.Security.Principal.NTAccount)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Wraps the framework account itself, not this wrapper, so unwrapping the resulting
        /// ClrObject gives the NTAccount directly.
        /// </summary>
        public static implicit operator ClrObject(NTAccount nTAccount)
        {
            if (nTAccount != null)
                return ClrUtils.AsClrObject(nTAccount._NTAccount);
            return null;
        }
            [System.Runtime.InteropServices.DispId(0)] public string Value { get { return _NTAccount.Value; } }
            [System.Runtime.InteropServices.DispId(1)]
            public bool IsValidTargetType(Type targetType)
            {
                return _NTAccount.IsValidTargetType((System.Type)targetType);
            }
            /// <summary>
            /// Asks the framework to convert the account to targetType, such as the security
            /// identifier type. A name the system cannot map makes the framework throw
            /// IdentityNotMappedException.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public IdentityReference Translate(Type targetType)
            {
                return (IdentityReference)_NTAccount.Translate((System.Type)targetType);
            }
            /// <summary>
            /// Unwraps o first, so comparing with another wrapper or a ClrObject compares the
            /// underlying framework accounts.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public override bool Equals(object o)
            {
                return _NTAccount.Equals(ClrUtils.UnwrapObject(o));
            }
            [System.Runtime.InteropServices.DispId(4)]
            public bool Equals(ClrObject o)
            {
                return _NTAccount.Equals(ClrUtils.UnwrapObject(o));
            }
            /// <summary>
            /// Forwards to the wrapped account, so hashing agrees with both Equals overloads.
            /// </summary>
            [System.Runtime.InteropServices.DispId(5)]
            public override int GetHashCode()
            {
                return _NTAccount.GetHashCode();
            }
            [System.Runtime.InteropServices.DispId(6)]
            public override string ToString()
            {
                return _NTAccount.ToString();
            }
            [System.Runtime.InteropServices.DispId(7)]
            public IdentityReference AsIdentityReference()
            {
                return ClrUtils.Wrap<IdentityReference>(_NTAccount);
            }
            /// <summary>
            /// Hides object.GetType and reports the framework NTAccount type, while GetWrappedType
            /// gives this wrapper's type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(8)]
            public Type GetType()
            {
                return (Type)_NTAccount.GetType();
            }
            [System.Runtime.InteropServices.DispId(9)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }
            [System.Runtime.InteropServices.DispId(10)]
            public object Unwrap()
            {
                return _NTAccount;
            }
            [System.Runtime.InteropServices.DispId(11)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_NTAccount);
            }
            [System.Runtime.InteropServices.DispId(12)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_NTAccount);
            }
    }
}
