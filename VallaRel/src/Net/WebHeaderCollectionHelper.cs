/*
 * Exposes the static WebHeaderCollection.IsRestricted checks as instance methods, so they can be
 * reached through an object and given COM dispatch IDs. The class holds no state.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Text.RegularExpressions;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Net
{
    /// <summary>
    /// Class WebHeaderCollectionHelper
    /// </summary>
    public class WebHeaderCollectionHelper
    {
        /// <summary>
        /// Method IsRestricted.
        /// </summary>
        /// <param name="headerName"></param>
        [DispId(0)]
        public bool IsRestricted(string headerName)
        {
            // Checks the name against the request headers that must be set through dedicated
            // request properties rather than added by name.
            return System.Net.WebHeaderCollection.IsRestricted(headerName);
        }

        /// <summary>
        /// Method IsRestricted.
        /// </summary>
        /// <param name="headerName"></param>
        /// <param name="response"></param>
        [DispId(1)]
        public bool IsRestricted(string headerName, bool response)
        {
            // With response true, the name is checked against the response-header list instead of
            // the request-header list.
            return System.Net.WebHeaderCollection.IsRestricted(headerName, response);
        }

    }
}
