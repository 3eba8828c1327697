/*
 * Wraps a System.IdentityModel.Services.SecurityTokenReceivedEventArgs in a VallaRel type that
 * exposes its token, sign-in context and cancel flag. It also converts to and from the library
 * type and ClrObject. Every constructor funnels into the one that stores the library object in the
 * single private field. Every member then reads or writes through that field, so the wrapper holds
 * no state of its own and changes made through it land on the shared library instance. The
 * implicit operators map null to null in both directions, and Unwrap and the library-type
 * conversion hand back the very same stored reference.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Security.Principal;

namespace VallaRel.IdentityModel.Services
{
    public class SecurityTokenReceivedEventArgs : IClrObject
    {
        /// <summary>
        /// The only state the wrapper has: the library object that all members forward to. It is
        /// assigned only in the constructor below and is never replaced afterwards.
        /// </summary>
        private System.IdentityModel.Services.SecurityTokenReceivedEventArgs _SecurityTokenReceivedEventArgs;
        /// <summary>
        /// Stores the reference as given, with no null check. If it is null, every member that
        /// dereferences the field throws NullReferenceException, while Unwrap simply returns null.
        /// </summary>
        public SecurityTokenReceivedEventArgs(System.IdentityModel.Services.SecurityTokenReceivedEventArgs securityTokenReceivedEventArgs)
        {
            _SecurityTokenReceivedEventArgs = securityTokenReceivedEventArgs;
        }

        /// <summary>
        /// Builds a fresh library event-args object. The VallaRel token reaches the library
        /// constructor through an implicit conversion to the library's own token type.
        /// </summary>
        public SecurityTokenReceivedEventArgs(VallaRel.IdentityModel.Tokens.SecurityToken securityToken)
            : this(new System.IdentityModel.Services.SecurityTokenReceivedEventArgs(securityToken)) { }

        public SecurityTokenReceivedEventArgs(VallaRel.IdentityModel.Tokens.SecurityToken securityToken, string signInContext)
            : this(new System.IdentityModel.Services.SecurityTokenReceivedEventArgs(securityToken, signInContext)) { }

        /// <summary>
        /// Uses whatever ClrUtils.UnWrap returns for the given CancelEventArgs as the held object.
        /// AsCancelEventArgs goes the opposite way through ClrUtils.Wrap.
        /// </summary>
        public SecurityTokenReceivedEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.SecurityTokenReceivedEventArgs>(canceleventargs)) { }

        public static implicit operator SecurityTokenReceivedEventArgs(System.IdentityModel.Services.SecurityTokenReceivedEventArgs securityTokenReceivedEventArgs) 
        {
            // A null library object yields a null wrapper rather than a wrapper around null.
            if(securityTokenReceivedEventArgs != null)
            {
                return new SecurityTokenReceivedEventArgs(securityTokenReceivedEventArgs); 
            }

            return null;
        }
        public static implicit operator System.IdentityModel.Services.SecurityTokenReceivedEventArgs(SecurityTokenReceivedEventArgs securityTokenReceivedEventArgs) 
        {
            // Object.ReferenceEquals compares references directly, so this null test invokes none
            // of the user-defined conversions declared on this class.
            if (!Object.ReferenceEquals(securityTokenReceivedEventArgs, null))
            {
                return securityTokenReceivedEventArgs._SecurityTokenReceivedEventArgs; 
            }
           
            return null;
        }
        public static implicit operator SecurityTokenReceivedEventArgs(ClrObject rObject) 
        {
            // Casting null to ClrObject makes the comparison resolve against ClrObject's operands.
            // The explicit cast below throws InvalidCastException if ClrUtils.UnwrapObject yields
            // an object of another runtime type.
            if (rObject != (ClrObject)null) 
            {
                return new SecurityTokenReceivedEventArgs((System.IdentityModel.Services.SecurityTokenReceivedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(SecurityTokenReceivedEventArgs securityTokenReceivedEventArgs) 
        {
            if (!Object.ReferenceEquals(securityTokenReceivedEventArgs, null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(securityTokenReceivedEventArgs._SecurityTokenReceivedEventArgs);
            }

            return null;
        }
    
            /// <summary>
            /// DispId values run from 0 upward in declaration order and give each member a fixed
            /// COM dispatch identifier. The getter and setter rely on implicit conversions between
            /// the VallaRel and library token types.
            /// </summary>
            [DispId(0)]
            public VallaRel.IdentityModel.Tokens.SecurityToken SecurityToken
            {
                get 
                { 
                    return _SecurityTokenReceivedEventArgs.SecurityToken; 
                }
                set 
                { 
                    _SecurityTokenReceivedEventArgs.SecurityToken = value; 
                }
            }

            /// <summary>
            /// Only a getter is exposed. The value is whatever the held object was built with, for
            /// example the context passed to the two-argument constructor.
            /// </summary>
            [DispId(1)]
            public string SignInContext
            {
                get 
                { 
                    return _SecurityTokenReceivedEventArgs.SignInContext;
                }
            }

            /// <summary>
            /// Setting this writes straight into the held library object, so any other code holding
            /// that same instance sees the new value.
            /// </summary>
            [DispId(2)]
            public bool Cancel
            {
                get 
                { 
                    return _SecurityTokenReceivedEventArgs.Cancel; 
                }
                set 
                {
                    _SecurityTokenReceivedEventArgs.Cancel = value; 
                }
            }

            [DispId(3)]
            public override string ToString()
            {
                return _SecurityTokenReceivedEventArgs.ToString();
            }
            
            [DispId(4)]
            public override bool Equals(object obj)
            {
                // The argument is first passed through ClrUtils.UnwrapObject, and then the held
                // object's own Equals decides. GetHashCode forwards the same way, so both follow
                // the held object.
                return _SecurityTokenReceivedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(5)]
            public bool Equals(ClrObject obj)
            {
                return _SecurityTokenReceivedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(6)]
            public override int GetHashCode()
            {
                return _SecurityTokenReceivedEventArgs.GetHashCode();
            }

            [DispId(7)]
            public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_SecurityTokenReceivedEventArgs);
            }

            /// <summary>
            /// Hides object.GetType rather than overriding it, and reports the held library
            /// object's runtime type. A call made through an object-typed reference still reaches
            /// object.GetType and returns the wrapper's type.
            /// </summary>
            [DispId(8)]
            public Type GetType()
            {
                return _SecurityTokenReceivedEventArgs.GetType();
            }

            /// <summary>
            /// base.GetType() resolves to object.GetType here, so this returns the wrapper class's
            /// own runtime type, the reverse of GetType above.
            /// </summary>
            [DispId(9)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }

            /// <summary>
            /// Returns the stored reference itself, the same one the implicit conversion to the
            /// library type yields.
            /// </summary>
            [DispId(10)]
            public object Unwrap()
            {
                return _SecurityTokenReceivedEventArgs;
            }

            [DispId(11)]
            public IntPtr AsPointer()
            {
                return VallaRel.Common.ClrUtils.AsPointer(_SecurityTokenReceivedEventArgs);
            }

            [DispId(12)]
            public ClrObject AsClrObject()
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_SecurityTokenReceivedEventArgs);
            }

    }
}
