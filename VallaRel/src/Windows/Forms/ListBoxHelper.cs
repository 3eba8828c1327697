using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public class ListBoxHelper
    {
    
        public ListBoxHelper()
        {
        }

        /// <summary>
        /// Dispatch ID 0 for COM late binding; the value is a constant -1, which no zero-based
        /// index can equal.
        /// </summary>
        [DispId(0)]
        public int NoMatches
        {
            get
            {
                return -1;
            }
        }

       [DispId(1)]
        public int DefaultItemHeight
        {
            get
            {
                // Fixed at 13, regardless of any instance state.
                return 13;
            }
        }
    }
}
