/*
 * Exposes the framework's static Attachment.CreateAttachmentFromString overloads as instance
 * methods, so a COM client creates this class and calls them to build an attachment whose content
 * is the given text; each method passes its arguments through unchanged.
 */
using VallaRel.Net.Mime;
using VallaRel.Text;
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;
using ClrCommon = VallaRel.Common;
using StaticObject = System.IntPtr;

namespace VallaRel.Net.Mail
{
    [ComVisible(true)]
    [Guid("D634CE86-5B25-42E1-AC61-F6AEAB282CE9")]
    [ProgId("VallaRel.Net.Mail.AttachmentHelper")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AttachmentHelper
    {
        [DispId(0)]
        public Attachment CreateAttachmentFromString(string content, string name)
        {
            return System.Net.Mail.Attachment.CreateAttachmentFromString(content, name);
        }

        [DispId(1)]
        public Attachment CreateAttachmentFromString(string content, string name, Encoding contentEncoding, string mediaType)
        {
            return System.Net.Mail.Attachment.CreateAttachmentFromString(content, name, contentEncoding, mediaType);
        }

        /// <summary>
        /// The content type carries the media type and name that the other overloads take as
        /// separate strings.
        /// </summary>
        [DispId(2)]
        public Attachment CreateAttachmentFromString(string content, ContentType contentType)
        {
            return System.Net.Mail.Attachment.CreateAttachmentFromString(content, contentType);
        }
    }
}
