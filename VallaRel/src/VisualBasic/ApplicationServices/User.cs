/*
 * Wraps the Visual Basic application-services User object for the ClrObject interop layer and COM
 * late binding, forwarding each member to one held inner instance. Implicit operators convert
 * between the wrapper, the inner type and ClrObject, mapping null to null. The principal is
 * converted in both directions: reads wrap the inner principal into the library's IPrincipal, and
 * writes unwrap the given value back to the system interface.
 */
using System;
using VallaRel.Common;
using VallaRel.Security.Principal;
using Microsoft.VisualBasic.ApplicationServices;
using _User = Microsoft.VisualBasic.ApplicationServices.User;

namespace VallaRel.VisualBasic.ApplicationServices
{
    public class User : IClrObject
    {
        private _User _User;

        public User(_User user)
        {
            this._User = user;
        }

        public User()
        {
            // Creates a fresh inner User instead of leaving the field null, so every member can be
            // called straight away.
            this._User = new _User();
        }

        public static implicit operator User(_User user)
        {
            return user != null ? new User(user) : (User) null;
        }

        public static implicit operator _User(User user)
        {
            return user == null ? (_User) null : user._User;
        }

        public static implicit operator User(ClrObject rObject)
        {
            // A non-null ClrObject that does not unwrap to the inner User type makes this cast
            // throw InvalidCastException.
            return rObject != null ? new User((_User) ClrUtils.UnwrapObject(rObject)) : (User) null;
        }

        public static implicit operator ClrObject(User user)
        {
            return user != null ? user._User.AsClrObject() : (ClrObject) null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return this._User.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IPrincipal CurrentPrincipal
        {
            get
            {
                // Wraps the inner principal each time it is read. The setter below undoes this, so
                // the inner User always holds the system interface type.
                return this._User.CurrentPrincipal.Wrap<IPrincipal>();
            }
            set
            {
                this._User.CurrentPrincipal = value.UnWrap<System.Security.Principal.IPrincipal>();
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsAuthenticated
        {
            get
            {
                return this._User.IsAuthenticated;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void InitializeWithWindowsUser()
        {
            // In the Visual Basic library this sets the current thread's principal from the
            // current Windows identity, which Name, IsAuthenticated and IsInRole then report.
            this._User.InitializeWithWindowsUser();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsInRole(string role)
        {
            return this._User.IsInRole(role);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsInRole(BuiltInRole role)
        {
            // BuiltInRole comes straight from the Visual Basic namespace, so unlike the principal
            // it needs no unwrapping.
            return this._User.IsInRole(role);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._User.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so the inner User's Equals makes the comparison.
            return this._User.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._User.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._User.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            return this._User.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // Gives the wrapper's own type, whereas GetType above gives the inner object's type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return this._User;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return this._User.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return this._User.AsClrObject();
        }
    }
}
