/*
 * Wraps an OutgoingWebRequestContext so it can be handed between platform code and ClrObject
 * handles. Four implicit operators convert between the three forms and turn null into null, and
 * the dispatch-numbered members read the single stored context.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Web
{
    /// <summary>
    /// Wraps a System.ServiceModel.Web.OutgoingWebRequestContext; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class OutgoingWebRequestContext : IClrObject
    {
        /// <summary>
        /// Set by the constructor and never changed afterward in this class; the forwarding members
        /// read it without a null check.
        /// </summary>
        private System.ServiceModel.Web.OutgoingWebRequestContext _OutgoingWebRequestContext;

        public OutgoingWebRequestContext(System.ServiceModel.Web.OutgoingWebRequestContext outgoingWebRequestContext)
        {
            _OutgoingWebRequestContext = outgoingWebRequestContext;
        }

        public static implicit operator OutgoingWebRequestContext(System.ServiceModel.Web.OutgoingWebRequestContext outgoingWebRequestContext)
        {
            if (outgoingWebRequestContext != null)
                return new OutgoingWebRequestContext(outgoingWebRequestContext);
            return null;
        }

        /// <summary>
        /// Unwraps to the stored reference, so changes made on the result apply to the one context
        /// this wrapper holds.
        /// </summary>
        public static implicit operator System.ServiceModel.Web.OutgoingWebRequestContext(OutgoingWebRequestContext outgoingWebRequestContext)
        {
            if (outgoingWebRequestContext != null)
                return outgoingWebRequestContext._OutgoingWebRequestContext;
            return null;
        }

        /// <summary>
        /// The cast requires UnwrapObject to yield an OutgoingWebRequestContext or null. Another
        /// type throws InvalidCastException, and a null result produces a wrapper around null
        /// rather than null.
        /// </summary>
        public static implicit operator OutgoingWebRequestContext(ClrObject rObject)
        {
            if (rObject != null)
                return new OutgoingWebRequestContext((System.ServiceModel.Web.OutgoingWebRequestContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(OutgoingWebRequestContext outgoingWebRequestContext)
        {
            if (outgoingWebRequestContext != null)
                return ClrUtils.AsClrObject(outgoingWebRequestContext._OutgoingWebRequestContext);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _OutgoingWebRequestContext.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _OutgoingWebRequestContext.GetType();
        }

        /// <summary>
        /// Hands out the context typed as object, so callers must cast it back before using its
        /// members.
        /// </summary>
        [DispId(2)]
        public object Unwrap()
        {
            return _OutgoingWebRequestContext;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OutgoingWebRequestContext);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OutgoingWebRequestContext);
        }
    }
}
