/*
 * Wraps a framework UserNamePasswordValidator in a single held reference and forwards every member
 * to it. Implicit operators convert between the wrapper, the framework type and ClrObject. Each
 * turns null into null and otherwise builds a fresh wrapper, so two conversions of one validator
 * give two distinct wrapper objects that compare only through the delegated Equals.
 */
using System;
using System.IdentityModel.Selectors;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    public class UserNamePasswordValidator : IClrObject
    {
        /// <summary>
        /// This is the wrapper's only state, and every member reads through it, so nothing is
        /// copied or cached here.
        /// </summary>
        private System.IdentityModel.Selectors.UserNamePasswordValidator _UserNamePasswordValidator;

        /// <summary>
        /// There is no null check, so direct construction with null gives a wrapper whose Validate,
        /// ToString, Equals and GetHashCode throw NullReferenceException.
        /// </summary>
        public UserNamePasswordValidator(System.IdentityModel.Selectors.UserNamePasswordValidator userNamePasswordValidator) => _UserNamePasswordValidator = userNamePasswordValidator;

        public static implicit operator UserNamePasswordValidator(System.IdentityModel.Selectors.UserNamePasswordValidator userNamePasswordValidator)
        { if (userNamePasswordValidator != null) return new UserNamePasswordValidator(userNamePasswordValidator); return null; }

        public static implicit operator System.IdentityModel.Selectors.UserNamePasswordValidator(UserNamePasswordValidator userNamePasswordValidator)
        { if (userNamePasswordValidator != null) return userNamePasswordValidator._UserNamePasswordValidator; return null; }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped value is not a
        /// framework validator.
        /// </summary>
        public static implicit operator UserNamePasswordValidator(ClrObject rObject)
        { if (rObject != null) return new UserNamePasswordValidator((System.IdentityModel.Selectors.UserNamePasswordValidator)rObject.UnwrapObject()); return null; }

        public static implicit operator ClrObject(UserNamePasswordValidator userNamePasswordValidator)
        { if (userNamePasswordValidator != null) return userNamePasswordValidator._UserNamePasswordValidator.AsClrObject(); return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public void Validate(string userName, string password) => _UserNamePasswordValidator.Validate(userName, password);

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString() => _UserNamePasswordValidator.ToString();

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) => _UserNamePasswordValidator.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) => _UserNamePasswordValidator.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() => _UserNamePasswordValidator.GetHashCode();

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType() => (Type)_UserNamePasswordValidator.GetType();

        /// <summary>
        /// base.GetType() runs on this wrapper, so this returns the wrapper's own class, while
        /// GetType above returns the wrapped validator's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType() => (Type)base.GetType();

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap() => _UserNamePasswordValidator;

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.IntPtr AsPointer() => _UserNamePasswordValidator.AsPointer();

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject() => _UserNamePasswordValidator.AsClrObject();
    }
}
