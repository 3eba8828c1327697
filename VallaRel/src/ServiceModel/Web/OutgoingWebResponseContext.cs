/*
 * Wraps a WCF web response context so a late-bound host can hold it and pass it on. Four implicit
 * conversions move it between the wrapper, the framework object and a ClrObject handle. Each
 * conversion maps null to null, so a missing context crosses in either direction as null rather
 * than as an empty wrapper. The wrapper adds no state; it keeps one reference, and the DispId
 * members report on that reference.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Web
{
    /// <summary>
    /// Wraps a System.ServiceModel.Web.OutgoingWebResponseContext; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class OutgoingWebResponseContext : IClrObject
    {
        private System.ServiceModel.Web.OutgoingWebResponseContext _OutgoingWebResponseContext;

        public OutgoingWebResponseContext(System.ServiceModel.Web.OutgoingWebResponseContext outgoingWebResponseContext)
        {
            _OutgoingWebResponseContext = outgoingWebResponseContext;
        }

        public static implicit operator OutgoingWebResponseContext(System.ServiceModel.Web.OutgoingWebResponseContext outgoingWebResponseContext)
        {
            if (outgoingWebResponseContext != null)
                return new OutgoingWebResponseContext(outgoingWebResponseContext);
            return null;
        }

        public static implicit operator System.ServiceModel.Web.OutgoingWebResponseContext(OutgoingWebResponseContext outgoingWebResponseContext)
        {
            if (outgoingWebResponseContext != null)
                return outgoingWebResponseContext._OutgoingWebResponseContext;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework class, so a handle to any other type
        /// throws InvalidCastException here rather than yielding a wrapper.
        /// </summary>
        public static implicit operator OutgoingWebResponseContext(ClrObject rObject)
        {
            if (rObject != null)
                return new OutgoingWebResponseContext((System.ServiceModel.Web.OutgoingWebResponseContext)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(OutgoingWebResponseContext outgoingWebResponseContext)
        {
            if (outgoingWebResponseContext != null)
                return ClrUtils.AsClrObject(outgoingWebResponseContext._OutgoingWebResponseContext);
            return null;
        }

        /// <summary>
        /// DispIds 0 to 4 are the numbers dispatch callers bind these members by, so renumbering
        /// them changes what existing late-bound code reaches. Each member reads the field without
        /// a check, so the wrapper must hold an object.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _OutgoingWebResponseContext.ToString();
        }

        /// <summary>
        /// Declared new, this GetType answers only calls made through the wrapper's type; a call
        /// through an object reference still returns the wrapper's own System.Type.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _OutgoingWebResponseContext.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _OutgoingWebResponseContext;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OutgoingWebResponseContext);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OutgoingWebResponseContext);
        }
    }
}
