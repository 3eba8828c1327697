/*
 * Wraps a WCF EndpointAddressMessageFilter so a host can build one, read its address and host-name
 * setting, and test messages against it, all by dispatch id. The constructors and the conversion
 * operators create the wrapper; every other member reads the single wrapped filter and forwards to
 * it. Conversions to and from the WCF filter and ClrObject let the same filter cross between host
 * and .NET code without being rebuilt.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// Wraps a WCF EndpointAddressMessageFilter, which matches a message whose To header equals the
    /// filter's address.
    /// </summary>
    public class EndpointAddressMessageFilter : IClrObject
    {
        /// <summary>
        /// The one wrapped filter, assigned only by the constructors and read by every member; a
        /// wrapper built around null throws NullReferenceException on its first member call.
        /// </summary>
        private System.ServiceModel.Dispatcher.EndpointAddressMessageFilter _EndpointAddressMessageFilter;

        public EndpointAddressMessageFilter(System.ServiceModel.Dispatcher.EndpointAddressMessageFilter endpointAddressMessageFilter)
        {
            _EndpointAddressMessageFilter = endpointAddressMessageFilter;
        }

        /// <summary>
        /// Builds a new WCF filter from the address, so this wrapper holds a filter that no other
        /// wrapper has yet.
        /// </summary>
        public EndpointAddressMessageFilter(EndpointAddress address)
        {
            _EndpointAddressMessageFilter = new System.ServiceModel.Dispatcher.EndpointAddressMessageFilter(address);
        }

        public EndpointAddressMessageFilter(EndpointAddress address, bool includeHostNameInComparison)
        {
            // If includeHostNameInComparison is false, addresses that differ only by host name
            // still match.
            _EndpointAddressMessageFilter = new System.ServiceModel.Dispatcher.EndpointAddressMessageFilter(address, includeHostNameInComparison);
        }

        /// <summary>
        /// Only accepts a MessageFilter that really is an EndpointAddressMessageFilter; any other
        /// kind fails to unwrap.
        /// </summary>
        public EndpointAddressMessageFilter(MessageFilter messagefilter)
            : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.EndpointAddressMessageFilter>(messagefilter))
        {
        }

        /// <summary>
        /// Null stays null rather than becoming a wrapper around null; each call builds a fresh
        /// wrapper, so two conversions of one filter give different wrapper objects that still
        /// compare equal through Equals.
        /// </summary>
        public static implicit operator EndpointAddressMessageFilter(System.ServiceModel.Dispatcher.EndpointAddressMessageFilter endpointAddressMessageFilter)
        {
            return (endpointAddressMessageFilter == null) ? null : new EndpointAddressMessageFilter(endpointAddressMessageFilter);
        }

        /// <summary>
        /// Hands back the exact filter held by the wrapper, so WCF code gets the same object the
        /// host used.
        /// </summary>
        public static implicit operator System.ServiceModel.Dispatcher.EndpointAddressMessageFilter(EndpointAddressMessageFilter endpointAddressMessageFilter)
        {
            return (endpointAddressMessageFilter == null) ? null : endpointAddressMessageFilter._EndpointAddressMessageFilter;
        }

        /// <summary>
        /// A null ClrObject yields null; an unwrapped object of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator EndpointAddressMessageFilter(ClrObject rObject)
        {
            return (rObject == null) ?
                null : new EndpointAddressMessageFilter((System.ServiceModel.Dispatcher.EndpointAddressMessageFilter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(EndpointAddressMessageFilter endpointAddressMessageFilter)
        {
            return (endpointAddressMessageFilter == null) ? null : ClrUtils.AsClrObject(endpointAddressMessageFilter._EndpointAddressMessageFilter);
        }

        /// <summary>
        /// Read-only here: the host can read the filter's address but has no setter to change it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public EndpointAddress Address { get { return _EndpointAddressMessageFilter.Address; } }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IncludeHostNameInComparison { get { return _EndpointAddressMessageFilter.IncludeHostNameInComparison; } }

        /// <summary>
        /// Both Match overloads return the wrapped filter's verdict unchanged; ids 2 and 3 are how
        /// the host tells the buffer form from the message form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Match(VallaRel.ServiceModel.Channels.MessageBuffer messageBuffer)
        {
            // The cast to MessageFilter calls the base Match overloads the host can reach by
            // dispatch id.
            return ((System.ServiceModel.Dispatcher.MessageFilter)_EndpointAddressMessageFilter).Match(messageBuffer);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Match(VallaRel.ServiceModel.Channels.Message message)
        {
            return ((System.ServiceModel.Dispatcher.MessageFilter)_EndpointAddressMessageFilter).Match(message);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _EndpointAddressMessageFilter.ToString();
        }

        /// <summary>
        /// Equality and hashing go by the wrapped filter, so two wrappers around one filter are
        /// equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _EndpointAddressMessageFilter.Equals(
                ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same comparison as the object overload, reached through its own dispatch id with a
        /// ClrObject argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _EndpointAddressMessageFilter.Equals(
                ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashing the wrapped filter keeps GetHashCode consistent with Equals, which also compares
        /// wrapped filters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _EndpointAddressMessageFilter.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public MessageFilter AsMessageFilter()
        {
            // Returns the same filter typed as its base, for APIs that take any MessageFilter.
            return ClrUtils.Wrap<MessageFilter>(_EndpointAddressMessageFilter);
        }

        /// <summary>
        /// Hides object.GetType so the host sees the filter's type; GetWrappedType returns this
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType() { return _EndpointAddressMessageFilter.GetType(); }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held filter itself, the same object the conversion to the WCF type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap() { return _EndpointAddressMessageFilter; }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_EndpointAddressMessageFilter); }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EndpointAddressMessageFilter); }
    }
}
