/*
 * Gives late-bound automation clients a WCF filter that combines two message filters, either
 * adopting an existing one or building one from two wrapped filters. The only state is the private
 * field holding the WCF filter, and the inner filters are not kept or exposed here. Conversion
 * operators move between wrapper, WCF filter and ClrObject with null mapped to null. The remaining
 * members forward matching, equality and type queries to the field.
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
    /// Wraps a WCF StrictAndMessageFilter, which matches only when both inner filters match.
    /// </summary>
    public class StrictAndMessageFilter : IClrObject
    {
        /// <summary>
        /// Set once by a constructor. The adopting constructor stores its argument without a null
        /// check, so members that dereference the field then throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Dispatcher.StrictAndMessageFilter _StrictAndMessageFilter;

        public StrictAndMessageFilter(System.ServiceModel.Dispatcher.StrictAndMessageFilter strictAndMessageFilter)
        {
            _StrictAndMessageFilter = strictAndMessageFilter;
        }

        /// <summary>
        /// Both filters are converted to their WCF counterparts before construction; the wrapped
        /// filter holds those, not these wrappers.
        /// </summary>
        public StrictAndMessageFilter(MessageFilter filter1, MessageFilter filter2)
        {
            _StrictAndMessageFilter = new System.ServiceModel.Dispatcher.StrictAndMessageFilter((System.ServiceModel.Dispatcher.MessageFilter)filter1, (System.ServiceModel.Dispatcher.MessageFilter)filter2);
        }

        /// <summary>
        /// Requires the MessageFilter wrapper to hold a StrictAndMessageFilter.
        /// </summary>
        public StrictAndMessageFilter(MessageFilter messagefilter)
            : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.StrictAndMessageFilter>(messagefilter))
        {
        }

        public static implicit operator StrictAndMessageFilter(System.ServiceModel.Dispatcher.StrictAndMessageFilter strictAndMessageFilter)
        {
            if ((object)strictAndMessageFilter != null)
            {
                // A new wrapper is made per conversion, so wrappers over one filter are equal by
                // Equals but not by reference.
                return new StrictAndMessageFilter(strictAndMessageFilter);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.StrictAndMessageFilter(StrictAndMessageFilter strictAndMessageFilter)
        {
            if (strictAndMessageFilter != null)
            {
                // Returns the held filter, so a WCF-to-wrapper-to-WCF round trip gives back the
                // same instance.
                return strictAndMessageFilter._StrictAndMessageFilter;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject of another type throws InvalidCastException on conversion.
        /// </summary>
        public static implicit operator StrictAndMessageFilter(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new StrictAndMessageFilter((System.ServiceModel.Dispatcher.StrictAndMessageFilter)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(StrictAndMessageFilter strictAndMessageFilter)
        {
            if (strictAndMessageFilter != null)
            {
                // A null wrapper gives a null ClrObject; otherwise ClrUtils receives the WCF
                // filter.
                return ClrUtils.AsClrObject(strictAndMessageFilter._StrictAndMessageFilter);
            }
            return null;
        }

        /// <summary>
        /// DispIds differ from the prefix filter's Match ids, so callers must not assume a shared
        /// numbering across filter wrappers.
        /// </summary>
        [DispId(0)]
        public bool Match(VallaRel.ServiceModel.Channels.Message message)
        {
            // Both Match overloads cast to the MessageFilter base to choose its Message or
            // MessageBuffer overload explicitly.
            return ((System.ServiceModel.Dispatcher.MessageFilter)_StrictAndMessageFilter).Match((System.ServiceModel.Channels.Message)message);
        }

        [DispId(1)]
        public bool Match(MessageBuffer buffer)
        {
            // DispIds 0 and 1 separate the Message and buffer overloads, which late-bound callers
            // cannot tell apart by parameter type.
            return ((System.ServiceModel.Dispatcher.MessageFilter)_StrictAndMessageFilter).Match((System.ServiceModel.Channels.MessageBuffer)buffer);
        }

        [DispId(2)]
        public override string ToString()
        {
            return ((object)_StrictAndMessageFilter).ToString();
        }

        /// <summary>
        /// Equality is delegated to the wrapped filter after unwrapping the argument.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return ((object)_StrictAndMessageFilter).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as Equals(object), reached by its own DispId for callers holding a
            // ClrObject.
            return ((object)_StrictAndMessageFilter).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped filter, which keeps it consistent with Equals.
            return ((object)_StrictAndMessageFilter).GetHashCode();
        }

        [DispId(6)]
        public MessageFilter AsMessageFilter()
        {
            // Rewraps the same filter as the base-type wrapper; the MessageFilter constructor
            // converts it back.
            return ClrUtils.Wrap<MessageFilter>(_StrictAndMessageFilter);
        }

        /// <summary>
        /// Reports the wrapped WCF type, not this wrapper's type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return (Type)((object)_StrictAndMessageFilter).GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and names this wrapper class.
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            // Returns the live WCF filter, not a copy.
            return _StrictAndMessageFilter;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            // Pointer and ClrObject forms are made from the WCF filter, not this wrapper.
            return ClrUtils.AsPointer(_StrictAndMessageFilter);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StrictAndMessageFilter);
        }
    }
}
