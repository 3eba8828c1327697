/*
 * Hands late-bound callers one System.Net.EndpointPermission through read-only Hostname, Transport
 * and Port members that read the stored instance on every call. Implicit operators convert between
 * the wrapper, the framework type and ClrObject, and the remaining members pass equality, hashing,
 * text and type queries to the inner object. Unlike the download and DNS wrappers, it has no
 * constructor from a base-type wrapper and no As conversions. DispId numbers fix the member order.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    /// <summary>
    /// Wraps one System.Net.EndpointPermission and exposes only its read-only host, transport and
    /// port.
    /// </summary>
    public class EndpointPermission : IClrObject
    {
        /// <summary>
        /// The one piece of state; set by the constructor and never replaced.
        /// </summary>
        private System.Net.EndpointPermission _EndpointPermission;

        /// <summary>
        /// Stores the reference with no null check, so a wrapper built over null throws
        /// NullReferenceException from any member.
        /// </summary>
        public EndpointPermission(global::System.Net.EndpointPermission endpointPermission)
        {
            _EndpointPermission = endpointPermission;
        }

        /// <summary>
        /// Null stays null through every conversion instead of becoming an empty wrapper.
        /// </summary>
        public static implicit operator EndpointPermission(global::System.Net.EndpointPermission endpointPermission)
        {
            if (endpointPermission != null)
            {
                return new EndpointPermission(endpointPermission);
            }

            return null;
        }

        public static implicit operator global::System.Net.EndpointPermission(EndpointPermission endpointPermission)
        {
            if (endpointPermission != null)
            {
                // Returns the stored instance itself, so wrapping and then unwrapping gives back
                // the same object.
                return endpointPermission._EndpointPermission;
            }

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds a different type.
        /// </summary>
        public static implicit operator EndpointPermission(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EndpointPermission((global::System.Net.EndpointPermission)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(EndpointPermission endpointPermission)
        {
            if (endpointPermission != null)
            {
                // Wraps the inner framework object, not this wrapper, so the ClrObject unwraps to
                // System.Net.EndpointPermission.
                return VallaRel.Common.ClrUtils.AsClrObject(endpointPermission._EndpointPermission);
            }

            return null;
        }



        #region EndpointPermission
        [DispId(0)]
        public System.String Hostname
        {
            get
            {
                return _EndpointPermission.Hostname;
            }
        }

        /// <summary>
        /// A TransportType value such as Tcp, Udp or All, read from the inner permission.
        /// </summary>
        [DispId(1)]
        public global::System.Net.TransportType Transport
        {
            get
            {
                return _EndpointPermission.Transport;
            }
        }

        [DispId(2)]
        public global::System.Int32 Port
        {
            get
            {
                // May hold SocketPermission.AllPorts instead of a single port number.
                return _EndpointPermission.Port;
            }
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so a wrapper and the raw endpoint compare equal; the hash
            // follows the same inner object.
            return _EndpointPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Picked at compile time for ClrObject arguments; it unwraps them just as the object
        /// overload does.
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _EndpointPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _EndpointPermission.GetHashCode();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _EndpointPermission.ToString();
        }

        /// <summary>
        /// Hides object.GetType, so only callers typed as this class get the framework type as
        /// VallaRel.Type; through object the wrapper's own type comes back.
        /// </summary>
        [DispId(7)]
        public VallaRel.Type GetType()
        {
            return (global::System.Type)_EndpointPermission.GetType();
        }

        [DispId(8)]
        public System.Type GetWrappedType()
        {
            // Returns this wrapper's own type, the reverse of GetType above.
            return (global::System.Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _EndpointPermission;
        }

        /// <summary>
        /// Passes the inner object to ClrUtils.AsPointer, not this wrapper.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EndpointPermission);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EndpointPermission);
        }
        #endregion
    }
}
