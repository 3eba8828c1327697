/*
 * Exposes parts of System.Net to late-bound COM callers through AutoDispatch wrapper classes. Two
 * classes republish the FTP and HTTP method-name constants as read-only getters. A third forwards
 * HTML and URL encoding calls to System.Net.WebUtility. The last holds one
 * System.Net.WriteStreamClosedEventArgs and converts it to and from the native type and the
 * library's ClrObject. Only that last wrapper keeps state: a single field set in its constructor.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.IO;
using System.Net;

namespace VallaRel.Net
{
    /// <summary>
    /// Each getter returns the matching System.Net constant unchanged, so a script can hand the
    /// result straight to a request's Method. DispIds 0 to 12 are the ids late-bound callers
    /// dispatch on, so renumbering them changes which getter an id reaches.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ProgId("VallaRel.Net.WebRequestMethods.Ftp")]
    public class WebRequestMethods_Ftp
    {
        [DispId(0)]
        public string DownloadFile { get { return System.Net.WebRequestMethods.Ftp.DownloadFile; } }
        [DispId(1)]
        public string ListDirectory { get { return System.Net.WebRequestMethods.Ftp.ListDirectory; } }
        [DispId(2)]
        public string UploadFile { get { return System.Net.WebRequestMethods.Ftp.UploadFile; } }
        [DispId(3)]
        public string DeleteFile { get { return System.Net.WebRequestMethods.Ftp.DeleteFile; } }
        [DispId(4)]
        public string AppendFile { get { return System.Net.WebRequestMethods.Ftp.AppendFile; } }
        [DispId(5)]
        public string GetFileSize { get { return System.Net.WebRequestMethods.Ftp.GetFileSize; } }
        [DispId(6)]
        public string UploadFileWithUniqueName { get { return System.Net.WebRequestMethods.Ftp.UploadFileWithUniqueName; } }
        [DispId(7)]
        public string MakeDirectory { get { return System.Net.WebRequestMethods.Ftp.MakeDirectory; } }
        [DispId(8)]
        public string RemoveDirectory { get { return System.Net.WebRequestMethods.Ftp.RemoveDirectory; } }
        [DispId(9)]
        public string ListDirectoryDetails { get { return System.Net.WebRequestMethods.Ftp.ListDirectoryDetails; } }
        [DispId(10)]
        public string GetDateTimestamp { get { return System.Net.WebRequestMethods.Ftp.GetDateTimestamp; } }
        [DispId(11)]
        public string PrintWorkingDirectory { get { return System.Net.WebRequestMethods.Ftp.PrintWorkingDirectory; } }
        [DispId(12)]
        public string Rename { get { return System.Net.WebRequestMethods.Ftp.Rename; } }
    }

    /// <summary>
    /// Follows the FTP class: each getter returns the System.Net constant for an HTTP verb, so Post
    /// gives "POST" and Put gives "PUT".
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ProgId("VallaRel.Net.WebRequestMethods.Http")]
    public class WebRequestMethods_Http
    {
        [DispId(0)]
        public string Get_ { get { return System.Net.WebRequestMethods.Http.Get; } }
        [DispId(1)]
        public string Connect { get { return System.Net.WebRequestMethods.Http.Connect; } }
        [DispId(2)]
        public string Head { get { return System.Net.WebRequestMethods.Http.Head; } }
        [DispId(3)]
        public string Put { get { return System.Net.WebRequestMethods.Http.Put; } }
        [DispId(4)]
        public string Post { get { return System.Net.WebRequestMethods.Http.Post; } }
        [DispId(5)]
        public string MkCol { get { return System.Net.WebRequestMethods.Http.MkCol; } }
    }

    /// <summary>
    /// Holds no state. Each method makes one call into System.Net.WebUtility with its arguments
    /// unchanged, so results and exceptions are WebUtility's own. Overloads share a name but carry
    /// distinct DispIds 0 to 7.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ProgId("VallaRel.Net.WebUtility")]
    public class WebUtility
    {
        /// <summary>
        /// Escapes markup characters, for example "&lt;a&gt;" becomes "&amp;lt;a&amp;gt;".
        /// </summary>
        [DispId(0)]
        public string HtmlEncode(string value)
        {
            return System.Net.WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// System.IO is not imported, so TextWriter here is not System.IO's. The call compiles only
        /// through a conversion to System.IO.TextWriter. The encoded text goes to that writer
        /// instead of being returned.
        /// </summary>
        [DispId(1)]
        public void HtmlEncode(string value, TextWriter output)
        {
            System.Net.WebUtility.HtmlEncode(value, output);
        }

        /// <summary>
        /// Reverses entity encoding: "a &amp;amp; b" becomes "a &amp; b", and numeric references
        /// such as "&amp;#65;" decode to their character.
        /// </summary>
        [DispId(2)]
        public string HtmlDecode(string value)
        {
            return System.Net.WebUtility.HtmlDecode(value);
        }

        /// <summary>
        /// Like the TextWriter overload of HtmlEncode, this writes the decoded text to the
        /// converted writer and returns nothing.
        /// </summary>
        [DispId(3)]
        public void HtmlDecode(string value, TextWriter output)
        {
            System.Net.WebUtility.HtmlDecode(value, output);
        }

        /// <summary>
        /// Turns spaces into '+' and percent-escapes reserved characters, so "a b&amp;c" gives
        /// "a+b%26c".
        /// </summary>
        [DispId(4)]
        public string UrlEncode(string value)
        {
            return System.Net.WebUtility.UrlEncode(value);
        }

        /// <summary>
        /// ByteArray is the library's type and converts to and from byte[] around this call. Offset
        /// and count pick the slice to encode: offset 2 and count 3 on a ten-byte array encode
        /// bytes 2 to 4. WebUtility rejects a slice that runs past the end.
        /// </summary>
        [DispId(5)]
        public ByteArray UrlEncodeToBytes(ByteArray value, int offset, int count)
        {
            return System.Net.WebUtility.UrlEncodeToBytes(value, offset, count);
        }

        /// <summary>
        /// Inverse of UrlEncode: "a+b%26c" decodes back to "a b&amp;c".
        /// </summary>
        [DispId(6)]
        public string UrlDecode(string encodedValue)
        {
            return System.Net.WebUtility.UrlDecode(encodedValue);
        }

        /// <summary>
        /// Uses the same slice rule as UrlEncodeToBytes. The result can be shorter than count,
        /// because each three-byte %XX escape collapses to one byte.
        /// </summary>
        [DispId(7)]
        public ByteArray UrlDecodeToBytes(ByteArray encodedValue, int offset, int count)
        {
            return System.Net.WebUtility.UrlDecodeToBytes(encodedValue, offset, count);
        }
    }

    /// <summary>
    /// Forwards object members to one wrapped System.Net.WriteStreamClosedEventArgs. The four
    /// conversion operators let the native type, this wrapper and ClrObject stand in for each
    /// other, and each maps null to null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [Guid("81537580-1099-4cbc-ae94-e96aeb78a4ad")]
    [ProgId("VallaRel.Net.WriteStreamClosedEventArgs")]
    public class WriteStreamClosedEventArgs : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never null-checked. A wrapper built on null throws
        /// NullReferenceException from members that dereference it, such as ToString.
        /// </summary>
        private System.Net.WriteStreamClosedEventArgs _WriteStreamClosedEventArgs;

        public WriteStreamClosedEventArgs(System.Net.WriteStreamClosedEventArgs writeStreamClosedEventArgs)
        {
            _WriteStreamClosedEventArgs = writeStreamClosedEventArgs;
        }

        #region Converstion Constructors

        /// <summary>
        /// Recovers the native args from the library's EventArgs wrapper through ClrUtils.UnWrap,
        /// then runs the main constructor.
        /// </summary>
        public WriteStreamClosedEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.Net.WriteStreamClosedEventArgs>(eventargs)) { }

        #endregion

        #region Native Conversion

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same native args twice yields
        /// two distinct wrappers. Equals and GetHashCode below delegate to the wrapped object.
        /// </summary>
        public static implicit operator WriteStreamClosedEventArgs(System.Net.WriteStreamClosedEventArgs writeStreamClosedEventArgs)
        {
            return (writeStreamClosedEventArgs != null ? new WriteStreamClosedEventArgs(writeStreamClosedEventArgs) : null);
        }

        public static implicit operator System.Net.WriteStreamClosedEventArgs(WriteStreamClosedEventArgs writeStreamClosedEventArgs)
        {
            return (writeStreamClosedEventArgs != null ? writeStreamClosedEventArgs._WriteStreamClosedEventArgs : null);
        }

        #endregion

        #region Implicit Conversion

        /// <summary>
        /// The unwrapped object is cast to the native type, so a non-null result of any other type
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator WriteStreamClosedEventArgs(ClrObject rObject)
        {
            return (rObject != null ? new WriteStreamClosedEventArgs((System.Net.WriteStreamClosedEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(WriteStreamClosedEventArgs writeStreamClosedEventArgs)
        {
            return (writeStreamClosedEventArgs != null ? Common.ClrUtils.AsClrObject(writeStreamClosedEventArgs._WriteStreamClosedEventArgs) : null);
        }

        #endregion

        #region IClrObject Implementation

        #region System.Object Wrapping

        [DispId(0)]
        public override string ToString()
        {
            return _WriteStreamClosedEventArgs.ToString();
        }

        /// <summary>
        /// Equality is decided by the wrapped instance's Equals, after the argument goes through
        /// ClrUtils.UnwrapObject. GetHashCode also delegates, which keeps the two consistent.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _WriteStreamClosedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _WriteStreamClosedEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _WriteStreamClosedEventArgs.GetHashCode();
        }

        [DispId(4)]
        public EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<EventArgs>(_WriteStreamClosedEventArgs);
        }

        /// <summary>
        /// This non-virtual method hides object.GetType and reports the wrapped args' type. A call
        /// made through an object-typed reference still reaches object.GetType and sees the
        /// wrapper.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return _WriteStreamClosedEventArgs.GetType();
        }

        #endregion

        #region IClrObject Wrapping

        /// <summary>
        /// base.GetType is object.GetType on this instance, so this returns the wrapper class
        /// itself, the counterpart of GetType above.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _WriteStreamClosedEventArgs;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_WriteStreamClosedEventArgs);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_WriteStreamClosedEventArgs);
        }

        #endregion

        #endregion
    }
}
