using System;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Xml.XPath;
using System.Windows;
using System.ServiceProcess;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Data.Common;
using VallaRel.Data.SqlClient;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.OleDb;
using VallaRel.Data.Odbc;
using VallaRel.Reflection;
#pragma warning disable CA1707, CA1401, CA1040, CS1591
namespace VallaRel
{
    public partial class UriHelper
    {
        //iCLASS_REFERENCE
        #region Fields/Properties

        #endregion
        #region Constructor(s)

        #endregion
        #region Casting Methods
        #endregion
        #region Attributes
        #endregion

		#region Public members

        /// <summary>
        /// Specifies that the Uri is a UriSchemeFile. This field is read-only.
        /// </summary>
        [DispId(0)]
        public string UriSchemeFile{ get { return global::System.Uri.UriSchemeFile; } }

        /// <summary>
        /// Specifies that the Uri is a UriSchemeFtp. This field is read-only.
        /// </summary>
        [DispId(1)]
        public string UriSchemeFtp{ get { return global::System.Uri.UriSchemeFtp; } }

        /// <summary>
        /// Specifies that the Uri is a UriSchemeGopher. This field is read-only.
        /// </summary>
        [DispId(2)]
        public string UriSchemeGopher{ get { return global::System.Uri.UriSchemeGopher; } }

        /// <summary>
        /// Specifies that the Uri is a UriSchemeHttp. This field is read-only.
        /// </summary>
        [DispId(3)]
        public string UriSchemeHttp{ get { return global::System.Uri.UriSchemeHttp; } }

        /// <summary>
        /// Specifies that the Uri is a UriSchemeHttps. This field is read-only.
        /// </summary>
        [DispId(4)]
        public string UriSchemeHttps{ get { return global::System.Uri.UriSchemeHttps; } }

        /// <summary>
        /// Specifies that the Uri is a UriSchemeMailto. This field is read-only.
        /// </summary>
        [DispId(5)]
        public string UriSchemeMailto{ get { return global::System.Uri.UriSchemeMailto; } }

        /// <summary>
        /// Specifies that the Uri is a UriSchemeNews. This field is read-only.
        /// </summary>
        [DispId(6)]
        public string UriSchemeNews{ get { return global::System.Uri.UriSchemeNews; } }

        /// <summary>
        /// Specifies that the Uri is a UriSchemeNntp. This field is read-only.
        /// </summary>
        [DispId(7)]
        public string UriSchemeNntp{ get { return global::System.Uri.UriSchemeNntp; } }

        /// <summary>
        /// Defines the URI scheme string for tcp protocol. This field is read-only.
        /// </summary>
        [DispId(8)]
        public string UriSchemeNetTcp{ get { return global::System.Uri.UriSchemeNetTcp; } }

        /// <summary>
        /// Defines the URI scheme string for Named Piped protocol. This field is read-only.
        /// </summary>
        [DispId(9)]
        public string UriSchemeNetPipe{ get { return global::System.Uri.UriSchemeNetPipe; } }

        /// <summary>
        /// Specifies the delimiter that separates the scheme from the rest of the String.
        /// This field is read-only.
        /// </summary>
        [DispId(10)]
        public string SchemeDelimiter{ get { return global::System.Uri.SchemeDelimiter; } }

        /// <summary>
        /// Determines whether the specified host name is valid.
        /// </summary>
        /// <param name="name">The host name to validate.</param>
        /// <returns>
        /// One of the <see cref="T:System.UriHostNameType"/> values.
        /// </returns>
        [DispId(11)]
        public global::System.UriHostNameType CheckHostName(string name)
        {
            // UriHelper has no state: every member forwards to a static member of System.Uri, so
            // one instance can serve all callers.
            return global::System.Uri.CheckHostName(name);
        }
        [DispId(12)]
        public string HexEscape(Char character)
        {
            // HexEscape yields percent form, e.g. a space gives "%20"; characters above 0xFF
            // throw.
            return global::System.Uri.HexEscape((char)character);
        }
        [DispId(13)]
        public Char HexUnescape(string pattern, ref int index)
        {
            // index is advanced past what was read: three places for a valid escape such as "%41"
            // read from 0 (index becomes 3, result 'A'), or one place when no escape starts there.
            return (Char)global::System.Uri.HexUnescape(pattern, ref index);
        }
        [DispId(14)]
        public bool IsHexEncoding(string pattern, int index)
        {
            // Checks only for a "%XX" pattern at index; the index is not advanced.
            return global::System.Uri.IsHexEncoding(pattern, index);
        }
        /// <summary>
        /// Determines whether the specified scheme name is valid.
        /// </summary>
        /// <param name="schemeName">The scheme name to validate.</param>
        /// <returns>
        /// True if schemeName is valid; otherwise, false.
        /// </returns>
        [DispId(15)]
        public bool CheckSchemeName(string schemeName)
        {
            return global::System.Uri.CheckSchemeName(schemeName);
        }
        /// <summary>
        /// Tells if the specified Char is a valid hex digit.
        /// </summary>
        /// <param name="character">The Char to validate</param>
        /// <returns>True - if "digit" is a valid hex digit, False - otherwise.</returns>
        [DispId(16)]
        public bool IsHexDigit(Char character)
        {
            return global::System.Uri.IsHexDigit((char)character);
        }
        /// <summary>
        /// Converts the specified character into its equivalent hexadecimal
        /// representation.
        /// </summary>
        /// <param name="digit">The character to convert.</param>
        /// <returns>
        /// An <see cref="T:System.Int32"/> value representing the converted character.
        /// </returns>
        [DispId(17)]
        public int FromHex(Char digit)
        {
            // Accepts 0-9, a-f and A-F, for example 'B' gives 11; other characters throw.
            return global::System.Uri.FromHex((char)digit);
        }
        /// <summary>
        /// Creates a new instance of the System.Uri class with the specified URI.
        /// </summary>
        /// <param name="uriString">The URI to be represented by the Uri instance.</param>
        /// <param name="uriKind">The type of the URI to create.</param>
        /// <param name="result">
        /// When this method returns, contains an instance of the System.Uri class.
        /// </param>
        /// <returns>
        /// True if System.Uri was parsed or constructed successfully; otherwise, false.
        /// </returns>
        [DispId(18)]
        public bool TryCreate(string uriString, global::System.UriKind uriKind, out Uri result)
        {
            // Out parameters must be assigned before returning, even on failure, so result starts
            // as null.
            result = default(Uri);
            global::System.Uri _result_ = default(global::System.Uri);
             var ret = global::System.Uri.TryCreate(uriString, uriKind, out _result_);
            // The local framework Uri goes through Uri's conversion into the wrapper type; on
            // failure it stays null and the method returns false.
            result = _result_;
            return ret;
        }
        /// <summary>
        /// Creates a new System.Uri instance with the specified base URI and relative
        /// URI string.
        /// </summary>
        /// <param name="baseUri">The base Uri.</param>
        /// <param name="relativeUri">The relative Uri to be added to the base Uri.</param>
        /// <param name="result">
        /// When this method returns, contains an instance of the System.Uri class.
        /// </param>
        /// <returns>
        /// True if System.Uri was parsed and created successfully; otherwise, false.
        /// </returns>
        [DispId(19)]
        public bool TryCreate(Uri baseUri, string relativeUri, out Uri result)
        {
            result = default(Uri);
            global::System.Uri _result_ = default(global::System.Uri);
             // A null base or relative URI makes TryCreate return false rather than throw.
             var ret = global::System.Uri.TryCreate((global::System.Uri)baseUri, relativeUri, out _result_);
            result = _result_;
            return ret;
        }
        /// <summary>
        /// Creates a new System.Uri instance with the specified base and relative
        /// URI's.
        /// </summary>
        /// <param name="baseUri">The base URI.</param>
        /// <param name="relativeUri">The relative URI.</param>
        /// <param name="result">
        /// When this method returns, contains an instance of the System.Uri class.
        /// </param>
        /// <returns>
        /// True if baseUri and relativeUri were parsed successfully; otherwise, false.
        /// </returns>
        [DispId(20)]
        public bool TryCreate(Uri baseUri, Uri relativeUri, out Uri result)
        {
            result = default(Uri);
            global::System.Uri _result_ = default(global::System.Uri);
             var ret = global::System.Uri.TryCreate((global::System.Uri)baseUri, (global::System.Uri)relativeUri, out _result_);
            result = _result_;
            return ret;
        }
        [DispId(21)]
        public int Compare(Uri uri1, Uri uri2, global::System.UriComponents partsToCompare, global::System.UriFormat compareFormat, global::System.StringComparison comparisonType)
        {
            // Result is below zero, zero or above zero as with string comparison, over only the
            // chosen components.
            return global::System.Uri.Compare((global::System.Uri)uri1, (global::System.Uri)uri2, partsToCompare, compareFormat, comparisonType);
        }
        [DispId(22)]
        public bool IsWellFormedUriString(string uriString, global::System.UriKind uriKind)
        {
            return global::System.Uri.IsWellFormedUriString(uriString, uriKind);
        }
        [DispId(23)]
        public string UnescapeDataString(string stringToUnescape)
        {
            // Unescaping then escaping again does not always give back the input, since
            // EscapeDataString also escapes reserved characters that were literal before.
            return global::System.Uri.UnescapeDataString(stringToUnescape);
        }
        [DispId(24)]
        public string EscapeUriString(string stringToEscape)
        {
            return global::System.Uri.EscapeUriString(stringToEscape);
        }
        [DispId(25)]
        public string EscapeDataString(string stringToEscape)
        {
            return global::System.Uri.EscapeDataString(stringToEscape);
        }
		#endregion

		#region Overloaded public members

        #endregion

        #region .NET instance members

        #endregion
    }
}
