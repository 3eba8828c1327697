/*
 * Wraps a single System.Net.Mail.Attachment so late-bound callers can reach it through numbered
 * dispatch members. Every constructor, property and method forwards to the one inner _Attachment,
 * converting between this library's wrapper types and the framework types as values go in and out.
 * The implicit operators let either form stand where the other is expected, and the
 * Default_Members methods hand out the inner object, its type and other wrapper views of it.
 */
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Net.Mime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Text;
using VallaRel.Web.UI;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    public class Attachment: IClrObject
    {
        /// <summary>
        /// The wrapped framework attachment; it is set by a constructor and never reassigned, so
        /// every member reads and writes this same object.
        /// </summary>
        System.Net.Mail.Attachment _Attachment;

        #region Replacement_Members
        #region Constructors
        public Attachment(System.Net.Mail.Attachment attachment) => _Attachment = attachment;

        public Attachment(string fileName) => _Attachment = new System.Net.Mail.Attachment(fileName);

        public Attachment(string fileName, string mediaType) => _Attachment = new System.Net.Mail.Attachment(fileName, mediaType);

        public Attachment(string fileName, ContentType contentType) => _Attachment = new System.Net.Mail.Attachment(fileName, contentType);

        public Attachment(Stream contentStream, string name) => _Attachment = new System.Net.Mail.Attachment(contentStream, name);

        public Attachment(Stream contentStream, string name, string mediaType) => _Attachment = new System.Net.Mail.Attachment(contentStream, name, mediaType);

        public Attachment(Stream contentStream, ContentType contentType) => _Attachment = new System.Net.Mail.Attachment(contentStream, contentType);

        /// <summary>
        /// Unwraps the AttachmentBase wrapper through ClrUtils.UnWrap and chains to the constructor
        /// that stores a framework attachment.
        /// </summary>
        public Attachment(AttachmentBase attachmentbase): this(ClrUtils.UnWrap<System.Net.Mail.Attachment>(attachmentbase)) { }
        #endregion Constructors

        #region Operators
        /// <summary>
        /// Null maps to null in both directions, so a conversion never produces a wrapper around a
        /// null attachment.
        /// </summary>
        public static implicit operator Attachment(System.Net.Mail.Attachment attachment) => attachment == null ? null : new Attachment(attachment);

        public static implicit operator System.Net.Mail.Attachment(Attachment attachment) => attachment == null ? null : attachment._Attachment;

        /// <summary>
        /// The unwrapped object is cast explicitly, so anything other than a
        /// System.Net.Mail.Attachment or null raises InvalidCastException.
        /// </summary>
        public static implicit operator Attachment(ClrObject rObject) => rObject == null ? null : new Attachment((System.Net.Mail.Attachment)rObject.UnwrapObject());

        public static implicit operator ClrObject(Attachment attachment) => attachment == null ? null : attachment._Attachment.AsClrObject();
        #endregion Operators

        #region Properties
        [DispId(0)]
        public string Name
        {
            get => _Attachment.Name;
            set => _Attachment.Name = (string)value;
        }

        [DispId(1)]
        public Encoding NameEncoding
        {
            get => _Attachment.NameEncoding;
            // The setter casts the property's Encoding value to System.Text.Encoding before
            // storing it, and the getter converts back implicitly.
            set => _Attachment.NameEncoding = (System.Text.Encoding)value;
        }

        [DispId(2)]
        public ContentDisposition ContentDisposition => _Attachment.ContentDisposition;

        [DispId(3)]
        public Stream ContentStream => _Attachment.ContentStream;

        [DispId(4)]
        public string ContentId
        {
            get => _Attachment.ContentId;
            set => _Attachment.ContentId = (string)value;
        }

        [DispId(5)]
        public ContentType ContentType
        {
            get => _Attachment.ContentType;
            set => _Attachment.ContentType = (System.Net.Mime.ContentType)value;
        }

        [DispId(6)]
        public System.Net.Mime.TransferEncoding TransferEncoding
		{
			get => _Attachment.TransferEncoding;
			// This property uses the framework enum directly, so no conversion happens in either
			// direction.
			set => _Attachment.TransferEncoding = value;
		}
        #endregion Properties

        #region Methods
        [DispId(0x7)]
        public void Dispose() => _Attachment.Dispose();

        [DispId(0x8)]
        public override string ToString() => _Attachment.ToString();

        /// <summary>
        /// Equality is decided by the inner attachment against the unwrapped argument, and
        /// GetHashCode forwards too, so the two stay consistent.
        /// </summary>
        [DispId(0x9)]
        public override bool Equals(object obj) => _Attachment.Equals(obj.UnwrapObject());

        [DispId(0xa)]
        public bool Equals(ClrObject obj) => _Attachment.Equals(obj.UnwrapObject());

        [DispId(0xb)]
        public override int GetHashCode() => _Attachment.GetHashCode();
        #endregion Methods
        #endregion Replacement_Members

        #region Default_Members

        #region Methods
        [DispId(12)]
        public AttachmentBase AsAttachmentBase() => _Attachment.Wrap<AttachmentBase>();

        [DispId(13)]
        public IDisposable AsIDisposable() => _Attachment.Wrap<IDisposable>();

        /// <summary>
        /// Returns the inner attachment's type, while GetWrappedType below returns this wrapper
        /// class's own type through base.GetType().
        /// </summary>
        [DispId(14)]
        public new Type GetType() => _Attachment.GetType();

        [DispId(15)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the inner attachment itself, the same reference the implicit conversion to
        /// System.Net.Mail.Attachment yields.
        /// </summary>
        [DispId(16)]
        public object Unwrap() => _Attachment;

        [DispId(17)]
        public IntPtr AsPointer() => _Attachment.AsPointer();

        [DispId(18)]
        public ClrObject AsClrObject() => _Attachment.AsClrObject();
        #endregion Methods
        #endregion Default_Members
    }
}
