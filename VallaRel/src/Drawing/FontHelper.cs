/*
 * Exposes the static Font factory methods of System.Drawing as instance methods, each forwarding
 * its arguments and converting the resulting System.Drawing.Font to the wrapper Font. The LOGFONT
 * overloads take either a plain object or a ClrObject and unwrap it through ClrUtils.UnwrapObject
 * first, so both forms reach Font.FromLogFont as the same underlying structure.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    public class FontHelper
    {
        [DispId(0)]
        public Font FromHfont(System.IntPtr hfont) { return (Font)(System.Drawing.Font.FromHfont(hfont)); }
        [DispId(1)]
        public Font FromLogFont(object lf, System.IntPtr hdc) { return (Font)(System.Drawing.Font.FromLogFont(VallaRel.Common.ClrUtils.UnwrapObject(lf), hdc)); }
        [DispId(2)]
        public Font FromLogFont(ClrObject lf, System.IntPtr hdc) { return (Font)(System.Drawing.Font.FromLogFont(VallaRel.Common.ClrUtils.UnwrapObject(lf), hdc)); }
        [DispId(3)]
        public Font FromLogFont(object lf) { return (Font)(System.Drawing.Font.FromLogFont(VallaRel.Common.ClrUtils.UnwrapObject(lf))); }
        [DispId(4)]
        public Font FromLogFont(ClrObject lf) { return (Font)(System.Drawing.Font.FromLogFont(VallaRel.Common.ClrUtils.UnwrapObject(lf))); }
        [DispId(5)]
        public Font FromHdc(System.IntPtr hdc) { return (Font)(System.Drawing.Font.FromHdc(hdc)); }
    }
}
