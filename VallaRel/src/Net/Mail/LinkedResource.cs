/*
 * Wraps a framework linked resource, the embedded item that an HTML mail body refers to by
 * Content-ID, so COM clients can build one from a file or stream and set its MIME headers by
 * dispatch ID. Each property and method forwards to the one instance it holds. Implicit
 * conversions move values between the wrapper, the framework type and ClrObject, and map null to
 * null. The As methods return that same instance under other wrappers.
 */
using VallaRel.IO;
using VallaRel.Net.Mime;
using VallaRel.Common;
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    [ComVisible(true)]
    [Guid("B0CE3AD2-8E44-4429-8470-BBC860223A5E")]
    [ProgId("VallaRel.Net.Mail.LinkedResource")]
    [ClassInterface(ClassInterfaceType.None)]
    public class LinkedResource : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this, so it is never replaced; members dereference it
        /// without a null check.
        /// </summary>
        private System.Net.Mail.LinkedResource _LinkedResource;

        public LinkedResource(System.Net.Mail.LinkedResource linkedResource)
        {
            _LinkedResource = linkedResource;
        }

        /// <summary>
        /// The file and stream constructors differ in where the content comes from; a media type,
        /// given as a string or a ContentType, sets the Content-Type header, and the one-argument
        /// forms leave it to the framework default.
        /// </summary>
        public LinkedResource(string fileName)
        {
            _LinkedResource = new System.Net.Mail.LinkedResource(fileName);
        }

        public LinkedResource(string fileName, string mediaType)
        {
            _LinkedResource = new System.Net.Mail.LinkedResource(fileName, mediaType);
        }

        public LinkedResource(string fileName, VallaRel.Net.Mime.ContentType contentType)
        {
            _LinkedResource = new System.Net.Mail.LinkedResource(fileName, contentType);
        }

        public LinkedResource(VallaRel.IO.Stream contentStream)
        {
            _LinkedResource = new System.Net.Mail.LinkedResource(contentStream);
        }

        public LinkedResource(VallaRel.IO.Stream contentStream, string mediaType)
        {
            _LinkedResource = new System.Net.Mail.LinkedResource(contentStream, mediaType);
        }

        public LinkedResource(VallaRel.IO.Stream contentStream, VallaRel.Net.Mime.ContentType contentType)
        {
            _LinkedResource = new System.Net.Mail.LinkedResource(contentStream, contentType);
        }

        /// <summary>
        /// Unwraps a base-class wrapper, such as one from AsAttachmentBase, back to the framework
        /// resource.
        /// </summary>
        public LinkedResource(AttachmentBase attachmentbase) : this(ClrUtils.UnWrap<System.Net.Mail.LinkedResource>(attachmentbase)) { }

        public static implicit operator LinkedResource(System.Net.Mail.LinkedResource linkedResource)
        {
            if (linkedResource != null)
            {
                return new LinkedResource(linkedResource);
            }
            return null;
        }

        public static implicit operator System.Net.Mail.LinkedResource(LinkedResource linkedResource)
        {
            if (linkedResource != null)
            {
                return linkedResource._LinkedResource;
            }
            return null;
        }

        public static implicit operator LinkedResource(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // framework linked resource.
                return new LinkedResource((System.Net.Mail.LinkedResource)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(LinkedResource linkedResource)
        {
            if (linkedResource != null)
            {
                return ClrUtils.AsClrObject(linkedResource._LinkedResource);
            }
            return null;
        }

        /// <summary>
        /// Sets the Content-Location header, which lets the body refer to the resource by URI
        /// instead of by ID.
        /// </summary>
        [DispId(0)]
        public Uri ContentLink
        {
            get
            {
                return _LinkedResource.ContentLink;
            }
            set
            {
                _LinkedResource.ContentLink = value;
            }
        }

        /// <summary>
        /// Only a getter is offered, as on the framework property; the stream is set when the
        /// resource is built from a file or stream.
        /// </summary>
        [DispId(1)]
        public VallaRel.IO.Stream ContentStream => _LinkedResource.ContentStream;

        /// <summary>
        /// An HTML body points at the resource with a cid: URL made from this value, so it must
        /// match the reference in the markup.
        /// </summary>
        [DispId(2)]
        public System.String ContentId
        {
            get
            {
                return _LinkedResource.ContentId;
            }
            set
            {
                _LinkedResource.ContentId = value;
            }
        }

        [DispId(3)]
        public VallaRel.Net.Mime.ContentType ContentType
        {
            get
            {
                return _LinkedResource.ContentType;
            }
            set
            {
                _LinkedResource.ContentType = value;
            }
        }

        /// <summary>
        /// The framework enum is exposed as it is, and COM sees its underlying integer value.
        /// </summary>
        [DispId(4)]
        public System.Net.Mime.TransferEncoding TransferEncoding
        {
            get
            {
                return _LinkedResource.TransferEncoding;
            }
            set
            {
                _LinkedResource.TransferEncoding = value;
            }
        }

        [DispId(5)]
        public void Dispose()
        {
            _LinkedResource.Dispose();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _LinkedResource.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so another wrapper or ClrObject around the same
        /// resource compares as that resource; GetHashCode also defers to it, which keeps the two
        /// consistent.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _LinkedResource.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _LinkedResource.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _LinkedResource.GetHashCode();
        }

        [DispId(10)]
        public AttachmentBase AsAttachmentBase()
        {
            return ClrUtils.Wrap<AttachmentBase>(_LinkedResource);
        }

        [DispId(11)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_LinkedResource);
        }

        /// <summary>
        /// Hides object.GetType to report the framework type, while GetWrappedType returns this
        /// wrapper's own type.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _LinkedResource.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _LinkedResource;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LinkedResource);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LinkedResource);
        }
    }
}
