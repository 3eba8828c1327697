/*
 * Supplies the method names used with file requests as read-only instance properties: DownloadFile
 * returns GET and UploadFile returns PUT, each a fixed string with no state behind it.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Net
{
    /// <summary>
    /// Class WebRequestMethods_File.
    /// </summary>
    public class WebRequestMethods_File
    {
        /// <summary>
        /// Property DownloadFile.
        /// </summary>
        [DispId(0)]
        public string DownloadFile
        {
            get
            {
                return "GET";
            }
        }

        /// <summary>
        /// Property UploadFile.
        /// </summary>
        [DispId(1)]
        public string UploadFile
        {
            get
            {
                return "PUT";
            }
        }
    }
}
