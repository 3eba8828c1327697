using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    [ComVisible(true)]
    [Guid("EFC70E7A-E15C-4A0D-85FA-CA64E250DFBE")]
    public class GopherStyleUriParser : IClrObject
    {
        private System.GopherStyleUriParser _GopherStyleUriParser;
        public GopherStyleUriParser(System.GopherStyleUriParser gopherStyleUriParser)
        {
            this._GopherStyleUriParser = gopherStyleUriParser;
        }

        public GopherStyleUriParser()
        {
            _GopherStyleUriParser = new System.GopherStyleUriParser();
        }

        public GopherStyleUriParser(UriParser uriparser) : this(ClrUtils.UnWrap<System.GopherStyleUriParser>(uriparser)) { }

        public static implicit operator GopherStyleUriParser(System.GopherStyleUriParser gopherStyleUriParser)
        {
            return gopherStyleUriParser != null ? new GopherStyleUriParser(gopherStyleUriParser) : null;
        }

        public static implicit operator System.GopherStyleUriParser(GopherStyleUriParser gopherStyleUriParser)
        {
            return gopherStyleUriParser != null ? gopherStyleUriParser._GopherStyleUriParser : null;
        }

        public static implicit operator GopherStyleUriParser(ClrObject rObject)
        {
            return rObject != null ? new GopherStyleUriParser((System.GopherStyleUriParser)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(GopherStyleUriParser gopherStyleUriParser)
        {
            return gopherStyleUriParser != null ? gopherStyleUriParser._GopherStyleUriParser.AsClrObject() : null;
        }
        /// <summary>
        /// Converts the current object into its string representation
        /// </summary>
        /// <returns>String representation of the current object</returns>
        [ComVisible(true)]
        [DispId(0)]
        public override string ToString()
        {
            return _GopherStyleUriParser.ToString();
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
            return _GopherStyleUriParser.Equals(ClrUtils.UnwrapObject(obj));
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
            return _GopherStyleUriParser.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Generates the hash code for this object
        /// </summary>
        /// <returns>Hash Code</returns>
        [ComVisible(true)]
        [DispId(3)]
        public override int GetHashCode()
        {
            return _GopherStyleUriParser.GetHashCode();
        }
        /// <summary>
        /// Converts this object to Uri Parser
        /// </summary>
        /// <returns>Uri Parser representation of the current object</returns>
        [ComVisible(true)]
        [DispId(4)]
        public UriParser AsUriParser()
        {
            return _GopherStyleUriParser.Wrap<UriParser>();
        }
        /// <summary>
        /// Gets the unwrapped type
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(5)]
        public new Type GetType()
        {
            return _GopherStyleUriParser.GetType();
        }
        /// <summary>
        /// Gets the type of the wrapper object
        /// </summary>
        /// <returns></returns>
        [ComVisible(true)]
        [DispId(6)]
        public System.Type GetWrappedType()
        {
            return base.GetType();
        }
        [ComVisible(true)]
        [DispId(7)]
        public System.Object Unwrap()
        {
            return this._GopherStyleUriParser;
        }
        [ComVisible(true)]
        [DispId(8)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GopherStyleUriParser);
        }
        [ComVisible(true)]
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return _GopherStyleUriParser.AsClrObject();
        }
    }
}
