using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// COM-visible wrapper around a System.GenericUriParser; every member forwards to the wrapped
    /// parser, and the class GUID identifies it to COM clients, so changing it breaks existing
    /// registrations.
    /// </summary>
    [ComVisible(true)]
    [Guid("D0486C76-878A-4F70-8457-AC5911D5C439")]
    public class GenericUriParser : IClrObject
    {
        private System.GenericUriParser _GenericUriParser;
        public GenericUriParser(System.GenericUriParser genericUriParser)
        {
            this._GenericUriParser = genericUriParser;
        }

        /// <summary>
        /// Hidden from COM because GenericUriParserOptions is a framework enum; COM clients reach a
        /// parser through the other constructors or the conversions.
        /// </summary>
        public GenericUriParser(System.GenericUriParserOptions options)
        {
            _GenericUriParser = new System.GenericUriParser(options);
        }

        /// <summary>
        /// Extracts the underlying System.GenericUriParser from a UriParser wrapper, so a UriParser
        /// that wraps some other parser type cannot produce a valid instance here.
        /// </summary>
        public GenericUriParser(UriParser uriparser) : this(ClrUtils.UnWrap<System.GenericUriParser>(uriparser)) { }

        public static implicit operator GenericUriParser(System.GenericUriParser genericUriParser)
        {
            return genericUriParser != null ? new GenericUriParser(genericUriParser) : null;
        }

        public static implicit operator System.GenericUriParser(GenericUriParser genericUriParser)
        {
            return genericUriParser != null ? genericUriParser._GenericUriParser : null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// GenericUriParser throws InvalidCastException instead of yielding null.
        /// </summary>
        public static implicit operator GenericUriParser(ClrObject rObject)
        {
            return rObject != null ? new GenericUriParser((System.GenericUriParser)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// Returns a new handle around the wrapped parser, not this wrapper, so the handle unwraps
        /// to the framework object.
        /// </summary>
        public static implicit operator ClrObject(GenericUriParser genericUriParser)
        {
            return genericUriParser != null ? genericUriParser._GenericUriParser.AsClrObject() : null;
        }
        /// <summary>
        /// Converts the current object into its string representation
        /// </summary>
        /// <returns>String representation of the current object</returns>
        [ComVisible(true)]
        [DispId(0)]
        public override string ToString()
        {
            return _GenericUriParser.ToString();
        }
        /// <summary>
        /// Determines if the specified object equals to this object
        /// </summary>
        /// <param name="obj">Object to compare to this object</param>
        /// <returns>true if passed in object is equal to this object</returns>
        [ComVisible(true)]
        [DispId(1)]
        public override bool Equals(System.Object obj)
        {
            // Unwraps the argument first so that a wrapper or handle compares against the
            // framework parser it holds rather than against itself.
            return _GenericUriParser.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines if the specified object equals to this object
        /// </summary>
        /// <param name="obj">ClrObject to compare to this object</param>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _GenericUriParser.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Generates the hash code for this object
        /// </summary>
        /// <returns>Hash Code</returns>
        [ComVisible(true)]
        [DispId(3)]
        public override int GetHashCode()
        {
            return _GenericUriParser.GetHashCode();
        }
        /// <summary>
        /// Converts this object to Uri Parser
        /// </summary>
        /// <returns>Uri Parser representation of the current object</returns>
        [ComVisible(true)]
        [DispId(4)]
        public UriParser AsUriParser()
        {
            return _GenericUriParser.Wrap<UriParser>();
        }
        /// <summary>
        /// Gets the unwrapped type
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(5)]
        public new Type GetType()
        {
            return _GenericUriParser.GetType();
        }
        /// <summary>
        /// Gets the type of the wrapper object
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(6)]
        public System.Type GetWrappedType()
        {
            // base.GetType is needed here because the public GetType is shadowed and reports the
            // wrapped type.
            return base.GetType();
        }
        [ComVisible(true)]
        [DispId(7)]
        public System.Object Unwrap()
        {
            return this._GenericUriParser;
        }
        [ComVisible(true)]
        [DispId(8)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GenericUriParser);
        }
        [ComVisible(true)]
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return _GenericUriParser.AsClrObject();
        }
    }
}
