/*
 * Wraps one System.ServiceModel MetadataExchangeClient for callers on the ClrObject side. Implicit
 * conversions go both ways with the raw client and with ClrObject, each returning null for null.
 * The numbered DispId methods answer from the held client and call none of its metadata
 * operations.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.MetadataExchangeClient; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class MetadataExchangeClient : IClrObject
    {
        private System.ServiceModel.Description.MetadataExchangeClient _MetadataExchangeClient;

        /// <summary>
        /// Accepts null without complaint; the null-safe path is the implicit conversion just
        /// below.
        /// </summary>
        public MetadataExchangeClient(System.ServiceModel.Description.MetadataExchangeClient metadataExchangeClient)
        {
            _MetadataExchangeClient = metadataExchangeClient;
        }

        public static implicit operator MetadataExchangeClient(System.ServiceModel.Description.MetadataExchangeClient metadataExchangeClient)
        {
            if (metadataExchangeClient != null)
                return new MetadataExchangeClient(metadataExchangeClient);
            return null;
        }

        public static implicit operator System.ServiceModel.Description.MetadataExchangeClient(MetadataExchangeClient metadataExchangeClient)
        {
            if (metadataExchangeClient != null)
                return metadataExchangeClient._MetadataExchangeClient;
            return null;
        }

        /// <summary>
        /// Unwraps, casts to MetadataExchangeClient and wraps; an object that does not match throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator MetadataExchangeClient(ClrObject rObject)
        {
            if (rObject != null)
                return new MetadataExchangeClient((System.ServiceModel.Description.MetadataExchangeClient)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(MetadataExchangeClient metadataExchangeClient)
        {
            if (metadataExchangeClient != null)
                return ClrUtils.AsClrObject(metadataExchangeClient._MetadataExchangeClient);
            return null;
        }

        /// <summary>
        /// Gives the held client's ToString text; as DispId 0 it is what a late-bound default-value
        /// read returns.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _MetadataExchangeClient.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _MetadataExchangeClient.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _MetadataExchangeClient;
        }

        /// <summary>
        /// The pointer is taken for the held client by ClrUtils.AsPointer and returned as
        /// VallaRel.IntPtr.
        /// </summary>
        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataExchangeClient);
        }

        /// <summary>
        /// Equivalent to the implicit ClrObject conversion on a non-null wrapper.
        /// </summary>
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataExchangeClient);
        }
    }
}
