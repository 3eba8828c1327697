/*
 * Wraps a single System.Web.HttpPostedFile, one uploaded file, and exposes its name, content type,
 * length, stream and SaveAs by dispatch ID. Instances come only from an existing posted file. The
 * implicit operator here is the only user-defined conversion from the System type, so the
 * (HttpPostedFile) casts in HttpFileCollection go through it. Conversions map null to null both
 * ways.
 */
using System;
using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.Web
{
    public class HttpPostedFile : IClrObject
    {
        private System.Web.HttpPostedFile _HttpPostedFile;

        public HttpPostedFile(System.Web.HttpPostedFile httpPostedFile)
        {
            // There is no null check, so a wrapper built around null throws NullReferenceException
            // on first member use.
            _HttpPostedFile = httpPostedFile;
        }       

        public static implicit operator HttpPostedFile(System.Web.HttpPostedFile httpPostedFile)
        {
            if (httpPostedFile != null)
                return new HttpPostedFile(httpPostedFile);
            return null;
        }

        public static implicit operator System.Web.HttpPostedFile(HttpPostedFile httpPostedFile)
        {
            if (httpPostedFile != null)
                return httpPostedFile._HttpPostedFile;
            return null;
        }

        public static implicit operator HttpPostedFile(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new HttpPostedFile((System.Web.HttpPostedFile)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(HttpPostedFile httpPostedFile)
        {
            if (httpPostedFile != null)
                return VallaRel.Common.ClrUtils.AsClrObject(httpPostedFile._HttpPostedFile);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string FileName
        {
            // The name as the client supplied it in the upload.
            get => this._HttpPostedFile.FileName;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string ContentType
        {
            get => this._HttpPostedFile.ContentType;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int ContentLength
        {
            // Size of the uploaded content in bytes. An empty file field gives 0.
            get => this._HttpPostedFile.ContentLength;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.IO.Stream InputStream
        {
            // Reading from the returned stream moves the position of the upload's stream.
            get => (Stream)this._HttpPostedFile.InputStream;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void SaveAs(string filename)
        {
            // filename is passed unchanged to the wrapped SaveAs, which writes the uploaded
            // content to that path on the server.
            this._HttpPostedFile.SaveAs(filename);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return this._HttpPostedFile.ToString();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return this._HttpPostedFile.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpPostedFile.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return this._HttpPostedFile.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            // Reports the wrapped file's runtime type and hides object.GetType on the wrapper.
            return (Type)this._HttpPostedFile.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's type, not the wrapped file's.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return this._HttpPostedFile;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._HttpPostedFile);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._HttpPostedFile);
        }
    }
}
