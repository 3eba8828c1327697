/*
 * Exposes the framework's static ExpandSegment.PathHasFilter as an instance method, after
 * converting the wrapped path to IEnumerable<ExpandSegment>.
 */
using System.Data.Services;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Data.Services
{
    public class ExpandSegmentHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
		public bool PathHasFilter(GenericIEnumerable path) {
			return System.Data.Services.ExpandSegment.PathHasFilter((System.Collections.Generic.IEnumerable<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(path));
		}
    }
}
