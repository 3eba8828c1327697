/*
 * An XPathMessageFilter is kept in one private field and moved between the platform type, this
 * wrapper and ClrObject by implicit conversions that pass null through unchanged. The five DispId
 * members report on that same filter.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// Wraps a System.ServiceModel.Dispatcher.XPathMessageFilter; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class XPathMessageFilter : IClrObject
    {
        private System.ServiceModel.Dispatcher.XPathMessageFilter _XPathMessageFilter;

        /// <summary>
        /// Has no null check, so a null filter is stored as given, and the forwarding members then
        /// throw NullReferenceException when called.
        /// </summary>
        public XPathMessageFilter(System.ServiceModel.Dispatcher.XPathMessageFilter xPathMessageFilter)
        {
            _XPathMessageFilter = xPathMessageFilter;
        }

        /// <summary>
        /// Null in gives null out; any other filter gets a newly allocated wrapper, never a cached
        /// one.
        /// </summary>
        public static implicit operator XPathMessageFilter(System.ServiceModel.Dispatcher.XPathMessageFilter xPathMessageFilter)
        {
            if (xPathMessageFilter != null)
                return new XPathMessageFilter(xPathMessageFilter);
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.XPathMessageFilter(XPathMessageFilter xPathMessageFilter)
        {
            if (xPathMessageFilter != null)
                return xPathMessageFilter._XPathMessageFilter;
            return null;
        }

        public static implicit operator XPathMessageFilter(ClrObject rObject)
        {
            if (rObject != null)
                return new XPathMessageFilter((System.ServiceModel.Dispatcher.XPathMessageFilter)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(XPathMessageFilter xPathMessageFilter)
        {
            if (xPathMessageFilter != null)
                return ClrUtils.AsClrObject(xPathMessageFilter._XPathMessageFilter);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _XPathMessageFilter.ToString();
        }

        /// <summary>
        /// _XPathMessageFilter.GetType() yields a System.Type, and an implicit conversion turns it
        /// into VallaRel.Type. The reported type is the filter's own, for example
        /// XPathMessageFilter itself or a class derived from it.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _XPathMessageFilter.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _XPathMessageFilter;
        }

        /// <summary>
        /// The result is whatever ClrUtils.AsPointer returns for the filter; this class does not
        /// keep it.
        /// </summary>
        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XPathMessageFilter);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XPathMessageFilter);
        }
    }
}
