/*
 * Exposes Region.FromHrgn through an instance, casting the resulting region to the Region wrapper.
 */
namespace VallaRel.Drawing {

    using RSys = System;
    using System.Runtime.InteropServices;
    using RExm = System.Drawing;

    public class RegionHelper {
        [DispId(0)]
        public Region FromHrgn(RSys.IntPtr hrgn) {
            return (Region)RExm.Region.FromHrgn(hrgn);
        }
    }
}
