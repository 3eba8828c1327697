namespace VallaRel
{
    using System;
    using VallaRel.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides a
    ///       wrapped <see cref="System.FtpStyleUriParser "/> for parsing Uniform Resource
    ///       Identifier (URI) values for use with the File Transfer Protocol (FTP).
    /// <para>Location is "System" Assembly: System (in system.dll)</para>
    /// </summary>
    public class FtpStyleUriParser : IClrObject
    {
        /// <summary>
        /// The one wrapped parser. Every member forwards to it, so a null here fails on first use.
        /// </summary>
        private System.FtpStyleUriParser _FtpStyleUriParser;
        public FtpStyleUriParser(System.FtpStyleUriParser ftpStyleUriParser)
        {
            _FtpStyleUriParser = ftpStyleUriParser;
        }
        public FtpStyleUriParser()
        {
            _FtpStyleUriParser = new System.FtpStyleUriParser();
        }
        /// <summary>
        /// Turns a wrapped UriParser into the runtime FtpStyleUriParser. The cast fails if it holds
        /// another parser kind.
        /// </summary>
        public FtpStyleUriParser(VallaRel.UriParser uriparser)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.FtpStyleUriParser>(uriparser))
        {
        }
        /// <summary>
        /// Null maps to null both ways. Otherwise each conversion builds a new wrapper around the
        /// same parser.
        /// </summary>
        public static implicit operator FtpStyleUriParser(System.FtpStyleUriParser ftpStyleUriParser) { return ftpStyleUriParser == null ? null : new FtpStyleUriParser(ftpStyleUriParser); }
        public static implicit operator System.FtpStyleUriParser(FtpStyleUriParser ftpStyleUriParser) { return ftpStyleUriParser == null ? null : ftpStyleUriParser._FtpStyleUriParser; }
        /// <summary>
        /// InvalidCastException if the ClrObject holds something other than an FtpStyleUriParser.
        /// </summary>
        public static implicit operator FtpStyleUriParser(ClrObject rObject) { return rObject == null ? null : new FtpStyleUriParser((System.FtpStyleUriParser)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(FtpStyleUriParser ftpStyleUriParser) { return ftpStyleUriParser == null ? null : VallaRel.Common.ClrUtils.AsClrObject(ftpStyleUriParser._FtpStyleUriParser); }
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        [DispId(0)]
        public override string ToString()
        {
            return _FtpStyleUriParser.ToString();
        }
        /// <summary>
        /// Determines whether this <see cref="CFtpStyleUriParser"/> instance is equal to a
        /// specified <see cref="System.Object">Object</see>.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object">Object</see> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CFtpStyleUriParser"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its runtime parser compare alike.
            return _FtpStyleUriParser.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether this <see cref="CFtpStyleUriParser"/> instance is equal to a
        /// specified <see cref="CClrObject"/>.
        /// </summary>
        /// <param name="obj">The <see cref="CClrObject"/> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CFtpStyleUriParser"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _FtpStyleUriParser.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        [DispId(3)]
        public override int GetHashCode()
        {
            return _FtpStyleUriParser.GetHashCode();
        }
        /// <summary>
        /// The DispIds start at 0 here because this type exposes no properties. They are fixed
        /// numbers for late-bound callers.
        /// </summary>
        [DispId(4)]
        public VallaRel.UriParser AsUriParser()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.UriParser>(_FtpStyleUriParser);
        }
        /// <summary>
        /// Reports the runtime parser type. GetWrappedType below reports this wrapper class.
        /// </summary>
        [DispId(5)]
        public new Type GetType()
        {
            return _FtpStyleUriParser.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
            return _FtpStyleUriParser;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FtpStyleUriParser);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FtpStyleUriParser);
        }
    }
}
