/*
 * Wraps a WCF MessageFilter, the base type of filters such as CorrelationActionMessageFilter, and
 * forwards its two Match overloads and the object members to it under DispId numbers. Implicit
 * operators convert between the wrapper, the raw filter and ClrObject, mapping null to null in
 * each direction.
 */
using VallaRel.Common;
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using System.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class MessageFilter : IClrObject
    {
        /// <summary>
        /// The raw filter can be any WCF subclass, so Match calls run that subclass's overridden
        /// matching logic.
        /// </summary>
        private System.ServiceModel.Dispatcher.MessageFilter _MessageFilter;

        public MessageFilter(System.ServiceModel.Dispatcher.MessageFilter messageFilter)
        {
            _MessageFilter = messageFilter;
        }
        public static implicit operator MessageFilter(System.ServiceModel.Dispatcher.MessageFilter messageFilter) => messageFilter != null ? new MessageFilter(messageFilter) : null;
        public static implicit operator System.ServiceModel.Dispatcher.MessageFilter(MessageFilter messageFilter) => messageFilter != null ? messageFilter._MessageFilter : null;
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds something other than a WCF
        /// MessageFilter.
        /// </summary>
        public static implicit operator MessageFilter(ClrObject rObject) => rObject != null ? new MessageFilter((System.ServiceModel.Dispatcher.MessageFilter)rObject.UnwrapObject()) : null;
        public static implicit operator ClrObject(MessageFilter messageFilter) => messageFilter != null ? ClrUtils.AsClrObject(messageFilter._MessageFilter) : null;
        /// <summary>
        /// The buffer wrapper is converted by its implicit operator, so a null wrapper reaches WCF
        /// as null.
        /// </summary>
        [DispId(0)]
        public bool Match(MessageBuffer buffer)
        {
            return _MessageFilter.Match((System.ServiceModel.Channels.MessageBuffer)buffer);
        }

        [DispId(1)]
        public bool Match(Message message)
        {
            return _MessageFilter.Match((System.ServiceModel.Channels.Message)message);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _MessageFilter.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _MessageFilter.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MessageFilter.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _MessageFilter.GetHashCode();
        }
        /// <summary>
        /// This hides object.GetType: it reports the concrete WCF filter type, which can be a
        /// subclass, while GetWrappedType reports this wrapper class.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type)_MessageFilter.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return _MessageFilter;
        }
        [DispId(9)]
        public IntPtr AsPointer() => _MessageFilter.AsPointer();
        [DispId(10)]
        public ClrObject AsClrObject() => _MessageFilter.AsClrObject();
    }
}
