/*
 * Wraps one uploaded file, a System.Web.HttpPostedFileBase, so that VallaRel or COM callers can
 * read its size, content type, name and stream and can save it. The collection wrappers produce
 * these objects through the implicit conversion from the System.Web type, and each member forwards
 * to the stored file.
 */
using System.Runtime.InteropServices;
using System;


using VallaRel.IO;
using VallaRel.Web;

namespace VallaRel.Web
{
    public class HttpPostedFileBase : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which accepts null; the implicit operators below avoid
        /// creating such a wrapper.
        /// </summary>
        private System.Web.HttpPostedFileBase _HttpPostedFileBase;

        public HttpPostedFileBase(System.Web.HttpPostedFileBase httpPostedFileBase)
        {
            this._HttpPostedFileBase = httpPostedFileBase;
        }

        #region Operator Overloads

        public static implicit operator HttpPostedFileBase(System.Web.HttpPostedFileBase httpPostedFileBase)
        {
            // Returning null for null lets the collection indexers and Get methods hand back null
            // instead of a wrapper around nothing.
            if (httpPostedFileBase != null)
                return new HttpPostedFileBase(httpPostedFileBase);
            else
                return null;
        }


        public static implicit operator System.Web.HttpPostedFileBase(HttpPostedFileBase httpPostedFileBase)
        {
            if (httpPostedFileBase != null)
                return httpPostedFileBase._HttpPostedFileBase;
            else
                return null;
        }

        public static implicit operator HttpPostedFileBase(ClrObject rObject)
        {
            if (rObject != null)
                return new HttpPostedFileBase((System.Web.HttpPostedFileBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }


        public static implicit operator ClrObject(HttpPostedFileBase httpPostedFileBase)
        {
            if (httpPostedFileBase != null)
                return VallaRel.Common.ClrUtils.AsClrObject(httpPostedFileBase._HttpPostedFileBase);
            else
                return null;
        }

        #endregion

        #region Members

        #region Properties

        [DispId(0)]
        public int ContentLength
        {
            // The upload size in bytes, as reported by System.Web.
            get { return this._HttpPostedFileBase.ContentLength; }
        }

        [DispId(1)]
        public String ContentType
        {
            get { return this._HttpPostedFileBase.ContentType; }
        }

        [DispId(2)]
        public String FileName
        {
            get { return this._HttpPostedFileBase.FileName; }
        }

        [DispId(3)]
        public Stream InputStream
        {
            // The System.Web stream is converted to the VallaRel Stream type by this cast, which
            // needs a conversion defined on that type.
            get { return (Stream)this._HttpPostedFileBase.InputStream; }
        }

        #endregion

        #region Methods

        [DispId(4)]
        public void SaveAs(String filename)
        {
            // The path is passed to System.Web unchanged, so resolving it and reporting file
            // errors are left to the wrapped object.
            this._HttpPostedFileBase.SaveAs(filename);
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._HttpPostedFileBase.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, and GetHashCode also forwards, so
            // both follow the wrapped file.
            return this._HttpPostedFileBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpPostedFileBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._HttpPostedFileBase.GetHashCode();
        }

        #endregion

        #region IClrObject implements

        [DispId(9)]
        public new Type GetType()
        {
            // When called through this class, returns the wrapped file's runtime type, whereas
            // GetWrappedType returns the wrapper's own type.
            return (Type)this._HttpPostedFileBase.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return this._HttpPostedFileBase;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_HttpPostedFileBase);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_HttpPostedFileBase);
        }

        #endregion

        #endregion
    }
}
