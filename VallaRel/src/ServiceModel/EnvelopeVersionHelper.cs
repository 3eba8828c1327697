/*
 * Exposes the three static System.ServiceModel.EnvelopeVersion values as instance properties, each
 * read afresh and returned as the VallaRel EnvelopeVersion type.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    public class EnvelopeVersionHelper
    {
        [DispId(0)]
        public EnvelopeVersion None => System.ServiceModel.EnvelopeVersion.None;
        [DispId(1)]
        public EnvelopeVersion Soap11 => System.ServiceModel.EnvelopeVersion.Soap11;
        [DispId(2)]
        public EnvelopeVersion Soap12 => System.ServiceModel.EnvelopeVersion.Soap12;
    }
}
