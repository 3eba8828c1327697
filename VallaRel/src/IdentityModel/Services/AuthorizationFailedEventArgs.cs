/*
 * Wraps a System.IdentityModel.Services.AuthorizationFailedEventArgs so VallaRel code can read and
 * set its RedirectToIdentityProvider flag and treat it as EventArgs. A constructor either adopts
 * an existing library instance or creates a fresh one. Implicit operators convert to and from the
 * raw type and ClrObject, with null mapped to null. The remaining members forward identity,
 * equality and type queries to the stored instance, and DispId attributes fix the late-bound
 * dispatch IDs.
 */
using System;
namespace VallaRel.IdentityModel.Services
{
    public class AuthorizationFailedEventArgs : IClrObject
    {
        private System.IdentityModel.Services.AuthorizationFailedEventArgs _AuthorizationFailedEventArgs;

        public AuthorizationFailedEventArgs(System.IdentityModel.Services.AuthorizationFailedEventArgs authorizationFailedEventArgs)
        {
            // Adopts the argument without a null check, so members that dereference the field
            // throw NullReferenceException if it is null.
            _AuthorizationFailedEventArgs = authorizationFailedEventArgs;
        }

        public AuthorizationFailedEventArgs()
        {
            _AuthorizationFailedEventArgs = new System.IdentityModel.Services.AuthorizationFailedEventArgs();
        }

        /// <summary>
        /// Chains to the adopting constructor with the library object that ClrUtils.UnWrap extracts
        /// from the EventArgs wrapper, so no new event args are created here.
        /// </summary>
        public AuthorizationFailedEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.AuthorizationFailedEventArgs>(eventargs))
        {
        }

        public static implicit operator AuthorizationFailedEventArgs(System.IdentityModel.Services.AuthorizationFailedEventArgs authorizationFailedEventArgs)
        {
            if (authorizationFailedEventArgs != null)
            {
                return new AuthorizationFailedEventArgs(authorizationFailedEventArgs);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Services.AuthorizationFailedEventArgs(AuthorizationFailedEventArgs authorizationFailedEventArgs)
        {
            if (authorizationFailedEventArgs != null)
            {
                return authorizationFailedEventArgs._AuthorizationFailedEventArgs;
            }
            return null;
        }

        public static implicit operator AuthorizationFailedEventArgs(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                // The value extracted by ClrUtils.UnwrapObject must cast to
                // AuthorizationFailedEventArgs. A null ClrObject yields null.
                return new AuthorizationFailedEventArgs((System.IdentityModel.Services.AuthorizationFailedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AuthorizationFailedEventArgs authorizationFailedEventArgs)
        {
            if (authorizationFailedEventArgs != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(authorizationFailedEventArgs._AuthorizationFailedEventArgs);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool RedirectToIdentityProvider
        {
            get
            {
                return _AuthorizationFailedEventArgs.RedirectToIdentityProvider;
            }
            set
            {
                // Changes the stored library object itself, and the wrapper keeps no copy, so code
                // holding the raw event args reads the new value.
                _AuthorizationFailedEventArgs.RedirectToIdentityProvider = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return ((object)_AuthorizationFailedEventArgs).ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is that of the underlying event args.
            return ((object)_AuthorizationFailedEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_AuthorizationFailedEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return ((object)_AuthorizationFailedEventArgs).GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public EventArgs AsEventArgs()
        {
            // Passes the same stored instance to ClrUtils.Wrap to obtain its EventArgs view.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_AuthorizationFailedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return (Type)((object)_AuthorizationFailedEventArgs).GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's runtime type, unlike GetType, which reports the stored
            // event args' type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _AuthorizationFailedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_AuthorizationFailedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AuthorizationFailedEventArgs);
        }
    }
}
