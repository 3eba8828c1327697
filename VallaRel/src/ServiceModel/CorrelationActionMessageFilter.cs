/*
 * Wraps a WCF CorrelationActionMessageFilter, which matches messages on their action, and exposes
 * its Action property and both Match overloads to late-bound callers by DispId. An instance can be
 * built new, adopted from an existing WCF filter, or recovered from a MessageFilter wrapper. It
 * converts implicitly to and from the raw filter and ClrObject, keeping null as null.
 * AsMessageFilter returns the base-class view, so the same filter can be passed wherever a
 * MessageFilter is expected.
 */
using VallaRel.Common;
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using System.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;

namespace VallaRel.ServiceModel
{
    public class CorrelationActionMessageFilter : IClrObject
    {
        private System.ServiceModel.CorrelationActionMessageFilter _CorrelationActionMessageFilter;

        public CorrelationActionMessageFilter(System.ServiceModel.CorrelationActionMessageFilter correlationActionMessageFilter)
        {
            _CorrelationActionMessageFilter = correlationActionMessageFilter;
        }

        /// <summary>
        /// Builds a new WCF filter with its default settings; Action can be assigned afterwards
        /// through the property.
        /// </summary>
        public CorrelationActionMessageFilter()
        {
            _CorrelationActionMessageFilter = new System.ServiceModel.CorrelationActionMessageFilter();
        }

        /// <summary>
        /// Extracts the concrete filter from a base-class MessageFilter wrapper and adopts it, so
        /// no new filter is created.
        /// </summary>
        public CorrelationActionMessageFilter(MessageFilter messagefilter) : this(ClrUtils.UnWrap<System.ServiceModel.CorrelationActionMessageFilter>(messagefilter))
        {
        }

        public static implicit operator CorrelationActionMessageFilter(System.ServiceModel.CorrelationActionMessageFilter correlationActionMessageFilter) => correlationActionMessageFilter != null ? new CorrelationActionMessageFilter(correlationActionMessageFilter) : null;
        public static implicit operator System.ServiceModel.CorrelationActionMessageFilter(CorrelationActionMessageFilter correlationActionMessageFilter) => correlationActionMessageFilter != null ? correlationActionMessageFilter._CorrelationActionMessageFilter : null;
        public static implicit operator CorrelationActionMessageFilter(ClrObject rObject) => rObject != null ? new CorrelationActionMessageFilter((System.ServiceModel.CorrelationActionMessageFilter)rObject.UnwrapObject()) : null;
        public static implicit operator ClrObject(CorrelationActionMessageFilter correlationActionMessageFilter) => correlationActionMessageFilter != null ? ClrUtils.AsClrObject(correlationActionMessageFilter._CorrelationActionMessageFilter) : null;
        /// <summary>
        /// The setter writes through to the wrapped filter, so later Match calls use the new value.
        /// </summary>
        [DispId(0)]
        public string Action { get => _CorrelationActionMessageFilter.Action; set => _CorrelationActionMessageFilter.Action=value; }
        /// <summary>
        /// The wrapper argument goes through its implicit operator, so a null wrapper reaches WCF
        /// as null.
        /// </summary>
        [DispId(1)]
        public bool Match(Message message)
        {
            return _CorrelationActionMessageFilter.Match((System.ServiceModel.Channels.Message)message);
        }

        /// <summary>
        /// Takes a buffer instead of a message, for matching against a stored copy without
        /// consuming a message.
        /// </summary>
        [DispId(2)]
        public bool Match(MessageBuffer messageBuffer)
        {
            return _CorrelationActionMessageFilter.Match((System.ServiceModel.Channels.MessageBuffer)messageBuffer);
        }

        /// <summary>
        /// other is unwrapped first, so the wrapped filter's Equals compares against the raw
        /// object.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object other)
        {
            return _CorrelationActionMessageFilter.Equals(other.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject other)
        {
            return _CorrelationActionMessageFilter.Equals(other.UnwrapObject());
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _CorrelationActionMessageFilter.GetHashCode();
        }
        [DispId(6)]
        public override string ToString()
        {
            return _CorrelationActionMessageFilter.ToString();
        }
        /// <summary>
        /// Returns the underlying filter wrapped as its base class MessageFilter.
        /// </summary>
        [DispId(7)]
        public MessageFilter AsMessageFilter()
        {
            return _CorrelationActionMessageFilter.Wrap<MessageFilter>();
        }
        /// <summary>
        /// This hides object.GetType: it reports the WCF filter type, while GetWrappedType returns
        /// this wrapper class.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)_CorrelationActionMessageFilter.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _CorrelationActionMessageFilter;
        }
        [DispId(11)]
        public IntPtr AsPointer() => _CorrelationActionMessageFilter.AsPointer();
        [DispId(12)]
        public ClrObject AsClrObject() => _CorrelationActionMessageFilter.AsClrObject();
    }
}
