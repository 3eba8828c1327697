/*
 * Wraps a platform mail message so it can be exposed through IClrObject and COM dispatch,
 * forwarding every property and method to the single private instance held in _MailMessage.
 * Constructors either adopt an existing platform message or build a new one. Four implicit
 * operators convert between the wrapper, the platform type and ClrObject, so callers can pass
 * either form where the other is expected. Numbered DispId attributes give each member a fixed
 * dispatch identifier, so COM clients that bind by id depend on those numbers staying as they are.
 */
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;
using VallaRel.Collections.Specialized;
using VallaRel.Text;
using VallaRel.Common;

namespace VallaRel.Net.Mail
{
    public class MailMessage : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so a wrapper built around
        /// null throws NullReferenceException on first use.
        /// </summary>
        private System.Net.Mail.MailMessage _MailMessage = null;

        /// <summary>
        /// Adopts the given instance rather than copying it, so changes made through this wrapper
        /// and through other references to the same message are seen by both.
        /// </summary>
        public MailMessage(System.Net.Mail.MailMessage mailMessage)
        {
            _MailMessage = mailMessage;
        }

        public MailMessage()
        {
            _MailMessage = new System.Net.Mail.MailMessage();
        }

        /// <summary>
        /// The platform constructor parses both strings as addresses, so null, empty or malformed
        /// values fail here rather than at send time.
        /// </summary>
        public MailMessage(string from, string to)
        {
            _MailMessage = new System.Net.Mail.MailMessage(from, to);
        }

        public MailMessage(string from, string to, string subject, string body)
        {
            _MailMessage = new System.Net.Mail.MailMessage(from, to, subject, body);
        }

        public MailMessage(MailAddress from, MailAddress to)
        {
            _MailMessage = new System.Net.Mail.MailMessage(from, to);
        }

        /// <summary>
        /// Null maps to null in both directions instead of producing a wrapper around null. A
        /// non-null message gets a new wrapper on each conversion, so two conversions of one
        /// message yield distinct wrappers that still compare equal through Equals.
        /// </summary>
        public static implicit operator MailMessage(System.Net.Mail.MailMessage mailMessage)
        {
            if (mailMessage != null)
                return new MailMessage(mailMessage);
            return null;
        }

        public static implicit operator System.Net.Mail.MailMessage(MailMessage mailMessage)
        {
            if (mailMessage != null)
                return mailMessage._MailMessage;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast explicitly, so a ClrObject holding anything other than a
        /// platform mail message throws InvalidCastException here.
        /// </summary>
        public static implicit operator MailMessage(ClrObject rObject)
        {
            if (rObject != null)
                return new MailMessage((System.Net.Mail.MailMessage)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Converts the underlying message rather than this wrapper, so the ClrObject refers to the
        /// platform instance.
        /// </summary>
        public static implicit operator ClrObject(MailMessage mailMessage)
        {
            if (mailMessage != null)
                return ClrUtils.AsClrObject(mailMessage._MailMessage);
            return null;
        }

        /// <summary>
        /// DispIds run from 0 upward across the members and must stay unique within the class;
        /// changing one alters which member a dispatch call by that id reaches.
        /// </summary>
        [DispId(0)]
        public MailAddress From
        {
            set { _MailMessage.From = value; }
            get { return _MailMessage.From; }
        }

        [DispId(1)]
        public MailAddress Sender
        {
            set { _MailMessage.Sender = value; }
            get { return _MailMessage.Sender; }
        }

        [DispId(2)]
        public MailAddressCollection ReplyToList
        {
            get { return _MailMessage.ReplyToList; }
        }

        /// <summary>
        /// Only a getter is exposed, so recipients are added or removed through the returned
        /// collection rather than by assignment.
        /// </summary>
        [DispId(3)]
        public MailAddressCollection To
        {
            get { return _MailMessage.To; }
        }

        [DispId(4)]
        public MailAddressCollection Bcc
        {
            get { return _MailMessage.Bcc; }
        }

        [DispId(5)]
        public MailAddressCollection CC
        {
            get { return _MailMessage.CC; }
        }

        [DispId(6)]
        public System.Net.Mail.MailPriority Priority
        {
            set { _MailMessage.Priority = value; }
            get { return _MailMessage.Priority; }
        }

        [DispId(7)]
        public System.Net.Mail.DeliveryNotificationOptions DeliveryNotificationOptions
        {
            set { _MailMessage.DeliveryNotificationOptions = value; }
            get { return _MailMessage.DeliveryNotificationOptions; }
        }

        [DispId(8)]
        public String Subject
        {
            set { _MailMessage.Subject = value; }
            get { return _MailMessage.Subject; }
        }

        [DispId(9)]
        public Encoding SubjectEncoding
        {
            set { _MailMessage.SubjectEncoding = value; }
            get { return _MailMessage.SubjectEncoding; }
        }

        [DispId(10)]
        public NameValueCollection Headers
        {
            get { return _MailMessage.Headers; }
        }

        [DispId(11)]
        public Encoding HeadersEncoding
        {
            set { _MailMessage.HeadersEncoding = value; }
            get { return _MailMessage.HeadersEncoding; }
        }

        [DispId(12)]
        public String Body
        {
            set { _MailMessage.Body = value; }
            get { return _MailMessage.Body; }
        }

        [DispId(13)]
        public Encoding BodyEncoding
        {
            set { _MailMessage.BodyEncoding = value; }
            get { return _MailMessage.BodyEncoding; }
        }

        [DispId(14)]
        public System.Net.Mime.TransferEncoding BodyTransferEncoding
        {
            set { _MailMessage.BodyTransferEncoding = value; }
            get { return _MailMessage.BodyTransferEncoding; }
        }

        [DispId(15)]
        public bool IsBodyHtml
        {
            set { _MailMessage.IsBodyHtml = value; }
            get { return _MailMessage.IsBodyHtml; }
        }

        [DispId(16)]
        public AttachmentCollection Attachments
        {
            get { return _MailMessage.Attachments; }
        }

        [DispId(17)]
        public AlternateViewCollection AlternateViews
        {
            get { return _MailMessage.AlternateViews; }
        }

        [DispId(18)]
        public void Dispose()
        {
            _MailMessage.Dispose();
        }

        [DispId(19)]
        public override string ToString()
        {
            return _MailMessage.ToString();
        }

        [DispId(20)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper or against the
            // raw platform message compares the underlying instances, which keeps Equals
            // consistent with GetHashCode below.
            return _MailMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _MailMessage.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _MailMessage.GetHashCode();
        }

        [DispId(23)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MailMessage);
        }

        [DispId(24)]
        public Type GetType()
        {
            return _MailMessage.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(26)]
        public Object Unwrap()
        {
            return _MailMessage;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MailMessage);
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MailMessage);
        }
    }
}
