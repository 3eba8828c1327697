/*
 * Exposes the static TextInfo.ReadOnly through an instance method, so callers holding a TextInfo
 * can get a read-only one from it.
 */
using System.Globalization;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Globalization
{
    public class TextInfoHelper
    {
        /// <summary>
        /// Returns a read-only TextInfo wrapper.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public TextInfo ReadOnly(TextInfo textInfo) { return System.Globalization.TextInfo.ReadOnly(textInfo); }
    }
}
