/*
 * Lets late-bound automation clients build and query a WCF prefix endpoint-address filter.
 * Constructors either create a WCF filter or adopt an existing one into the single private field,
 * and nothing else is stored. Conversion operators move between this wrapper, the raw WCF filter
 * and ClrObject, turning null into null each way. Every other member forwards to the field,
 * converting arguments to WCF types and results back by cast, so several wrappers over one filter
 * behave as one.
 */
using System;
using VallaRel.Common;
using System.Security;
using VallaRel.Runtime;
using System.ServiceModel;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// Wraps a WCF PrefixEndpointAddressMessageFilter for automation clients; all state lives in
    /// the wrapped filter.
    /// </summary>
    public class PrefixEndpointAddressMessageFilter : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and never changed afterward. The adopting constructor
        /// stores its argument as given, so a null here makes Address, Match and the other members
        /// that dereference the field throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter _PrefixEndpointAddressMessageFilter;

        public PrefixEndpointAddressMessageFilter(System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter prefixEndpointAddressMessageFilter)
        {
            _PrefixEndpointAddressMessageFilter = prefixEndpointAddressMessageFilter;
        }

        public PrefixEndpointAddressMessageFilter(EndpointAddress address)
        {
            // The address wrapper is cast to its WCF type first. The host-name flag is left to the
            // one-argument WCF constructor, and IncludeHostNameInComparison reports what it chose.
            _PrefixEndpointAddressMessageFilter = new System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter((System.ServiceModel.EndpointAddress)address);
        }

        /// <summary>
        /// When includeHostNameInComparison is false the wrapped filter ignores the host name, so
        /// addresses differing only by host match alike.
        /// </summary>
        public PrefixEndpointAddressMessageFilter(EndpointAddress address, bool includeHostNameInComparison)
        {
            _PrefixEndpointAddressMessageFilter = new System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter((System.ServiceModel.EndpointAddress)address, includeHostNameInComparison);
        }

        /// <summary>
        /// Takes a MessageFilter wrapper and requires that it really holds a
        /// PrefixEndpointAddressMessageFilter.
        /// </summary>
        public PrefixEndpointAddressMessageFilter(MessageFilter messagefilter)
            : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter>(messagefilter))
        {
        }

        public static implicit operator PrefixEndpointAddressMessageFilter(System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter prefixEndpointAddressMessageFilter)
        {
            if ((object)prefixEndpointAddressMessageFilter != null)
            {
                // Each conversion allocates a fresh wrapper, so converting one filter twice gives
                // two wrappers that are not reference-equal but compare equal through Equals.
                return new PrefixEndpointAddressMessageFilter(prefixEndpointAddressMessageFilter);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter(PrefixEndpointAddressMessageFilter prefixEndpointAddressMessageFilter)
        {
            if (prefixEndpointAddressMessageFilter != null)
            {
                // Hands back the held filter itself, so converting WCF to wrapper and back returns
                // the original instance.
                return prefixEndpointAddressMessageFilter._PrefixEndpointAddressMessageFilter;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject of another type throws InvalidCastException on conversion.
        /// </summary>
        public static implicit operator PrefixEndpointAddressMessageFilter(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new PrefixEndpointAddressMessageFilter((System.ServiceModel.Dispatcher.PrefixEndpointAddressMessageFilter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(PrefixEndpointAddressMessageFilter prefixEndpointAddressMessageFilter)
        {
            if (prefixEndpointAddressMessageFilter != null)
            {
                // ClrUtils receives the WCF filter rather than this wrapper, and a null wrapper
                // yields a null ClrObject without calling it.
                return ClrUtils.AsClrObject(prefixEndpointAddressMessageFilter._PrefixEndpointAddressMessageFilter);
            }
            return null;
        }

        [DispId(0)]
        public EndpointAddress Address
        {
            get
            {
                return (EndpointAddress)_PrefixEndpointAddressMessageFilter.Address;
            }
        }

        [DispId(1)]
        public bool IncludeHostNameInComparison
        {
            get
            {
                return _PrefixEndpointAddressMessageFilter.IncludeHostNameInComparison;
            }
        }

        /// <summary>
        /// The cast to MessageFilter selects the base Match overload taking a buffer; the buffer
        /// can be matched repeatedly, unlike a single Message.
        /// </summary>
        [DispId(2)]
        public bool Match(MessageBuffer messageBuffer)
        {
            return ((System.ServiceModel.Dispatcher.MessageFilter)_PrefixEndpointAddressMessageFilter).Match((System.ServiceModel.Channels.MessageBuffer)messageBuffer);
        }

        [DispId(3)]
        public bool Match(VallaRel.ServiceModel.Channels.Message message)
        {
            // Distinct DispIds for the two Match overloads let late-bound callers, who pick
            // members by id rather than by parameter type, reach each one.
            return ((System.ServiceModel.Dispatcher.MessageFilter)_PrefixEndpointAddressMessageFilter).Match((System.ServiceModel.Channels.Message)message);
        }

        [DispId(4)]
        public override string ToString()
        {
            return ((object)_PrefixEndpointAddressMessageFilter).ToString();
        }

        /// <summary>
        /// Comparison is against the unwrapped argument, so wrapper and raw filter can be equal.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return ((object)_PrefixEndpointAddressMessageFilter).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // Companion to Equals(object) under its own DispId, so automation callers passing a
            // ClrObject reach the same comparison.
            return ((object)_PrefixEndpointAddressMessageFilter).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the wrapped filter to match Equals, so a wrapper and the raw filter produce
            // the same hash code.
            return ((object)_PrefixEndpointAddressMessageFilter).GetHashCode();
        }

        [DispId(8)]
        public MessageFilter AsMessageFilter()
        {
            // Rewraps the same filter as the base-type wrapper. The MessageFilter constructor
            // above turns it back into this type.
            return ClrUtils.Wrap<MessageFilter>(_PrefixEndpointAddressMessageFilter);
        }

        /// <summary>
        /// Reports the wrapped WCF type, not this wrapper's type.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return (Type)((object)_PrefixEndpointAddressMessageFilter).GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding GetType, so this names the
            // wrapper class.
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            // The live filter is returned, so changes made through it are seen by every wrapper
            // over it.
            return _PrefixEndpointAddressMessageFilter;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            // Pointer and ClrObject forms are produced from the WCF filter, never from this
            // wrapper.
            return ClrUtils.AsPointer(_PrefixEndpointAddressMessageFilter);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrefixEndpointAddressMessageFilter);
        }
    }
}
