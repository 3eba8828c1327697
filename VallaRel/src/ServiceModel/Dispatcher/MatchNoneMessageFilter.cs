/*
 * Wraps a System.ServiceModel MatchNoneMessageFilter, the WCF filter whose Match rejects every
 * message, and exposes its members under numbered dispatch ids. The private field is set once by a
 * constructor, and every member forwards to that one instance. The constructor can create a new
 * inner filter, adopt a given one, or extract one from the general MessageFilter wrapper.
 * Conversions to and from the System type and ClrObject are implicit, and each of them returns
 * null for a null input instead of wrapping it.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
namespace VallaRel.ServiceModel.Dispatcher
{
        public class MatchNoneMessageFilter : IClrObject
        {
            /// <summary>
            /// The inner filter. It is assigned only in the constructors, so a wrapper never
            /// switches to another instance after it is built.
            /// </summary>
            private System.ServiceModel.Dispatcher.MatchNoneMessageFilter _MatchNoneMessageFilter;

            public MatchNoneMessageFilter(System.ServiceModel.Dispatcher.MatchNoneMessageFilter matchNoneMessageFilter)
            {
                _MatchNoneMessageFilter = matchNoneMessageFilter;
            }
            public MatchNoneMessageFilter()
            {
                _MatchNoneMessageFilter = new System.ServiceModel.Dispatcher.MatchNoneMessageFilter();
            }

            /// <summary>
            /// Chains to the constructor above with the result of ClrUtils.UnWrap, typed as
            /// MatchNoneMessageFilter. This is how the wrapper is recovered from the general
            /// MessageFilter view that AsMessageFilter hands out.
            /// </summary>
            public MatchNoneMessageFilter(MessageFilter messagefilter)
                : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.MatchNoneMessageFilter>(messagefilter))
            {

            }

            public static implicit operator MatchNoneMessageFilter(System.ServiceModel.Dispatcher.MatchNoneMessageFilter matchNoneMessageFilter)
            {
                if (matchNoneMessageFilter != null) return new MatchNoneMessageFilter(matchNoneMessageFilter); else return null;
            }

            public static implicit operator System.ServiceModel.Dispatcher.MatchNoneMessageFilter(MatchNoneMessageFilter matchNoneMessageFilter)
            {
                if (matchNoneMessageFilter != null) return matchNoneMessageFilter._MatchNoneMessageFilter; else return null;
            }

            public static implicit operator MatchNoneMessageFilter(ClrObject rObject)
            {
                // The explicit cast of the unwrapped object throws InvalidCastException if the
                // ClrObject holds a different type, so this conversion fails rather than returning
                // null.
                if (rObject != null) return new MatchNoneMessageFilter((System.ServiceModel.Dispatcher.MatchNoneMessageFilter)ClrUtils.UnwrapObject(rObject)); else return null;
            }
            public static implicit operator ClrObject(MatchNoneMessageFilter matchNoneMessageFilter)
            {
                if (matchNoneMessageFilter != null) return ClrUtils.AsClrObject(matchNoneMessageFilter._MatchNoneMessageFilter); else return null;
            }

            /// <summary>
            /// Both Match overloads forward to the inner filter after casting the VallaRel message
            /// or buffer wrapper to its System.ServiceModel type. They have separate DispIds
            /// because COM dispatch reaches each overload by its own number.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public bool Match(VallaRel.ServiceModel.Channels.MessageBuffer messageBuffer)
            {
                return _MatchNoneMessageFilter.Match((System.ServiceModel.Channels.MessageBuffer)messageBuffer);
            }
            [System.Runtime.InteropServices.DispId(1)]
            public bool Match(VallaRel.ServiceModel.Channels.Message message)
            {
                return _MatchNoneMessageFilter.Match((System.ServiceModel.Channels.Message)message);
            }
            [System.Runtime.InteropServices.DispId(2)]
            public override string ToString()
            {
                return _MatchNoneMessageFilter.ToString();
            }
            [System.Runtime.InteropServices.DispId(3)]
            public override bool Equals(object obj)
            {
                // Compares the inner filter with the argument after ClrUtils.UnwrapObject. The
                // ClrObject overload below does the same, and GetHashCode also forwards, so the
                // two stay consistent.
                return _MatchNoneMessageFilter.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(4)]
            public bool Equals(ClrObject obj)
            {
                return _MatchNoneMessageFilter.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(5)]
            public override int GetHashCode()
            {
                return _MatchNoneMessageFilter.GetHashCode();
            }
            [System.Runtime.InteropServices.DispId(6)]
            public MessageFilter AsMessageFilter()
            {
                return ClrUtils.Wrap<MessageFilter>(_MatchNoneMessageFilter);
            }
            [System.Runtime.InteropServices.DispId(7)]
            public Type GetType()
            {
                // Returns the inner filter's type, whereas GetWrappedType returns the wrapper's
                // own type through base.GetType.
                return (Type)_MatchNoneMessageFilter.GetType();
            }
            [System.Runtime.InteropServices.DispId(8)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }
            [System.Runtime.InteropServices.DispId(9)]
            public object Unwrap()
            {
                return _MatchNoneMessageFilter;
            }
            [System.Runtime.InteropServices.DispId(10)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_MatchNoneMessageFilter);
            }
            [System.Runtime.InteropServices.DispId(11)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_MatchNoneMessageFilter);
            }
        }
}
