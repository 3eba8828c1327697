/*
 * Wraps the Visual Basic application-services WebUser for the ClrObject interop layer and COM late
 * binding, forwarding each member to one held inner instance. In that library WebUser derives from
 * User, so this wrapper can be built from a User wrapper and can be viewed as one through AsUser.
 * Implicit operators convert between the wrapper, the inner type and ClrObject, mapping null to
 * null. The principal is wrapped on reads and unwrapped on writes, as in the User wrapper.
 */
using System;
using VallaRel.Common;
using _WebUser = Microsoft.VisualBasic.ApplicationServices.WebUser;
using VallaRel.Security.Principal;
using Microsoft.VisualBasic.ApplicationServices;

namespace VallaRel.VisualBasic.ApplicationServices
{
    public class WebUser : IClrObject
    {
        private _WebUser _WebUser;

        public WebUser(_WebUser webUser)
        {
            this._WebUser = webUser;
        }

        public WebUser()
        {
            // Creates a fresh inner WebUser so the field is never left null after this
            // constructor.
            this._WebUser = new _WebUser();
        }

        /// <summary>
        /// Unwraps the User wrapper to the inner WebUser and reuses it, so both wrappers share one
        /// inner object. If the User does not hold a WebUser, the conversion fails.
        /// </summary>
        public WebUser(User user): this(user.UnWrap<_WebUser>())
        {
        }

        public static implicit operator WebUser(_WebUser webUser)
        {
            return webUser != null ? new WebUser(webUser) : (WebUser) null;
        }

        public static implicit operator _WebUser(WebUser webUser)
        {
            return webUser == null ? (_WebUser) null : webUser._WebUser;
        }

        public static implicit operator WebUser(ClrObject rObject)
        {
            // A non-null ClrObject that does not unwrap to the inner WebUser type makes this cast
            // throw InvalidCastException.
            return rObject != null ? new WebUser((_WebUser) ClrUtils.UnwrapObject(rObject)) : (WebUser) null;
        }

        public static implicit operator ClrObject(WebUser webUser)
        {
            return webUser != null ? webUser._WebUser.AsClrObject() : (ClrObject) null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return this._WebUser.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IPrincipal CurrentPrincipal
        {
            get
            {
                // In the Visual Basic library a WebUser's principal is the current HTTP context's
                // user rather than the thread principal.
                return this._WebUser.CurrentPrincipal.Wrap<IPrincipal>();
            }
            set
            {
                // The value is unwrapped to the system interface before it is stored, so the inner
                // object never holds a wrapper.
                this._WebUser.CurrentPrincipal = value.UnWrap<System.Security.Principal.IPrincipal>();
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsAuthenticated
        {
            get
            {
                return this._WebUser.IsAuthenticated;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void InitializeWithWindowsUser()
        {
            this._WebUser.InitializeWithWindowsUser();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsInRole(string role)
        {
            return this._WebUser.IsInRole(role);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsInRole(BuiltInRole role)
        {
            return this._WebUser.IsInRole(role);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._WebUser.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so the inner WebUser's Equals makes the comparison.
            return this._WebUser.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._WebUser.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._WebUser.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public User AsUser()
        {
            // Wraps the same inner object as a User wrapper, so any change made through either
            // wrapper is visible through the other.
            return this._WebUser.Wrap<User>();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return this._WebUser.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // Gives the wrapper's own type, whereas GetType above gives the inner object's type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._WebUser;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return this._WebUser.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return this._WebUser.AsClrObject();
        }
    }
}
