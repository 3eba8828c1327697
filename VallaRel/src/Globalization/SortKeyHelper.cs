using VallaRel.Common;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Timers;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows;
namespace VallaRel.Globalization {
    //HelperClass
    /// <summary>
    ///     Provides syntax helper for <see cref="System.Globalization.SortKey"/>.
    /// </summary>
    public class SortKeyHelper
    {

        //Shared
        /// <summary>
        ///     Compares two sortkeys
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that indicates the relative ordering of the sort keys
        ///     represented by sortkey1 and sortkey2. If the value is 0, sortkey1 is equal to sortkey2; if the
        ///     value is less than 0, sortkey1 is less than sortkey2; and if the value is greater
        ///     than 0, sortkey1 is greater than sortkey2.
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public int Compare (VallaRel.Globalization.SortKey sortkey1, VallaRel.Globalization.SortKey sortkey2)
        {
            // Both arguments use the explicit conversion to the framework SortKey; the framework
            // throws ArgumentNullException if either one comes out null.
            return global::System.Globalization.SortKey.Compare((System.Globalization.SortKey)sortkey1, (System.Globalization.SortKey)sortkey2);
        }
    }
}
