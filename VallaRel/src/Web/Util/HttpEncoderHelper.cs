using VallaRel.Common;
using System.Web.Util;

namespace VallaRel.Web.Util {
    /// <summary>
    /// Helper Class for Web.Util.HttpEncoder
    /// </summary>
    public class HttpEncoderHelper
    {
        /// <summary>
        /// Gets or sets the Current for the System.Web.Util.HttpEncoder.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Web.Util.HttpEncoder Current
        {
            get
            {
                // Converted into a new wrapper on every read, so repeated reads give distinct
                // wrapper objects.
                return System.Web.Util.HttpEncoder.Current;
            }
            set
            {
                // Unwraps back to the framework encoder and replaces the encoder for the whole
                // application, not just this helper. A null value is converted to null before it
                // is assigned.
                System.Web.Util.HttpEncoder.Current = value;
            }
        }

        /// <summary>
        /// Returns the value of System.Web.Util.HttpEncoder.Default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Web.Util.HttpEncoder Default
        {
            get
            {
                return System.Web.Util.HttpEncoder.Default;
            }
        }

    }
}
