/*
 * Exposes a System.Net.FileWebResponse through a wrapper whose members all forward to one stored
 * framework response, with DispId values numbered 0 to 26. Implicit conversions link the wrapper,
 * the framework response and ClrObject, and each maps null to null. A general WebResponse wrapper,
 * such as the one FileWebRequest.GetResponse returns, can be narrowed to this type through the
 * constructor that uses ClrUtils.UnWrap. Every property is read-only; data is read through
 * GetResponseStream, and the response is released with Close or Dispose.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    using Common;
    using IO;
    using Runtime.Remoting;
    using Runtime.Serialization;

    /// <summary>
    /// The System.Net.FileWebResponse class provides a file system implementation
    /// of the System.Net.WebResponse class for URIs that use the file:// scheme.
    /// </summary>
    public class FileWebResponse : IClrObject
    {
        /// <summary>
        /// The framework response that every member uses. It is stored as given, so a wrapper built
        /// over null throws NullReferenceException when any member is first used.
        /// </summary>
        private System.Net.FileWebResponse _FileWebResponse;

        public FileWebResponse(System.Net.FileWebResponse fileWebResponse)
        {
            _FileWebResponse = fileWebResponse;
        }

        /// <summary>
        /// Narrows a general WebResponse wrapper by unwrapping it as System.Net.FileWebResponse;
        /// this is the path from the result of FileWebRequest.GetResponse to this type.
        /// </summary>
        public FileWebResponse(WebResponse webresponse)
            : this(ClrUtils.UnWrap<System.Net.FileWebResponse>(webresponse))
        {
        }

        public static implicit operator FileWebResponse(System.Net.FileWebResponse fileWebResponse)
        {
            // Each conversion creates a fresh wrapper, so two conversions of the same response
            // give distinct wrapper references.
            return fileWebResponse != null ? new FileWebResponse(fileWebResponse) : null;
        }

        public static implicit operator System.Net.FileWebResponse(FileWebResponse fileWebResponse)
        {
            return fileWebResponse != null ? fileWebResponse._FileWebResponse : null;
        }

        /// <summary>
        /// The explicit cast means a ClrObject holding anything other than a
        /// System.Net.FileWebResponse throws InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator FileWebResponse(ClrObject rObject)
        {
            return rObject != null ? new FileWebResponse((System.Net.FileWebResponse)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(FileWebResponse fileWebResponse)
        {
            return fileWebResponse != null ? fileWebResponse._FileWebResponse.AsClrObject() : null;
        }

        #region IFileWebResponse

        /// <summary>
        /// ContentLength is read-only here, unlike on the general WebResponse wrapper, which also
        /// forwards a setter.
        /// </summary>
        [DispId(0)]
        public long ContentLength
        {
            get
            {
                return _FileWebResponse.ContentLength;
            }
        }

        [DispId(1)]
        public string ContentType
        {
            get
            {
                return _FileWebResponse.ContentType;
            }
        }

        [DispId(2)]
        public WebHeaderCollection Headers
        {
            get
            {
                return _FileWebResponse.Headers;
            }
        }

        [DispId(3)]
        public bool SupportsHeaders
        {
            get
            {
                return _FileWebResponse.SupportsHeaders;
            }
        }

        [DispId(4)]
        public Uri ResponseUri
        {
            get
            {
                return _FileWebResponse.ResponseUri;
            }
        }

        [DispId(5)]
        public bool IsFromCache
        {
            get
            {
                return _FileWebResponse.IsFromCache;
            }
        }

        [DispId(6)]
        public bool IsMutuallyAuthenticated
        {
            get
            {
                return _FileWebResponse.IsMutuallyAuthenticated;
            }
        }

        #endregion

        #region WebResponse

        /// <summary>
        /// Close and Dispose are forwarded as separate framework calls; either one ends use of the
        /// response, including its stream.
        /// </summary>
        [DispId(7)]
        public void Close()
        {
            _FileWebResponse.Close();
        }

        [DispId(8)]
        public Stream GetResponseStream()
        {
            return _FileWebResponse.GetResponseStream();
        }

        #endregion

        #region IDisposable

        [DispId(9)]
        public void Dispose()
        {
            _FileWebResponse.Dispose();
        }

        #endregion

        #region MarshalByRefObject

        [DispId(10)]
        public object GetLifetimeService()
        {
            return _FileWebResponse.GetLifetimeService();
        }

        /// <summary>
        /// The underscore suffix separates this ClrObject-returning variant from
        /// GetLifetimeService, because C# cannot overload methods on return type alone.
        /// </summary>
        [DispId(11)]
        public ClrObject GetLifetimeService_()
        {
            return _FileWebResponse.GetLifetimeService().AsClrObject();
        }

        [DispId(12)]
        public object InitializeLifetimeService()
        {
            return _FileWebResponse.InitializeLifetimeService();
        }

        [DispId(13)]
        public ClrObject InitializeLifetimeService_()
        {
            return _FileWebResponse.InitializeLifetimeService().AsClrObject();
        }

        [DispId(14)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _FileWebResponse.CreateObjRef(requestedType);
        }

        #endregion

        #region Object

        [DispId(15)]
        public override string ToString()
        {
            return _FileWebResponse.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the framework response's Equals compares against the
        /// underlying object rather than the wrapper.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _FileWebResponse.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _FileWebResponse.Equals(obj.UnwrapObject());
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _FileWebResponse.GetHashCode();
        }

        #endregion

        #region ...

        /// <summary>
        /// Presents the same framework response as this library's WebResponse type via
        /// ClrUtils.Wrap, the reverse of what the WebResponse-taking constructor does.
        /// </summary>
        [DispId(19)]
        public WebResponse AsWebResponse()
        {
            return ClrUtils.Wrap<WebResponse>(_FileWebResponse);
        }

        [DispId(20)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_FileWebResponse);
        }

        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_FileWebResponse);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped framework response's type; GetWrappedType
        /// returns the wrapper's own type instead.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
        {
            return _FileWebResponse.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored framework response itself, the same reference that the implicit
        /// conversion to System.Net.FileWebResponse gives.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
        {
            return _FileWebResponse;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return _FileWebResponse.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _FileWebResponse.AsClrObject();
        }

        #endregion
    }
}
