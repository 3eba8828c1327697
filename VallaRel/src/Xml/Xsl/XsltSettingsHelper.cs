/*
 * Exposes the two preset System.Xml.Xsl.XsltSettings values as instance properties. Default turns
 * off document() and embedded script, TrustedXslt turns both on, and each getter converts to the
 * wrapper type.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl
{
    public class XsltSettingsHelper
    {
        [DispId(0)]
        public XsltSettings Default
        {
            get
            {
                return System.Xml.Xsl.XsltSettings.Default;
            }
        }

        [DispId(1)]
        public XsltSettings TrustedXslt
        {
            get
            {
                return System.Xml.Xsl.XsltSettings.TrustedXslt;
            }
        }
    }
}
