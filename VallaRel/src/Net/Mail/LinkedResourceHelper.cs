/*
 * Forwards each of the three CreateLinkedResourceFromString overloads straight to the static
 * System.Net.Mail.LinkedResource method and returns the new resource as the VallaRel
 * LinkedResource type.
 */
using System;
using System.Text;
using VallaRel.Common;

namespace VallaRel.Net.Mail {
    public class LinkedResourceHelper {
        [System.Runtime.InteropServices.DispId(0)]
        public LinkedResource CreateLinkedResourceFromString(String content) {
            return System.Net.Mail.LinkedResource.CreateLinkedResourceFromString(content);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public LinkedResource CreateLinkedResourceFromString(String content,
            VallaRel.Text.Encoding contentEncoding,
            String mediaType) {
            // contentEncoding converts implicitly to System.Text.Encoding, whereas the ContentType
            // overload below converts explicitly.
            return System.Net.Mail.LinkedResource.CreateLinkedResourceFromString(
                content, contentEncoding, mediaType);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public LinkedResource CreateLinkedResourceFromString(String content, VallaRel.Net.Mime.ContentType contentType) {
            return System.Net.Mail.LinkedResource.CreateLinkedResourceFromString(
                content, (System.Net.Mime.ContentType)contentType);
        }

    }
}
