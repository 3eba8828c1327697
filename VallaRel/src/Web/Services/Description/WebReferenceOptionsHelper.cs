/*
 * Exposes the static members of the framework's web reference options class to the host through an
 * instance object. Each member forwards to the static API and casts arguments and results between
 * the wrapper types and the System types. The three Read overloads differ only in the input source
 * they cast and pass on, and each adapts the host's validation handler the same way.
 */
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Runtime.InteropServices; 

using System.Web.Services;
using System.Web.Services.Description;  

using VallaRel; 
using VallaRel.Xml.Schema;
using VallaRel.Xml;
using VallaRel.IO;

namespace VallaRel.Web.Services.Description
{
    /// <summary>
    /// Holds no state of its own, so every instance returns the same values and reads the same way.
    /// </summary>
    public class WebReferenceOptionsHelper
    {
        [DispId(0)]
        public string TargetNamespace
        {
            get
            {
                return System.Web.Services.Description.WebReferenceOptions.TargetNamespace;
            }
        }
        
        [DispId(1)]
        public VallaRel.Xml.Schema.XmlSchema Schema
        {
            get
            {
                // The framework schema is cast to the wrapper schema type before it reaches the
                // host.
                return (VallaRel.Xml.Schema.XmlSchema) System.Web.Services.Description.WebReferenceOptions.Schema;
            }
        }

        [DispId(2)]
        public WebReferenceOptions Read(VallaRel.IO.TextReader reader, VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler)
        {
            // The anonymous delegate adapts the native callback so the host handler receives
            // wrapper event args. A null handler is passed on as null.
            return (WebReferenceOptions)System.Web.Services.Description.WebReferenceOptions.Read((System.IO.TextReader) reader, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)delegate(object sender, System.Xml.Schema.ValidationEventArgs e)
            {
                    validationEventHandler(sender, (VallaRel.Xml.Schema.ValidationEventArgs) e);
            });
        }

        /// <summary>
        /// Works like the TextReader overload, except that the input is cast to System.IO.Stream.
        /// </summary>
        [DispId(3)]
        public WebReferenceOptions Read(VallaRel.IO.Stream stream, VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler)
        {
            return (WebReferenceOptions)System.Web.Services.Description.WebReferenceOptions.Read((System.IO.Stream)stream, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)delegate(object sender, System.Xml.Schema.ValidationEventArgs e)
            {
                validationEventHandler(sender, (VallaRel.Xml.Schema.ValidationEventArgs)e);
            });
        }

        [DispId(4)]
        public WebReferenceOptions Read(VallaRel.Xml.XmlReader xmlReader, VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler)
        {
            // Works like the TextReader overload, except that the input is cast to
            // System.Xml.XmlReader. The parsed result is cast to the method's return type.
            return (WebReferenceOptions)System.Web.Services.Description.WebReferenceOptions.Read((System.Xml.XmlReader)xmlReader, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)delegate(object sender, System.Xml.Schema.ValidationEventArgs e)
            {
                validationEventHandler(sender, (VallaRel.Xml.Schema.ValidationEventArgs)e);
            });
        }
    }

}
