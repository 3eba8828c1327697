/*
 * Wraps one System.Net.AuthenticationManager instance and exposes it through dispatch-numbered
 * (DispId) members, each of which forwards to that single stored instance. Four implicit operators
 * convert between the raw .NET type, this wrapper and ClrObject, and each of them maps null to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Globalization;

namespace VallaRel.Net {
    public class AuthenticationManager : IClrObject
    {
        /// <summary>
        /// Every member reads this field, and the constructor stores it without a null check, so a
        /// wrapper built around null throws NullReferenceException from its first member call.
        /// </summary>
        private System.Net.AuthenticationManager _AuthenticationManager;
        
        public AuthenticationManager(System.Net.AuthenticationManager authenticationManager)
        {
            _AuthenticationManager = authenticationManager;
        }
        public static implicit operator AuthenticationManager(System.Net.AuthenticationManager authenticationManager)
        {
            if (authenticationManager != null) return new AuthenticationManager(authenticationManager);
            return null;
        }
        public static implicit operator System.Net.AuthenticationManager(AuthenticationManager authenticationManager)
        {
            if (authenticationManager != null) return authenticationManager._AuthenticationManager;
            return null;
        }
        /// <summary>
        /// A null ClrObject yields null. Otherwise the unwrapped object is cast, so a ClrObject
        /// holding any other type throws InvalidCastException here rather than at a later call.
        /// </summary>
        public static implicit operator AuthenticationManager(ClrObject rObject)
        {
            if (!(rObject == null)) return new AuthenticationManager((System.Net.AuthenticationManager)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(AuthenticationManager authenticationManager)
        {
            if (authenticationManager != null) return ClrUtils.AsClrObject(authenticationManager._AuthenticationManager);
            return null;
        }
        /// <summary>
        /// DispId values number the members from 0 in declaration order, and a dispatch call with a
        /// given id reaches whichever member carries it, so renumbering changes what callers reach.
        /// </summary>
        [DispId(0)] public override string ToString() => _AuthenticationManager.ToString();
        [DispId(1)] public override bool Equals(object obj) => _AuthenticationManager.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(2)] public bool Equals(ClrObject obj) => _AuthenticationManager.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(3)] public override int GetHashCode() => _AuthenticationManager.GetHashCode();
        /// <summary>
        /// Hides object.GetType to report the inner .NET object's type, while GetWrappedType goes
        /// through base.GetType and so reports this wrapper class itself.
        /// </summary>
        [DispId(4)] public new Type GetType() => _AuthenticationManager.GetType();
        [DispId(5)] public Type GetWrappedType() => base.GetType();
        [DispId(6)] public object Unwrap() => _AuthenticationManager;
        [DispId(7)] public IntPtr AsPointer() => ClrUtils.AsPointer(_AuthenticationManager);
        [DispId(8)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_AuthenticationManager);
    }
}
