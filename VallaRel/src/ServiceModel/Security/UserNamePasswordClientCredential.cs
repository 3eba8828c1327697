/*
 * Wraps a framework UserNamePasswordClientCredential and exposes its user name and password for
 * reading and writing, alongside the usual object members and ClrObject conversions. The wrapper
 * keeps only the reference it was given, so assignments land directly on that framework credential
 * and are visible to anything else holding it. Conversions to and from the framework type and
 * ClrObject return null for null and otherwise wrap or unwrap without copying.
 */
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    public class UserNamePasswordClientCredential : IClrObject
    {
        /// <summary>
        /// This is set only by the constructor, and both Unwrap and the conversion to the framework
        /// type return this exact reference.
        /// </summary>
        private System.ServiceModel.Security.UserNamePasswordClientCredential _UserNamePasswordClientCredential;

        public UserNamePasswordClientCredential(System.ServiceModel.Security.UserNamePasswordClientCredential userNamePasswordClientCredential) => _UserNamePasswordClientCredential = userNamePasswordClientCredential;

        public static implicit operator UserNamePasswordClientCredential(System.ServiceModel.Security.UserNamePasswordClientCredential userNamePasswordClientCredential)
        { if (userNamePasswordClientCredential != null) return new UserNamePasswordClientCredential(userNamePasswordClientCredential); return null; }

        public static implicit operator System.ServiceModel.Security.UserNamePasswordClientCredential(UserNamePasswordClientCredential userNamePasswordClientCredential)
        { if (userNamePasswordClientCredential != null) return userNamePasswordClientCredential._UserNamePasswordClientCredential; return null; }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped value is not a framework client
        /// credential.
        /// </summary>
        public static implicit operator UserNamePasswordClientCredential(ClrObject rObject)
        { if (rObject != null) return new UserNamePasswordClientCredential((System.ServiceModel.Security.UserNamePasswordClientCredential)rObject.UnwrapObject()); return null; }

        public static implicit operator ClrObject(UserNamePasswordClientCredential userNamePasswordClientCredential)
        { if (userNamePasswordClientCredential != null) return userNamePasswordClientCredential._UserNamePasswordClientCredential.AsClrObject(); return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public string UserName
        {
            get => _UserNamePasswordClientCredential.UserName;
            // The value is stored as given, so whatever the framework setter does with null or
            // empty strings applies unchanged.
            set => _UserNamePasswordClientCredential.UserName = value;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Password
        {
            // This reads from the wrapped credential on every access, and the wrapper never keeps
            // its own copy of the password.
            get => _UserNamePasswordClientCredential.Password;
            set => _UserNamePasswordClientCredential.Password = value;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString() => _UserNamePasswordClientCredential.ToString();

        /// <summary>
        /// The argument goes through UnwrapObject before the wrapped credential's own Equals
        /// compares against it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) => _UserNamePasswordClientCredential.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj) => _UserNamePasswordClientCredential.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() => _UserNamePasswordClientCredential.GetHashCode();

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType() => (Type)_UserNamePasswordClientCredential.GetType();

        /// <summary>
        /// base.GetType() runs on the wrapper, so this returns the wrapper class rather than the
        /// credential's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() => (Type)base.GetType();

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap() => _UserNamePasswordClientCredential;

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer() => _UserNamePasswordClientCredential.AsPointer();

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() => _UserNamePasswordClientCredential.AsClrObject();
    }
}
