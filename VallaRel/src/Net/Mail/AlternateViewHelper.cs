/*
 * Exposes the three static System.Net.Mail.AlternateView.CreateAlternateViewFromString factories
 * as instance methods and converts each new raw view to the VallaRel AlternateView wrapper. The
 * class holds no state.
 */
using VallaRel;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Net.Mail;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    public class AlternateViewHelper
    {
        /// <remarks>
        /// Execute CreateAlternateViewFromString(content)
        /// </remarks>
        [DispId( 0 )]
        public AlternateView CreateAlternateViewFromString(string content)
        {
            return (AlternateView) System.Net.Mail.AlternateView.CreateAlternateViewFromString(content);
        }

        /// <remarks>
        /// Execute CreateAlternateViewFromString(content,contentEncoding,mediaType)
        /// </remarks>
        [DispId( 1 )]
        public AlternateView CreateAlternateViewFromString(string content, VallaRel.Text.Encoding contentEncoding, 
                                     string mediaType)
        {
            // The VallaRel encoding wrapper is converted to System.Text.Encoding before the call;
            // mediaType is passed through unchanged.
            return (AlternateView) System.Net.Mail.AlternateView.CreateAlternateViewFromString(content,(System.Text.Encoding)contentEncoding,mediaType);
        }

        /// <remarks>
        /// Execute CreateAlternateViewFromString(content,contentType)
        /// </remarks>
        [DispId( 2 )]
        public AlternateView CreateAlternateViewFromString(string content, VallaRel.Net.Mime.ContentType contentType)
        {
            // The VallaRel ContentType wrapper is converted to System.Net.Mime.ContentType before
            // the call.
            return (AlternateView) System.Net.Mail.AlternateView.CreateAlternateViewFromString(content,(System.Net.Mime.ContentType)contentType);
        }

    }
}
