/*
 * Wraps a System.ServiceModel MetadataSet so it can cross the ClrObject boundary, with implicit
 * conversions to and from the raw set and ClrObject that map null to null, and DispId members that
 * forward to the held set.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.MetadataSet; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class MetadataSet : IClrObject
    {
        private System.ServiceModel.Description.MetadataSet _MetadataSet;

        public MetadataSet(System.ServiceModel.Description.MetadataSet metadataSet)
        {
            _MetadataSet = metadataSet;
        }

        /// <summary>
        /// Each non-null set gets a fresh wrapper, so wrappers of one set are distinct objects
        /// sharing the same field value.
        /// </summary>
        public static implicit operator MetadataSet(System.ServiceModel.Description.MetadataSet metadataSet)
        {
            if (metadataSet != null)
                return new MetadataSet(metadataSet);
            return null;
        }

        public static implicit operator System.ServiceModel.Description.MetadataSet(MetadataSet metadataSet)
        {
            if (metadataSet != null)
                return metadataSet._MetadataSet;
            return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped, then cast; a result that is not a MetadataSet throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MetadataSet(ClrObject rObject)
        {
            if (rObject != null)
                return new MetadataSet((System.ServiceModel.Description.MetadataSet)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(MetadataSet metadataSet)
        {
            if (metadataSet != null)
                return ClrUtils.AsClrObject(metadataSet._MetadataSet);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _MetadataSet.ToString();
        }

        /// <summary>
        /// Reports the held set's runtime type, converted to VallaRel.Type; it is hidden with new,
        /// so it is not what object.GetType returns.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _MetadataSet.GetType();
        }

        /// <summary>
        /// Returns the same reference as the conversion back to MetadataSet, typed as object.
        /// </summary>
        [DispId(2)]
        public object Unwrap()
        {
            return _MetadataSet;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataSet);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataSet);
        }
    }
}
