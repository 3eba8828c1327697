/*
 * Wraps a System.IdentityModel.Services.SecurityTokenValidatedEventArgs so its claims principal
 * and cancel flag can be read and set through VallaRel types. Construction either takes an
 * existing library object, builds one from a VallaRel ClaimsPrincipal, or takes what
 * ClrUtils.UnWrap returns for a CancelEventArgs. Every path ends in the constructor that fills the
 * one private field. All properties and methods forward to that field. Implicit operators convert
 * to and from the library type and ClrObject, passing null through as null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Security.Claims;

namespace VallaRel.IdentityModel.Services
{
    public class SecurityTokenValidatedEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the wrapped library object, and every member reads or writes through it. It is set
        /// only by the constructor that takes the library type.
        /// </summary>
        private System.IdentityModel.Services.SecurityTokenValidatedEventArgs _SecurityTokenValidatedEventArgs;
        /// <summary>
        /// Accepts null without complaint; members that then dereference the field throw
        /// NullReferenceException.
        /// </summary>
        public SecurityTokenValidatedEventArgs(System.IdentityModel.Services.SecurityTokenValidatedEventArgs securityTokenValidatedEventArgs)
        {
            _SecurityTokenValidatedEventArgs = securityTokenValidatedEventArgs;
        }

        /// <summary>
        /// The VallaRel principal is handed to the library constructor through an implicit
        /// conversion to the library's ClaimsPrincipal type.
        /// </summary>
        public SecurityTokenValidatedEventArgs(VallaRel.Security.Claims.ClaimsPrincipal claimsPrincipal)
            : this(new System.IdentityModel.Services.SecurityTokenValidatedEventArgs(claimsPrincipal)) { }

        /// <summary>
        /// Takes ClrUtils.UnWrap's result for the CancelEventArgs as the held object.
        /// AsCancelEventArgs reverses this direction via ClrUtils.Wrap.
        /// </summary>
        public SecurityTokenValidatedEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) 
            : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.SecurityTokenValidatedEventArgs>(canceleventargs)) { }

        public static implicit operator SecurityTokenValidatedEventArgs(System.IdentityModel.Services.SecurityTokenValidatedEventArgs securityTokenValidatedEventArgs) 
        {
            // Null maps to null here, so a wrapper is never created around a missing library
            // object by this conversion.
            if(securityTokenValidatedEventArgs != null)
            {
                return new SecurityTokenValidatedEventArgs(securityTokenValidatedEventArgs); 
            }

            return null;
        }
        public static implicit operator System.IdentityModel.Services.SecurityTokenValidatedEventArgs(SecurityTokenValidatedEventArgs securityTokenValidatedEventArgs) 
        {
            // Uses a direct reference check so that testing the wrapper for null cannot pull in
            // one of the implicit conversions on this class.
            if (!Object.ReferenceEquals(securityTokenValidatedEventArgs, null))
            {
                return securityTokenValidatedEventArgs._SecurityTokenValidatedEventArgs; 
            }
           
            return null;
        }
        public static implicit operator SecurityTokenValidatedEventArgs(ClrObject rObject) 
        {
            // The null literal is typed as ClrObject so the comparison resolves against that type.
            // A mismatched runtime type from UnwrapObject makes the explicit cast throw
            // InvalidCastException.
            if (rObject != (ClrObject)null) 
            {
                return new SecurityTokenValidatedEventArgs((System.IdentityModel.Services.SecurityTokenValidatedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(SecurityTokenValidatedEventArgs securityTokenValidatedEventArgs) 
        {
            if (!Object.ReferenceEquals(securityTokenValidatedEventArgs, null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(securityTokenValidatedEventArgs._SecurityTokenValidatedEventArgs);
            }

            return null;
        }

            /// <summary>
            /// Both accessors go straight to the held object. A principal assigned here replaces
            /// the one on the shared library instance.
            /// </summary>
            [DispId(0)]
            public VallaRel.Security.Claims.ClaimsPrincipal ClaimsPrincipal
            {
                get 
                { 
                    return _SecurityTokenValidatedEventArgs.ClaimsPrincipal; 
                }
                set 
                { 
                    _SecurityTokenValidatedEventArgs.ClaimsPrincipal = value; 
                }
            }
            
            /// <summary>
            /// Writes land on the held library object, so whoever raised the event with that
            /// instance observes the change.
            /// </summary>
            [DispId(1)]
            public bool Cancel
            {
                get 
                { 
                    return _SecurityTokenValidatedEventArgs.Cancel; 
                }
                set 
                {
                    _SecurityTokenValidatedEventArgs.Cancel = value; 
                }
            }

            [DispId(2)]
            public override string ToString()
            {
                return _SecurityTokenValidatedEventArgs.ToString();
            }
            
            [DispId(3)]
            public override bool Equals(object obj)
            {
                // Compares the held object with ClrUtils.UnwrapObject's result for the argument.
                // This keeps equality and GetHashCode tied to the held object.
                return _SecurityTokenValidatedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(4)]
            public bool Equals(ClrObject obj)
            {
                return _SecurityTokenValidatedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(5)]
            public override int GetHashCode()
            {
                return _SecurityTokenValidatedEventArgs.GetHashCode();
            }

            [DispId(6)]
            public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_SecurityTokenValidatedEventArgs);
            }

            /// <summary>
            /// Declared without override, so it hides object.GetType. It answers with the held
            /// object's runtime type only when called through this class's static type.
            /// </summary>
            [DispId(7)]
            public Type GetType()
            {
                return _SecurityTokenValidatedEventArgs.GetType();
            }

            /// <summary>
            /// base.GetType() is object.GetType, so the result is the wrapper's own class, not the
            /// library type.
            /// </summary>
            [DispId(8)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }

            [DispId(9)]
            public object Unwrap()
            {
                // Hands back the stored reference unchanged, identical to what the implicit
                // conversion to the library type returns.
                return _SecurityTokenValidatedEventArgs;
            }

            [DispId(10)]
            public IntPtr AsPointer()
            {
                // The held library object, not this wrapper, is what ClrUtils.AsPointer receives.
                return VallaRel.Common.ClrUtils.AsPointer(_SecurityTokenValidatedEventArgs);
            }

            [DispId(11)]
            public ClrObject AsClrObject()
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_SecurityTokenValidatedEventArgs);
            }

    }
}
