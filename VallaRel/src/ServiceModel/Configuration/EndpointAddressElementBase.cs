/*
 * Wraps a System.ServiceModel EndpointAddressElementBase; because the field, constructor and casts
 * are typed to that base, instances of classes derived from it pass through too. Implicit
 * conversions link the raw element, this wrapper and ClrObject, with null mapping to null, and
 * DispId 0 to 4 forward to the held element.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel.Configuration.EndpointAddressElementBase; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class EndpointAddressElementBase : IClrObject
    {
        /// <summary>
        /// Can reference any subclass instance; GetType and ToString report that runtime object,
        /// not this declared base.
        /// </summary>
        private System.ServiceModel.Configuration.EndpointAddressElementBase _EndpointAddressElementBase;

        public EndpointAddressElementBase(System.ServiceModel.Configuration.EndpointAddressElementBase endpointAddressElementBase)
        {
            _EndpointAddressElementBase = endpointAddressElementBase;
        }

        /// <summary>
        /// Builds a new wrapper per call, and the wrapper keeps the subclass instance exactly as
        /// given.
        /// </summary>
        public static implicit operator EndpointAddressElementBase(System.ServiceModel.Configuration.EndpointAddressElementBase endpointAddressElementBase)
        {
            if (endpointAddressElementBase != null)
                return new EndpointAddressElementBase(endpointAddressElementBase);
            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.EndpointAddressElementBase(EndpointAddressElementBase endpointAddressElementBase)
        {
            if (endpointAddressElementBase != null)
                return endpointAddressElementBase._EndpointAddressElementBase;
            return null;
        }

        /// <summary>
        /// The cast succeeds for any object derived from EndpointAddressElementBase and throws
        /// InvalidCastException for others.
        /// </summary>
        public static implicit operator EndpointAddressElementBase(ClrObject rObject)
        {
            if (rObject != null)
                return new EndpointAddressElementBase((System.ServiceModel.Configuration.EndpointAddressElementBase)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null gives null; otherwise ClrUtils.AsClrObject packs the held element, not this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(EndpointAddressElementBase endpointAddressElementBase)
        {
            if (endpointAddressElementBase != null)
                return ClrUtils.AsClrObject(endpointAddressElementBase._EndpointAddressElementBase);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _EndpointAddressElementBase.ToString();
        }

        /// <summary>
        /// With a subclass held, the returned type names that subclass; the System.Type result
        /// becomes VallaRel.Type by conversion.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _EndpointAddressElementBase.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _EndpointAddressElementBase;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EndpointAddressElementBase);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EndpointAddressElementBase);
        }
    }
}
