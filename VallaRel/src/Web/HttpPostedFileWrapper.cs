/*
 * Wraps a System.Web.HttpPostedFileWrapper, the framework's abstraction over one uploaded file,
 * for use as a VallaRel object. The inner wrapper is either adopted as given or built around a
 * posted file, and every member forwards to it. Implicit operators convert to and from the
 * framework type and ClrObject, turning null into null. AsHttpPostedFileBase re-exposes the same
 * inner object through its base-class wrapper.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;

using VallaRel.IO;
using System.Web;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web {
    public class HttpPostedFileWrapper : IClrObject {
        private System.Web.HttpPostedFileWrapper _HttpPostedFileWrapper;

        /// <summary>
        /// Stored unchecked; a null makes the first member call throw NullReferenceException.
        /// </summary>
        public HttpPostedFileWrapper(System.Web.HttpPostedFileWrapper httpPostedFileWrapper) {
            _HttpPostedFileWrapper = httpPostedFileWrapper;
        }

        /// <summary>
        /// Creates a fresh framework wrapper around the posted file; the System.Web constructor
        /// throws ArgumentNullException for a null file.
        /// </summary>
        public HttpPostedFileWrapper(HttpPostedFile httpPostedFile) {
            _HttpPostedFileWrapper = new System.Web.HttpPostedFileWrapper(httpPostedFile);
        }

        /// <summary>
        /// UnWrap extracts the base-class wrapper's inner object as
        /// System.Web.HttpPostedFileWrapper, and the adopting constructor stores it.
        /// </summary>
        public HttpPostedFileWrapper(HttpPostedFileBase httppostedfilebase):this(httppostedfilebase.UnWrap<System.Web.HttpPostedFileWrapper>()) {}

        public static implicit operator HttpPostedFileWrapper(System.Web.HttpPostedFileWrapper httpPostedFileWrapper) { if (httpPostedFileWrapper != null) { return new HttpPostedFileWrapper(httpPostedFileWrapper); } else { return null; } }

        public static implicit operator System.Web.HttpPostedFileWrapper(HttpPostedFileWrapper httpPostedFileWrapper) { if (httpPostedFileWrapper != null) { return httpPostedFileWrapper._HttpPostedFileWrapper; } else { return null; } }

        public static implicit operator HttpPostedFileWrapper(ClrObject rObject) { if (rObject != null) { return new HttpPostedFileWrapper((System.Web.HttpPostedFileWrapper)ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(HttpPostedFileWrapper httpPostedFileWrapper) { if (httpPostedFileWrapper != null) { return httpPostedFileWrapper._HttpPostedFileWrapper.AsClrObject(); } else { return null; } }

        /// <summary>
        /// ContentLength is the upload's size in bytes, as the framework reports it.
        /// </summary>
        [DispId(0)]
        public int ContentLength { get { return _HttpPostedFileWrapper.ContentLength; } }

        [DispId(1)]
        public string ContentType { get { return _HttpPostedFileWrapper.ContentType; } }

        [DispId(2)]
        public string FileName { get { return _HttpPostedFileWrapper.FileName; } }

        [DispId(3)]
        public Stream InputStream { get { return (Stream)_HttpPostedFileWrapper.InputStream; } }

        [DispId(4)]
        public void SaveAs(string filename) {
            _HttpPostedFileWrapper.SaveAs(filename);
        }

        [DispId(5)]
        public override string ToString() {
            return _HttpPostedFileWrapper.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj) {
            return _HttpPostedFileWrapper.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Equals(ClrObject obj) {
            return _HttpPostedFileWrapper.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public override int GetHashCode() {
            return _HttpPostedFileWrapper.GetHashCode();
        }

        [DispId(9)]
        public HttpPostedFileBase AsHttpPostedFileBase() {
            return _HttpPostedFileWrapper.Wrap<HttpPostedFileBase>();
        }

        [DispId(10)]
        public new Type GetType() {
            return (Type)_HttpPostedFileWrapper.GetType();
        }

        [DispId(11)]
        public new Type GetWrappedType() {
            // Returns the wrapper class's own type, whereas GetType reports
            // System.Web.HttpPostedFileWrapper.
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap() {
            // Hands back the stored instance itself, the same object that the conversion to the
            // framework type returns.
            return _HttpPostedFileWrapper;
        }

        [DispId(13)]
        public IntPtr AsPointer() {
            return _HttpPostedFileWrapper.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject() {
            return _HttpPostedFileWrapper.AsClrObject();
        }
    }
}
