/*
 * Wraps a System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs so its session token
 * and cookie-writing flag can be read and changed through VallaRel types. The constructors take an
 * existing library object, build one from a VallaRel SessionSecurityToken, or use
 * ClrUtils.UnWrap's result for an EventArgs. Each path stores the result in the single private
 * field. Every member forwards to that field, so setting a property changes the shared library
 * instance. The implicit conversions pass null through as null, and converting back to the library
 * type returns the stored reference.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Services
{
    public class SessionSecurityTokenCreatedEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped library event-args object. It is written once by the constructor below and
        /// read by every member.
        /// </summary>
        private System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs _SessionSecurityTokenCreatedEventArgs;
        /// <summary>
        /// No null check is made. With null, members that dereference the field throw
        /// NullReferenceException, while Unwrap returns null.
        /// </summary>
        public SessionSecurityTokenCreatedEventArgs(System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs sessionSecurityTokenCreatedEventArgs)
        {
            _SessionSecurityTokenCreatedEventArgs = sessionSecurityTokenCreatedEventArgs;
        }
        /// <summary>
        /// The VallaRel session token reaches the library constructor through an implicit
        /// conversion to the library's SessionSecurityToken.
        /// </summary>
        public SessionSecurityTokenCreatedEventArgs(VallaRel.IdentityModel.Tokens.SessionSecurityToken sessionToken)
            : this(new System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs(sessionToken)) { }

        /// <summary>
        /// Uses ClrUtils.UnWrap's result for the EventArgs as the held object. AsEventArgs is the
        /// reverse path through ClrUtils.Wrap.
        /// </summary>
        public SessionSecurityTokenCreatedEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs>(eventargs)) { }

        public static implicit operator SessionSecurityTokenCreatedEventArgs(System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs sessionSecurityTokenCreatedEventArgs) 
        {
            // Null in gives null out, so no wrapper around a null library object comes from this
            // conversion.
            if(sessionSecurityTokenCreatedEventArgs != null)
            {
                return new SessionSecurityTokenCreatedEventArgs(sessionSecurityTokenCreatedEventArgs); 
            }

            return null;
        }
        public static implicit operator System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs(SessionSecurityTokenCreatedEventArgs sessionSecurityTokenCreatedEventArgs) 
        {
            // A direct reference comparison keeps the null test from invoking this class's own
            // implicit conversions.
            if (!Object.ReferenceEquals(sessionSecurityTokenCreatedEventArgs, null))
            {
                return sessionSecurityTokenCreatedEventArgs._SessionSecurityTokenCreatedEventArgs; 
            }
           
            return null;
        }
        public static implicit operator SessionSecurityTokenCreatedEventArgs(ClrObject rObject) 
        {
            // Typing null as ClrObject makes the comparison resolve against ClrObject. The
            // explicit cast throws InvalidCastException if UnwrapObject returns another runtime
            // type.
            if (rObject != (ClrObject)null) 
            {
                return new SessionSecurityTokenCreatedEventArgs((System.IdentityModel.Services.SessionSecurityTokenCreatedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(SessionSecurityTokenCreatedEventArgs sessionSecurityTokenCreatedEventArgs) 
        {
            if (!Object.ReferenceEquals(sessionSecurityTokenCreatedEventArgs, null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(sessionSecurityTokenCreatedEventArgs._SessionSecurityTokenCreatedEventArgs);
            }

            return null;
        }
    
            /// <summary>
            /// DispIds start at 0 and follow declaration order. Both accessors convert between
            /// VallaRel and library session token types.
            /// </summary>
            [DispId(0)]
            public VallaRel.IdentityModel.Tokens.SessionSecurityToken SessionToken
            {
                get 
                { 
                    return _SessionSecurityTokenCreatedEventArgs.SessionToken; 
                }
                set 
                { 
                    _SessionSecurityTokenCreatedEventArgs.SessionToken = value; 
                }
            }

            /// <summary>
            /// The setter writes to the held library object, so the code that raised the event
            /// reads back whatever was set here.
            /// </summary>
            [DispId(1)]
            public bool WriteSessionCookie
            {
                get 
                { 
                    return _SessionSecurityTokenCreatedEventArgs.WriteSessionCookie; 
                }
                set 
                { 
                    _SessionSecurityTokenCreatedEventArgs.WriteSessionCookie = value; 
                }
            }

            [DispId(2)]
            public override string ToString()
            {
                return _SessionSecurityTokenCreatedEventArgs.ToString();
            }

            [DispId(3)]
            public override bool Equals(object obj)
            {
                // Equality is delegated to the held object after ClrUtils.UnwrapObject processes
                // the argument. GetHashCode delegates the same way, keeping both tied to the held
                // object.
                return _SessionSecurityTokenCreatedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(4)]
            public bool Equals(ClrObject obj)
            {
                return _SessionSecurityTokenCreatedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(5)]
            public override int GetHashCode()
            {
                return _SessionSecurityTokenCreatedEventArgs.GetHashCode();
            }

            /// <summary>
            /// Returns ClrUtils.Wrap's EventArgs view of the held object, the counterpart of the
            /// EventArgs constructor.
            /// </summary>
            [DispId(6)]
            public EventArgs AsEventArgs()
            {
                return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_SessionSecurityTokenCreatedEventArgs);
            }

            /// <summary>
            /// Hides object.GetType instead of overriding it. Only calls made through this class's
            /// type return the held object's type.
            /// </summary>
            [DispId(7)]
            public Type GetType()
            {
                return _SessionSecurityTokenCreatedEventArgs.GetType();
            }

            /// <summary>
            /// base.GetType() resolves to object.GetType, giving the wrapper's own class rather
            /// than the library type.
            /// </summary>
            [DispId(8)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }

        /// <summary>
        /// Returns the stored reference as is, the same one the implicit conversion to the library
        /// type returns.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _SessionSecurityTokenCreatedEventArgs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SessionSecurityTokenCreatedEventArgs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SessionSecurityTokenCreatedEventArgs);
        }
    }
}
