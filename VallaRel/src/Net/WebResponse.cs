/*
 * Exposes any System.Net.WebResponse through a wrapper that forwards each property and call to one
 * stored framework response. Implicit conversions connect it with the framework type and with
 * ClrObject, mapping null to null. FileWebRequest's GetResponse and EndGetResponse rely on the
 * conversion from the framework response, so those calls produce this general wrapper rather than
 * a file-specific one. ContentLength and ContentType have setters that write straight through to
 * the framework object. The As methods present the same response under its base type and
 * interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    using Common;
    using IO;
    using Runtime.Remoting;
    using Runtime.Serialization;

    /// <summary>
    /// The System.Net.WebResponse class is the abstract base class for a response
    /// from a URI. Protocol specific classes derive from System.Net.WebResponse to
    /// implement protocol specific behavior. For an interactive example that presents
    /// the various ways to use the class to communicate with a website, see Retrieving
    /// a Resource from the Internet. For information on using the System.Net.WebResponse
    /// class, see WebRequest.
    /// </summary>
    public class WebResponse : IClrObject
    {
        /// <summary>
        /// Typed as the abstract framework base, so the wrapper can hold a response of any concrete
        /// kind, such as a file response.
        /// </summary>
        private System.Net.WebResponse _WebResponse;

        public WebResponse(System.Net.WebResponse webResponse)
        {
            _WebResponse = webResponse;
        }

        /// <summary>
        /// Each call builds a fresh wrapper, so converting one response twice gives two distinct
        /// wrapper references.
        /// </summary>
        public static implicit operator WebResponse(System.Net.WebResponse webResponse)
        {
            return webResponse != null ? new WebResponse(webResponse) : null;
        }

        public static implicit operator System.Net.WebResponse(WebResponse webResponse)
        {
            return webResponse != null ? webResponse._WebResponse : null;
        }

        /// <summary>
        /// The cast succeeds for any framework response subtype but throws InvalidCastException if
        /// the ClrObject holds something that is not a System.Net.WebResponse.
        /// </summary>
        public static implicit operator WebResponse(ClrObject rObject)
        {
            return rObject != null ? new WebResponse((System.Net.WebResponse)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(WebResponse webResponse)
        {
            return webResponse != null ? webResponse._WebResponse.AsClrObject() : null;
        }

        #region IWebResponse

        [DispId(0)]
        public bool IsFromCache
        {
            get
            {
                return _WebResponse.IsFromCache;
            }
        }

        [DispId(1)]
        public bool IsMutuallyAuthenticated
        {
            get
            {
                return _WebResponse.IsMutuallyAuthenticated;
            }
        }

        /// <summary>
        /// The setter forwards the value unchanged; whether it is accepted depends on the concrete
        /// framework response being wrapped.
        /// </summary>
        [DispId(2)]
        public long ContentLength
        {
            get
            {
                return _WebResponse.ContentLength;
            }
            set
            {
                _WebResponse.ContentLength = value;
            }
        }

        [DispId(3)]
        public string ContentType
        {
            get
            {
                return _WebResponse.ContentType;
            }
            set
            {
                _WebResponse.ContentType = value;
            }
        }

        [DispId(4)]
        public Uri ResponseUri
        {
            get
            {
                return _WebResponse.ResponseUri;
            }
        }

        [DispId(5)]
        public WebHeaderCollection Headers
        {
            get
            {
                return _WebResponse.Headers;
            }
        }

        [DispId(6)]
        public bool SupportsHeaders
        {
            get
            {
                return _WebResponse.SupportsHeaders;
            }
        }

        /// <summary>
        /// Close and Dispose are forwarded separately, and both act on the same framework response.
        /// </summary>
        [DispId(7)]
        public void Close()
        {
            _WebResponse.Close();
        }

        [DispId(8)]
        public void Dispose()
        {
            _WebResponse.Dispose();
        }

        /// <summary>
        /// Returns the body stream of the wrapped response; once the response is closed or
        /// disposed, that stream is no longer in use.
        /// </summary>
        [DispId(9)]
        public Stream GetResponseStream()
        {
            return _WebResponse.GetResponseStream();
        }

        #endregion

        #region MarshalByRefObject

        [DispId(10)]
        public object GetLifetimeService()
        {
            return _WebResponse.GetLifetimeService();
        }

        [DispId(11)]
        public ClrObject GetLifetimeService_()
        {
            return _WebResponse.GetLifetimeService().AsClrObject();
        }

        [DispId(12)]
        public object InitializeLifetimeService()
        {
            return _WebResponse.InitializeLifetimeService();
        }

        [DispId(13)]
        public ClrObject InitializeLifetimeService_()
        {
            return _WebResponse.InitializeLifetimeService().AsClrObject();
        }

        [DispId(14)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _WebResponse.CreateObjRef(requestedType);
        }

        #endregion

        #region Object

        [DispId(15)]
        public override string ToString()
        {
            return _WebResponse.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the call, so equality is decided by the framework
        /// response's own Equals against the underlying object.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _WebResponse.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _WebResponse.Equals(obj.UnwrapObject());
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _WebResponse.GetHashCode();
        }

        #endregion

        #region ...

        /// <summary>
        /// Wraps the same response as MarshalByRefObject, the framework base class that supplies
        /// the lifetime and CreateObjRef members above.
        /// </summary>
        [DispId(19)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_WebResponse);
        }

        [DispId(20)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_WebResponse);
        }

        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_WebResponse);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped response's runtime type, for example
        /// System.Net.FileWebResponse when wrapping a file response; GetWrappedType returns the
        /// wrapper's type.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
        {
            return _WebResponse.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored framework response itself, the same reference that the implicit
        /// conversion to System.Net.WebResponse gives.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
        {
            return _WebResponse;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return _WebResponse.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _WebResponse.AsClrObject();
        }

        #endregion
    }
}
