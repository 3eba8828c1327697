/*
 * Wraps a System.ServiceModel MatchAllMessageFilter, the WCF filter whose Match accepts every
 * message, behind a VallaRel type whose members carry dispatch numbers. A wrapper can be made in
 * three ways: it creates a new inner filter, it takes an existing one, or it converts from a
 * ClrObject or from the general MessageFilter wrapper. After that the one private field holds the
 * instance, and every member forwards to it. The implicit conversions in both directions turn null
 * into null, so no wrapper is ever built around a missing filter.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
namespace VallaRel.ServiceModel.Dispatcher
{
    public class MatchAllMessageFilter : IClrObject
    {
        /// <summary>
        /// The wrapped filter. Only the constructors assign it, so every call on one wrapper
        /// reaches the same inner instance.
        /// </summary>
        private System.ServiceModel.Dispatcher.MatchAllMessageFilter _MatchAllMessageFilter;

        public MatchAllMessageFilter(System.ServiceModel.Dispatcher.MatchAllMessageFilter matchAllMessageFilter)
        {
            _MatchAllMessageFilter = matchAllMessageFilter;
        }
        public MatchAllMessageFilter()
        {
            _MatchAllMessageFilter = new System.ServiceModel.Dispatcher.MatchAllMessageFilter();
        }

        /// <summary>
        /// Takes the general MessageFilter wrapper and chains to the first constructor, passing the
        /// instance that ClrUtils.UnWrap returns as a MatchAllMessageFilter.
        /// </summary>
        public MatchAllMessageFilter(MessageFilter messagefilter)
            : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.MatchAllMessageFilter>(messagefilter))
        {

        }

        public static implicit operator MatchAllMessageFilter(System.ServiceModel.Dispatcher.MatchAllMessageFilter matchAllMessageFilter)
        {
            if (matchAllMessageFilter != null) return new MatchAllMessageFilter(matchAllMessageFilter); else return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.MatchAllMessageFilter(MatchAllMessageFilter matchAllMessageFilter)
        {
            if (matchAllMessageFilter != null) return matchAllMessageFilter._MatchAllMessageFilter; else return null;
        }

        public static implicit operator MatchAllMessageFilter(ClrObject rObject)
        {
            // The cast after UnwrapObject throws InvalidCastException when the unwrapped object is
            // some other type.
            if (rObject != null) return new MatchAllMessageFilter((System.ServiceModel.Dispatcher.MatchAllMessageFilter)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(MatchAllMessageFilter matchAllMessageFilter)
        {
            if (matchAllMessageFilter != null) return ClrUtils.AsClrObject(matchAllMessageFilter._MatchAllMessageFilter); else return null;
        }

        /// <summary>
        /// Each DispId gives a member, and each Match overload separately, its own number for COM
        /// IDispatch callers. Renumbering changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Match(VallaRel.ServiceModel.Channels.MessageBuffer messageBuffer)
        {
            return _MatchAllMessageFilter.Match((System.ServiceModel.Channels.MessageBuffer)messageBuffer);
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool Match(VallaRel.ServiceModel.Channels.Message message)
        {
            return _MatchAllMessageFilter.Match((System.ServiceModel.Channels.Message)message);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _MatchAllMessageFilter.ToString();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, so the inner filter is
            // compared with the unwrapped object rather than with a wrapper. GetHashCode forwards
            // in the same way, so hashing stays consistent with Equals.
            return _MatchAllMessageFilter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MatchAllMessageFilter.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _MatchAllMessageFilter.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public MessageFilter AsMessageFilter()
        {
            return ClrUtils.Wrap<MessageFilter>(_MatchAllMessageFilter);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            // Reports the runtime type of the inner filter. GetWrappedType below reports the
            // wrapper's own type through base.GetType.
            return (Type)_MatchAllMessageFilter.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _MatchAllMessageFilter;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MatchAllMessageFilter);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MatchAllMessageFilter);
        }
    }
}
