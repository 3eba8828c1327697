/*
 * Carries a System.ServiceModel DnsElement across the ClrObject layer: implicit conversions wrap,
 * unwrap, box into ClrObject and rebuild from it, each returning null for null, and the DispId
 * members read the one stored element.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps a System.ServiceModel.Configuration.DnsElement; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class DnsElement : IClrObject
    {
        /// <summary>
        /// Shared, not copied: Unwrap and the conversion back to DnsElement return this same
        /// instance.
        /// </summary>
        private System.ServiceModel.Configuration.DnsElement _DnsElement;

        public DnsElement(System.ServiceModel.Configuration.DnsElement dnsElement)
        {
            _DnsElement = dnsElement;
        }

        public static implicit operator DnsElement(System.ServiceModel.Configuration.DnsElement dnsElement)
        {
            if (dnsElement != null)
                return new DnsElement(dnsElement);
            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.DnsElement(DnsElement dnsElement)
        {
            if (dnsElement != null)
                return dnsElement._DnsElement;
            return null;
        }

        /// <summary>
        /// UnwrapObject's result is cast to DnsElement and wrapped anew; a result of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DnsElement(ClrObject rObject)
        {
            if (rObject != null)
                return new DnsElement((System.ServiceModel.Configuration.DnsElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DnsElement dnsElement)
        {
            if (dnsElement != null)
                return ClrUtils.AsClrObject(dnsElement._DnsElement);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _DnsElement.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _DnsElement.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _DnsElement;
        }

        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer on the held element, not on this wrapper.
        /// </summary>
        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DnsElement);
        }

        /// <summary>
        /// Unlike the ClrObject conversion, this needs a live wrapper and so has no null check.
        /// </summary>
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DnsElement);
        }
    }
}
