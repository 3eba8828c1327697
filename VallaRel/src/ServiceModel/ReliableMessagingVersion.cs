/*
 * Wraps a framework ReliableMessagingVersion, keeping one inner instance and forwarding ToString,
 * equality and hashing to it. Four implicit conversions between the wrapper, the framework type
 * and ClrObject each turn null into null. A separate helper class exposes the framework's static
 * version values as instance properties. Each read converts a value through the implicit operator,
 * which builds a new wrapper every time.
 */
using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    public class ReliableMessagingVersion : IClrObject
    {
        /// <summary>
        /// Only the constructor assigns this. Members use it without a null check.
        /// </summary>
        System.ServiceModel.ReliableMessagingVersion _ReliableMessagingVersion;

        public ReliableMessagingVersion (System.ServiceModel.ReliableMessagingVersion reliableMessagingVersion)
        {
            _ReliableMessagingVersion = reliableMessagingVersion;
        }

        public static implicit operator ReliableMessagingVersion (System.ServiceModel.ReliableMessagingVersion reliableMessagingVersion)
        {
            if (null != reliableMessagingVersion)
            {
                return new VallaRel.ServiceModel.ReliableMessagingVersion (reliableMessagingVersion);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.ReliableMessagingVersion (ReliableMessagingVersion reliableMessagingVersion)
        {
            if (null != reliableMessagingVersion)
            {
                return reliableMessagingVersion._ReliableMessagingVersion;
            }
            return null;
        }

        public static implicit operator ReliableMessagingVersion(ClrObject rObject)
        {
            if (null != rObject)
            {
                // The unwrapped object is cast to the framework type. Anything else throws
                // InvalidCastException.
                return new VallaRel.ServiceModel.ReliableMessagingVersion((System.ServiceModel.ReliableMessagingVersion)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ReliableMessagingVersion reliableMessagingVersion)
        {
            if (null != reliableMessagingVersion)
            {
                return ClrUtils.AsClrObject(reliableMessagingVersion._ReliableMessagingVersion);
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs run 0 to 8 here. Late-bound callers may bind by number, so keep them
        /// stable.
        /// </summary>
        [DispId( 0 )]
        public override string ToString()
        {
            return _ReliableMessagingVersion.ToString();
        }
        [DispId( 1 )]
        public override bool Equals(object obj)
        {
            // Two reads of the same helper property give two distinct wrappers, so == between them
            // is false. Equals hands the comparison to the inner object instead.
            return _ReliableMessagingVersion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _ReliableMessagingVersion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId( 3 )]
        public override int GetHashCode()
        {
            return _ReliableMessagingVersion.GetHashCode();
        }

        [DispId( 4 )]
        public new Type GetType()
        {
            return _ReliableMessagingVersion.GetType();
        }

        [DispId( 5 )]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding method, returning this wrapper's
            // class.
            return (Type)base.GetType();
        }

        [DispId( 6 )]
        public object Unwrap()
        {
            return _ReliableMessagingVersion;
        }

        [DispId( 7 )]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReliableMessagingVersion);
        }
        [DispId( 8 )]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReliableMessagingVersion);
        }
    }

    /// <summary>
    /// Stateless, with only the compiler-supplied parameterless constructor. A caller creates one
    /// just to read the three versions.
    /// </summary>
    public class ReliableMessagingVersionHelper
    {
        [DispId( 0 )]
        public VallaRel.ServiceModel.ReliableMessagingVersion Default
        {
            get
            {
                // The implicit operator wraps the static framework value in a new wrapper on every
                // read.
                return System.ServiceModel.ReliableMessagingVersion.Default;
            }
        }

        [DispId( 1 )]
        public VallaRel.ServiceModel.ReliableMessagingVersion WSReliableMessaging11
        {
            get
            {
                return System.ServiceModel.ReliableMessagingVersion.WSReliableMessaging11;
            }
        }

        [DispId( 2 )]
        public VallaRel.ServiceModel.ReliableMessagingVersion WSReliableMessagingFebruary2005
        {
            get
            {
                return System.ServiceModel.ReliableMessagingVersion.WSReliableMessagingFebruary2005;
            }
        }
    }
}
