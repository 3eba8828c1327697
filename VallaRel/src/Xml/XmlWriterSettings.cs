/*
 * Wraps a System.Xml.XmlWriterSettings so writer options can be read and set from VallaRel code
 * and by late-bound callers through DispId-numbered members. Every property forwards straight to
 * the one private CLR settings object. The implicit conversion to the CLR type hands out that same
 * object, so a change made through the wrapper is seen by every holder of the unwrapped settings,
 * and the reverse. A wrapper is made from an existing CLR instance, empty with new CLR defaults,
 * or by the conversions, which map null to null. Clone is the way to get settings that change
 * independently.
 */
namespace VallaRel.Xml
{
    using VallaRel.Common;
    using System;

    public class XmlWriterSettings : IClrObject
    {
        /// <summary>
        /// Shared, not copied: the constructor, the conversion to the CLR type and Unwrap all pass
        /// this exact reference around. No member checks it for null.
        /// </summary>
        private System.Xml.XmlWriterSettings _XmlWriterSettings;

        /// <summary>
        /// Stores the given instance without copying, so later changes through either reference
        /// affect both.
        /// </summary>
        public XmlWriterSettings(System.Xml.XmlWriterSettings xmlWriterSettings)
        {
            _XmlWriterSettings = xmlWriterSettings;
        }

        /// <summary>
        /// Starts from a fresh CLR settings object, so every option begins at the library's
        /// default.
        /// </summary>
        public XmlWriterSettings()
        {
            _XmlWriterSettings = new System.Xml.XmlWriterSettings();
        }

        public static implicit operator XmlWriterSettings (System.Xml.XmlWriterSettings xmlWriterSettings)
        {
            if (xmlWriterSettings != null)
            {
                return new XmlWriterSettings(xmlWriterSettings);
            }

            return null;
        }

        public static implicit operator System.Xml.XmlWriterSettings (XmlWriterSettings xmlWriterSettings)
        {
            if (xmlWriterSettings != null)
            {
                return xmlWriterSettings._XmlWriterSettings;
            }

            return null;
        }

        public static implicit operator XmlWriterSettings (ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the ClrObject does not unwrap to writer settings.
                return new XmlWriterSettings((System.Xml.XmlWriterSettings) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject (XmlWriterSettings xmlWriterSettings)
        {
            if (xmlWriterSettings != null)
            {
                return ClrUtils.AsClrObject(xmlWriterSettings._XmlWriterSettings);
            }

            return null;
        }
        /// <summary>
        /// Async set to true makes writers created from these settings usable with the library's
        /// asynchronous write methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Async
        {
            get { return _XmlWriterSettings.Async; }
            set { _XmlWriterSettings.Async = value; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Text.Encoding Encoding
        {
            // Encoding is the only property that converts types, casting between
            // System.Text.Encoding and VallaRel.Text.Encoding on read and on write; the other
            // properties pass CLR values and enums straight through.
            get { return (VallaRel.Text.Encoding) _XmlWriterSettings.Encoding; }
            set { _XmlWriterSettings.Encoding = (System.Text.Encoding) value; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool OmitXmlDeclaration
        {
            get { return _XmlWriterSettings.OmitXmlDeclaration; }
            set { _XmlWriterSettings.OmitXmlDeclaration = value; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Xml.NewLineHandling NewLineHandling
        {
            get { return _XmlWriterSettings.NewLineHandling; }
            // NewLineHandling decides whether the library rewrites line breaks, and NewLineChars
            // below gives the characters written when it does.
            set { _XmlWriterSettings.NewLineHandling = value; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string NewLineChars
        {
            get { return _XmlWriterSettings.NewLineChars; }
            set { _XmlWriterSettings.NewLineChars = value; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Indent
        {
            get { return _XmlWriterSettings.Indent; }
            // IndentChars below only takes effect when Indent is true.
            set { _XmlWriterSettings.Indent = value; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string IndentChars
        {
            get { return _XmlWriterSettings.IndentChars; }
            set { _XmlWriterSettings.IndentChars = value; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool NewLineOnAttributes
        {
            get { return _XmlWriterSettings.NewLineOnAttributes; }
            set { _XmlWriterSettings.NewLineOnAttributes = value; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool CloseOutput
        {
            get { return _XmlWriterSettings.CloseOutput; }
            // CloseOutput decides whether closing a writer created from these settings also closes
            // the stream or writer it was created over.
            set { _XmlWriterSettings.CloseOutput = value; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public System.Xml.ConformanceLevel ConformanceLevel
        {
            get { return _XmlWriterSettings.ConformanceLevel; }
            set { _XmlWriterSettings.ConformanceLevel = value; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool CheckCharacters
        {
            get { return _XmlWriterSettings.CheckCharacters; }
            set { _XmlWriterSettings.CheckCharacters = value; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public System.Xml.NamespaceHandling NamespaceHandling
        {
            get { return _XmlWriterSettings.NamespaceHandling; }
            set { _XmlWriterSettings.NamespaceHandling = value; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool WriteEndDocumentOnClose
        {
            get { return _XmlWriterSettings.WriteEndDocumentOnClose; }
            set { _XmlWriterSettings.WriteEndDocumentOnClose = value; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public System.Xml.XmlOutputMethod OutputMethod
        {
            // Only a getter is exposed here; the value comes from the wrapped settings as the
            // library sets it.
            get { return _XmlWriterSettings.OutputMethod; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool DoNotEscapeUriAttributes
        {
            get { return _XmlWriterSettings.DoNotEscapeUriAttributes; }
            set { _XmlWriterSettings.DoNotEscapeUriAttributes = value; }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Reset()
        {
            // Resets the wrapped object in place, so every holder of the shared CLR settings sees
            // the defaults afterwards.
            _XmlWriterSettings.Reset();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public XmlWriterSettings Clone()
        {
            // The library Clone returns a new CLR settings object, which the implicit conversion
            // above wraps in a new wrapper. Changes to the clone therefore leave this instance and
            // its shared CLR object untouched.
            return (XmlWriterSettings) _XmlWriterSettings.Clone();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        {
            return _XmlWriterSettings.ToString();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(object obj)
        {
            // Equality and the hash code below both delegate to the wrapped settings, with the
            // argument first passed through ClrUtils.UnwrapObject.
            return (bool) _XmlWriterSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return (bool) _XmlWriterSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        {
            return (int) _XmlWriterSettings.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public new VallaRel.Type GetType()
        {
            return (System.Type) _XmlWriterSettings.GetType();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public System.Type GetWrappedType()
        {
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            // Returns the shared reference, not a copy, so setting options on it changes this
            // wrapper's settings too.
            return _XmlWriterSettings;
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlWriterSettings);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlWriterSettings);
        }
    }
}
