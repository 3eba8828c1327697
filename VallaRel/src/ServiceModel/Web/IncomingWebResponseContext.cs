/*
 * Stores one IncomingWebResponseContext and offers implicit conversions between it, this wrapper
 * and ClrObject that each return null for null input. Five members under dispatch ids 0 to 4 read
 * the stored context for its text, type, raw object, pointer and ClrObject forms.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Web
{
    /// <summary>
    /// Wraps a System.ServiceModel.Web.IncomingWebResponseContext; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class IncomingWebResponseContext : IClrObject
    {
        private System.ServiceModel.Web.IncomingWebResponseContext _IncomingWebResponseContext;

        public IncomingWebResponseContext(System.ServiceModel.Web.IncomingWebResponseContext incomingWebResponseContext)
        {
            _IncomingWebResponseContext = incomingWebResponseContext;
        }

        /// <summary>
        /// Allocates a new wrapper on every conversion, so wrapping the same context twice produces
        /// distinct instances that == reports as different.
        /// </summary>
        public static implicit operator IncomingWebResponseContext(System.ServiceModel.Web.IncomingWebResponseContext incomingWebResponseContext)
        {
            if (incomingWebResponseContext != null)
                return new IncomingWebResponseContext(incomingWebResponseContext);
            return null;
        }

        /// <summary>
        /// Returns the exact stored context, so a round trip from the platform type to this wrapper
        /// and back yields the original reference.
        /// </summary>
        public static implicit operator System.ServiceModel.Web.IncomingWebResponseContext(IncomingWebResponseContext incomingWebResponseContext)
        {
            if (incomingWebResponseContext != null)
                return incomingWebResponseContext._IncomingWebResponseContext;
            return null;
        }

        public static implicit operator IncomingWebResponseContext(ClrObject rObject)
        {
            if (rObject != null)
                return new IncomingWebResponseContext((System.ServiceModel.Web.IncomingWebResponseContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Guards against a null wrapper, then defers to ClrUtils.AsClrObject exactly as the
        /// AsClrObject member does.
        /// </summary>
        public static implicit operator ClrObject(IncomingWebResponseContext incomingWebResponseContext)
        {
            if (incomingWebResponseContext != null)
                return ClrUtils.AsClrObject(incomingWebResponseContext._IncomingWebResponseContext);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _IncomingWebResponseContext.ToString();
        }

        /// <summary>
        /// Through a variable of this class, this returns the context's type. Through an
        /// object-typed variable, object.GetType runs instead and returns the wrapper's class,
        /// since new only hides the inherited method.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _IncomingWebResponseContext.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _IncomingWebResponseContext;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IncomingWebResponseContext);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IncomingWebResponseContext);
        }
    }
}
