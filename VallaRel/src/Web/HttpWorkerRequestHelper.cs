/*
 * Exposes the integer constants and static lookup helpers of System.Web.HttpWorkerRequest as
 * instance properties and methods of one stateless class, so a caller that reaches .NET through
 * late-bound dispatch can read them. Each property body reads a single HttpWorkerRequest constant,
 * and each method forwards its argument unchanged to the matching static method and returns its
 * result. The header properties give indexes into ASP.NET's known-header tables. Four of the
 * methods translate between those indexes and header names, and one turns a status code into text.
 * No state is kept, so any instance returns the same values and calls may come in any order.
 */
using System.Web;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Speech;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.CodeDom;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.Configuration;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;
using VallaRel.Security.AccessControl;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.EnterpriseServices;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel;
using VallaRel.ServiceProcess;
using VallaRel.Threading;
using VallaRel.Xml;
using VallaRel.Web.Services;

namespace VallaRel.Web
{
    /// <summary>
    /// The class has no fields and only the default constructor, so an instance is free to create
    /// and every instance behaves alike. Each DispId fixes the dispatch slot that a late-bound
    /// client binds to. It is a slot number, not the header index the property returns. Changing a
    /// DispId moves the member to another slot for callers that bind by number.
    /// </summary>
    public class HttpWorkerRequestHelper
    {
        //
        // HeaderCacheControl
        //
        [DispId(0)]
        public int HeaderCacheControl
        {
            // The value is taken from the library constant rather than written as a literal, so it
            // matches the numbering that HttpWorkerRequest's own header lookups use.
            get { return (int)System.Web.HttpWorkerRequest.HeaderCacheControl; }
        }

        // 
        // HeaderConnection
        //
        [DispId(1)]
        public int HeaderConnection
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderConnection; }
        }

        // 
        // HeaderDate
        //
        [DispId(2)]
        public int HeaderDate
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderDate; }
        }

        //
        // HeaderKeepAlive
        //
        [DispId(3)]
        public int HeaderKeepAlive
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderKeepAlive; }
        }

        //
        // HeaderPragma
        //
        [DispId(4)]
        public int HeaderPragma
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderPragma; }
        }

        //
        // HeaderTrailer
        //
        [DispId(5)]
        public int HeaderTrailer
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderTrailer; }
        }

        //
        // HeaderTransferEncoding
        //
        [DispId(6)]
        public int HeaderTransferEncoding
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderTransferEncoding; }
        }

        //
        // HeaderUpgrade
        //
        [DispId(7)]
        public int HeaderUpgrade
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderUpgrade; }
        }

        //
        // HeaderVia
        //
        [DispId(8)]
        public int HeaderVia
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderVia; }
        }

        //
        // HeaderWarning
        //
        [DispId(9)]
        public int HeaderWarning
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderWarning; }
        }

        //
        // HeaderAllow
        //
        [DispId(10)]
        public int HeaderAllow
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderAllow; }
        }

        //
        // HeaderContentLength
        //
        [DispId(11)]
        public int HeaderContentLength
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderContentLength; }
        }

        //
        // HeaderContentType
        //
        [DispId(12)]
        public int HeaderContentType
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderContentType; }
        }

        //
        // HeaderContentEncoding
        //
        [DispId(13)]
        public int HeaderContentEncoding
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderContentEncoding; }
        }

        //
        // HeaderContentLanguage
        //
        [DispId(14)]
        public int HeaderContentLanguage
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderContentLanguage; }
        }

        //
        // HeaderContentLocation
        //
        [DispId(15)]
        public int HeaderContentLocation
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderContentLocation; }
        }

        //
        // HeaderContentMd5
        //
        [DispId(16)]
        public int HeaderContentMd5
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderContentMd5; }
        }

        //
        // HeaderContentRange
        //
        [DispId(17)]
        public int HeaderContentRange
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderContentRange; }
        }

        //
        // HeaderExpires
        //
        [DispId(18)]
        public int HeaderExpires
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderExpires; }
        }

        //
        // HeaderLastModified
        //
        [DispId(19)]
        public int HeaderLastModified
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderLastModified; }
        }

        //
        // HeaderAccept
        //
        [DispId(20)]
        public int HeaderAccept
        {
            // From here through HeaderUserAgent the properties name request-only headers. Their
            // indexes belong with GetKnownRequestHeaderName and request-side reads, not with the
            // response-side lookups, which number their entries in a separate table.
            get { return (int)System.Web.HttpWorkerRequest.HeaderAccept; }
        }

        //
        // HeaderAcceptCharset
        //
        [DispId(21)]
        public int HeaderAcceptCharset
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderAcceptCharset; }
        }

        //
        // HeaderAcceptEncoding
        //
        [DispId(22)]
        public int HeaderAcceptEncoding
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderAcceptEncoding; }
        }

        //
        // HeaderAcceptLanguage
        //
        [DispId(23)]
        public int HeaderAcceptLanguage
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderAcceptLanguage; }
        }

        //
        // HeaderAuthorization
        //
        [DispId(24)]
        public int HeaderAuthorization
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderAuthorization; }
        }

        //
        // HeaderCookie
        //
        [DispId(25)]
        public int HeaderCookie
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderCookie; }
        }

        //
        // HeaderExpect
        //
        [DispId(26)]
        public int HeaderExpect
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderExpect; }
        }

        //
        // HeaderFrom
        //
        [DispId(27)]
        public int HeaderFrom
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderFrom; }
        }

        //
        // HeaderHost
        //
        [DispId(28)]
        public int HeaderHost
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderHost; }
        }

        //
        // HeaderIfMatch
        //
        [DispId(29)]
        public int HeaderIfMatch
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderIfMatch; }
        }

        //
        // HeaderIfModifiedSince
        //
        [DispId(30)]
        public int HeaderIfModifiedSince
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderIfModifiedSince; }
        }

        //
        // HeaderIfNoneMatch
        //
        [DispId(31)]
        public int HeaderIfNoneMatch
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderIfNoneMatch; }
        }

        //
        // HeaderIfRange
        //
        [DispId(32)]
        public int HeaderIfRange
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderIfRange; }
        }

        //
        // HeaderIfUnmodifiedSince
        //
        [DispId(33)]
        public int HeaderIfUnmodifiedSince
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderIfUnmodifiedSince; }
        }

        //
        // HeaderMaxForwards
        //
        [DispId(34)]
        public int HeaderMaxForwards
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderMaxForwards; }
        }

        //
        // HeaderProxyAuthorization
        //
        [DispId(35)]
        public int HeaderProxyAuthorization
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderProxyAuthorization; }
        }

        //
        // HeaderReferer
        //
        [DispId(36)]
        public int HeaderReferer
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderReferer; }
        }

        //
        // HeaderRange
        //
        [DispId(37)]
        public int HeaderRange
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderRange; }
        }

        //
        // HeaderTe
        //
        [DispId(38)]
        public int HeaderTe
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderTe; }
        }

        //
        // HeaderUserAgent
        //
        [DispId(39)]
        public int HeaderUserAgent
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderUserAgent; }
        }

        //
        // RequestHeaderMaximum
        //
        [DispId(40)]
        public int RequestHeaderMaximum
        {
            // This is not a header but the number of known request header indexes. Valid request
            // indexes run from 0 up to one less than this value, which makes it the upper bound
            // for a loop over GetKnownRequestHeaderName.
            get { return (int)System.Web.HttpWorkerRequest.RequestHeaderMaximum; }
        }

        //
        // HeaderAcceptRanges
        //
        [DispId(41)]
        public int HeaderAcceptRanges
        {
            // Response-only headers start here. Pass these indexes to GetKnownResponseHeaderName,
            // because the request table does not hold these headers.
            get { return (int)System.Web.HttpWorkerRequest.HeaderAcceptRanges; }
        }

        //
        // HeaderAge
        //
        [DispId(42)]
        public int HeaderAge
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderAge; }
        }

        //
        // HeaderETag
        //
        [DispId(43)]
        public int HeaderEtag
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderEtag; }
        }

        //
        // HeaderLocation
        //
        [DispId(44)]
        public int HeaderLocation
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderLocation; }
        }

        //
        // HeaderProxyAuthenticate
        //
        [DispId(45)]
        public int HeaderProxyAuthenticate
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderProxyAuthenticate; }
        }

        //
        // HeaderRetryAfter
        //
        [DispId(46)]
        public int HeaderRetryAfter
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderRetryAfter; }
        }

        //
        // HeaderServer
        //
        [DispId(47)]
        public int HeaderServer
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderServer; }
        }

        //
        // HeaderSetCookie
        //
        [DispId(48)]
        public int HeaderSetCookie
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderSetCookie; }
        }

        //
        // HeaderVary
        //
        [DispId(49)]
        public int HeaderVary
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderVary; }
        }

        //
        // HeaderWwwAuthenticate
        //
        [DispId(50)]
        public int HeaderWwwAuthenticate
        {
            get { return (int)System.Web.HttpWorkerRequest.HeaderWwwAuthenticate; }
        }

        //
        // ResponseHeaderMaximum
        //
        [DispId(51)]
        public int ResponseHeaderMaximum
        {
            // This is the number of known response header indexes. It is the exclusive upper bound
            // for indexes given to GetKnownResponseHeaderName, in the same way
            // RequestHeaderMaximum bounds the request table.
            get { return (int)System.Web.HttpWorkerRequest.ResponseHeaderMaximum; }
        }

        //
        // ReasonResponseCacheMiss
        //
        [DispId(52)]
        public int ReasonResponseCacheMiss
        {
            // The Reason values are returned without a cast, unlike the header properties above.
            // They are reason codes, not header indexes, so they must not be fed to the header
            // name lookups.
            get { return System.Web.HttpWorkerRequest.ReasonResponseCacheMiss; }
        }

        //
        // ReasonFileHandleCacheMiss
        //
        [DispId(53)]
        public int ReasonFileHandleCacheMiss
        {
            get { return System.Web.HttpWorkerRequest.ReasonFileHandleCacheMiss; }
        }

        //
        // ReasonCachePolicy
        //
        [DispId(54)]
        public int ReasonCachePolicy
        {
            get { return System.Web.HttpWorkerRequest.ReasonCachePolicy; }
        }

        //
        // ReasonCacheSecurity
        //
        [DispId(55)]
        public int ReasonCacheSecurity
        {
            get { return System.Web.HttpWorkerRequest.ReasonCacheSecurity; }
        }

        //
        // ReasonClientDisconnect
        //
        [DispId(56)]
        public int ReasonClientDisconnect
        {
            get { return System.Web.HttpWorkerRequest.ReasonClientDisconnect; }
        }

        //
        // ReasonDefault
        //
        [DispId(57)]
        public int ReasonDefault
        {
            get { return System.Web.HttpWorkerRequest.ReasonDefault; }
        }

        //
        // =======================================================
        //

        //
        // GetStatusDescription
        //
        [DispId(58)]
        public string GetStatusDescription(int code)
        {
            // Forwards the numeric HTTP status code and returns the standard reason phrase for it;
            // for example, 404 gives "Not Found". No range check is made here, so what an
            // unrecognised code yields is decided by HttpWorkerRequest.
            return System.Web.HttpWorkerRequest.GetStatusDescription(code);
        }

        //
        // GetKnownRequestHeaderIndex
        //
        [DispId(59)]
        public int GetKnownRequestHeaderIndex(string header)
        {
            // Maps a request header name such as "User-Agent" to its index, here the same value
            // HeaderUserAgent returns. A name outside the known request set gives -1 rather than
            // an exception, so test for that before using the result as an index.
            return System.Web.HttpWorkerRequest.GetKnownRequestHeaderIndex(header);
        }

        //
        // GetKnownRequestHeaderName
        //
        [DispId(60)]
        public string GetKnownRequestHeaderName(int index)
        {
            // This is the inverse of GetKnownRequestHeaderIndex for indexes below
            // RequestHeaderMaximum. For example,
            // GetKnownRequestHeaderName(GetKnownRequestHeaderIndex("Host")) returns "Host".
            return System.Web.HttpWorkerRequest.GetKnownRequestHeaderName(index);
        }

        //
        // GetKnownResponseHeaderIndex
        // 
        [DispId(61)]
        public int GetKnownResponseHeaderIndex(string header)
        {
            // This is the response-side counterpart of GetKnownRequestHeaderIndex. It searches
            // only the response table, so a request-only name such as "User-Agent" is not found
            // there and gives -1.
            return System.Web.HttpWorkerRequest.GetKnownResponseHeaderIndex(header);
        }

        //
        // GetKnownResponseHeaderName
        // 
        [DispId(62)]
        public string GetKnownResponseHeaderName(int index)
        {
            // Turns a response table index, from 0 up to ResponseHeaderMaximum minus one, back
            // into its header name. Indexes from the request-only properties must not be used
            // here, because the two tables number their entries independently.
            return System.Web.HttpWorkerRequest.GetKnownResponseHeaderName(index);
        }
    }
}
