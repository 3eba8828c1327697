/*
 * Wraps a System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs and exposes its
 * session token, its cookie-reissue flag and its cancel flag through VallaRel types. An instance
 * comes from an existing library object, from a VallaRel SessionSecurityToken, or from
 * ClrUtils.UnWrap's result for a CancelEventArgs. All of these end in the constructor that sets
 * the single private field. Every property and method reads or writes through that field, so the
 * wrapper carries no separate state. The implicit operators to and from the library type and
 * ClrObject map null to null.
 */
using System.Runtime.InteropServices;
using System;

using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Services
{
    public class SessionSecurityTokenReceivedEventArgs : IClrObject
    {
        /// <summary>
        /// The held library object that every member forwards to. It is assigned only in the
        /// constructor below.
        /// </summary>
        private System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs _SessionSecurityTokenReceivedEventArgs;
        /// <summary>
        /// Takes the reference unchecked. If it is null, every member that dereferences the field
        /// throws NullReferenceException.
        /// </summary>
        public SessionSecurityTokenReceivedEventArgs(System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs sessionSecurityTokenReceivedEventArgs)
        {
            _SessionSecurityTokenReceivedEventArgs = sessionSecurityTokenReceivedEventArgs;
        }

        /// <summary>
        /// Creates a new library object, converting the VallaRel session token implicitly to the
        /// library type for its constructor.
        /// </summary>
        public SessionSecurityTokenReceivedEventArgs(VallaRel.IdentityModel.Tokens.SessionSecurityToken sessionToken)
            : this(new System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs(sessionToken)) { }

        /// <summary>
        /// Adopts ClrUtils.UnWrap's result for the CancelEventArgs as the held object.
        /// AsCancelEventArgs goes back through ClrUtils.Wrap.
        /// </summary>
        public SessionSecurityTokenReceivedEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs>(canceleventargs)) { }

        public static implicit operator SessionSecurityTokenReceivedEventArgs(System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs sessionSecurityTokenReceivedEventArgs) 
        {
            // Returns null for a null library object instead of wrapping it.
            if(sessionSecurityTokenReceivedEventArgs != null)
            {
                return new SessionSecurityTokenReceivedEventArgs(sessionSecurityTokenReceivedEventArgs); 
            }

            return null;
        }
        public static implicit operator System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs(SessionSecurityTokenReceivedEventArgs sessionSecurityTokenReceivedEventArgs) 
        {
            // Object.ReferenceEquals tests the reference itself, so none of this class's implicit
            // conversions run during the null check.
            if (!Object.ReferenceEquals(sessionSecurityTokenReceivedEventArgs, null))
            {
                return sessionSecurityTokenReceivedEventArgs._SessionSecurityTokenReceivedEventArgs; 
            }
           
            return null;
        }
        public static implicit operator SessionSecurityTokenReceivedEventArgs(ClrObject rObject) 
        {
            // The null literal cast to ClrObject makes the comparison resolve against ClrObject.
            // An unwrapped value of another runtime type makes the explicit cast throw
            // InvalidCastException.
            if (rObject != (ClrObject)null) 
            {
                return new SessionSecurityTokenReceivedEventArgs((System.IdentityModel.Services.SessionSecurityTokenReceivedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(SessionSecurityTokenReceivedEventArgs sessionSecurityTokenReceivedEventArgs) 
        {
            if (!Object.ReferenceEquals(sessionSecurityTokenReceivedEventArgs, null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(sessionSecurityTokenReceivedEventArgs._SessionSecurityTokenReceivedEventArgs);
            }

            return null;
        }
    
            /// <summary>
            /// Dispatch IDs here run from 0 to 12 in declaration order. Replacing the token writes
            /// it into the held library object through an implicit conversion.
            /// </summary>
            [DispId(0)]
            public VallaRel.IdentityModel.Tokens.SessionSecurityToken SessionToken
            {
                get 
                { 
                    return _SessionSecurityTokenReceivedEventArgs.SessionToken; 
                }
                set 
                { 
                    _SessionSecurityTokenReceivedEventArgs.SessionToken = value; 
                }
            }

            /// <summary>
            /// The setter writes straight to the held object, so the code that raised the event can
            /// read the flag back from that same instance.
            /// </summary>
            [DispId(1)]
            public bool ReissueCookie
            {
                get 
                { 
                    return _SessionSecurityTokenReceivedEventArgs.ReissueCookie; 
                }
                set 
                { 
                    _SessionSecurityTokenReceivedEventArgs.ReissueCookie = value; 
                }
            }

            /// <summary>
            /// Forwards to the held object's Cancel, so a value set here is visible on the shared
            /// library instance.
            /// </summary>
            [DispId(2)]
            public bool Cancel
            {
                get 
                { 
                    return _SessionSecurityTokenReceivedEventArgs.Cancel; 
                }
                set 
                {
                    _SessionSecurityTokenReceivedEventArgs.Cancel = value; 
                }
            }

            [DispId(3)]
            public override string ToString()
            {
                return _SessionSecurityTokenReceivedEventArgs.ToString();
            }
            
            [DispId(4)]
            public override bool Equals(object obj)
            {
                // Passes the argument through ClrUtils.UnwrapObject and lets the held object's
                // Equals decide. GetHashCode forwards too, so both follow the held object.
                return _SessionSecurityTokenReceivedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(5)]
            public bool Equals(ClrObject obj)
            {
                return _SessionSecurityTokenReceivedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(6)]
            public override int GetHashCode()
            {
                return _SessionSecurityTokenReceivedEventArgs.GetHashCode();
            }

            /// <summary>
            /// Uses ClrUtils.Wrap to produce the CancelEventArgs view of the held object, pairing
            /// with the CancelEventArgs constructor.
            /// </summary>
            [DispId(7)]
            public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_SessionSecurityTokenReceivedEventArgs);
            }


        /// <summary>
        /// This is a hiding method, not an override. It reports the held object's type only when
        /// reached through this class's static type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _SessionSecurityTokenReceivedEventArgs.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so the wrapper's own class comes back here.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Yields the exact reference stored at construction.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _SessionSecurityTokenReceivedEventArgs;
        }

        /// <summary>
        /// ClrUtils.AsPointer receives the held library object, not the wrapper.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SessionSecurityTokenReceivedEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SessionSecurityTokenReceivedEventArgs);
        }
    }
}
