using System.Drawing.Imaging;
using System.Net;
using System.Net.Cache;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Runtime.Serialization;



namespace VallaRel.Net
{
    // A Helper class that provides factory support for HttpWebRequest
    // and Friends from Jscript. It must not provide any methods for
    // instabiliating classes, as that would result in the script developer
    // being able to create and w instance (ie do a new) of an HttpWebRequest. 
    public class HttpWebRequestHelper
    {

        #region Property DefaultCachePolicy
        /// <summary>
        /// These properties read and write the process-wide static defaults on
        /// System.Net.HttpWebRequest. A change affects every HTTP request in the process, not only
        /// those made from script.
        /// </summary>
        [DispId(0)]
        public VallaRel.Net.Cache.RequestCachePolicy DefaultCachePolicy 
        { 
            get { return System.Net.HttpWebRequest.DefaultCachePolicy; }
            set { System.Net.HttpWebRequest.DefaultCachePolicy = value; }
        }
        #endregion
        #region Property DefaultMaximumResponseHeadersLength
        [DispId(1)]
        public int DefaultMaximumResponseHeadersLength 
        { 
            get { return System.Net.HttpWebRequest.DefaultMaximumResponseHeadersLength; }
            // The framework measures this limit in kilobytes, and -1 means no limit.
            set { System.Net.HttpWebRequest.DefaultMaximumResponseHeadersLength = value; }
        }
        #endregion
        #region Property DefaultMaximumErrorResponseLength
        [DispId(2)]
        public int DefaultMaximumErrorResponseLength 
        { 
            get { return System.Net.HttpWebRequest.DefaultMaximumErrorResponseLength; }
            set { System.Net.HttpWebRequest.DefaultMaximumErrorResponseLength = value; }
        }
        #endregion

    }
}
