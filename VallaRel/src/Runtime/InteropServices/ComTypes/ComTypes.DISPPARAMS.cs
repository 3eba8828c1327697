/*
 * Wraps a framework DISPPARAMS value and converts it to and from the wrapper and ClrObject. Each
 * conversion copies the struct rather than sharing it.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public partial class DISPPARAMS : IClrObject
    {
        System.Runtime.InteropServices.ComTypes.DISPPARAMS _DISPPARAMS;

        #region Constructors
        public DISPPARAMS(System.Runtime.InteropServices.ComTypes.DISPPARAMS dISPPARAMS)
        {
            _DISPPARAMS = dISPPARAMS;
        }
        #endregion

        #region Type Cast
        public static implicit operator DISPPARAMS(System.Runtime.InteropServices.ComTypes.DISPPARAMS dISPPARAMS)
        {
            // The struct cannot be null, so this always yields a new wrapper.
            return new DISPPARAMS(dISPPARAMS);
        }

        public static implicit operator System.Runtime.InteropServices.ComTypes.DISPPARAMS(DISPPARAMS dISPPARAMS)
        {
            // A null wrapper becomes a default struct with zero pointers and counts.
            return dISPPARAMS == null ? default(System.Runtime.InteropServices.ComTypes.DISPPARAMS) : dISPPARAMS._DISPPARAMS;
        }

        public static implicit operator DISPPARAMS(ClrObject rObject)
        {
            // Unboxing throws InvalidCastException unless the ClrObject holds a boxed DISPPARAMS.
            return rObject == null ? null : new DISPPARAMS((System.Runtime.InteropServices.ComTypes.DISPPARAMS)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DISPPARAMS dISPPARAMS)
        {
            return dISPPARAMS == null ? null : (dISPPARAMS._DISPPARAMS as object).AsClrObject();
        }
        #endregion
    }
}
