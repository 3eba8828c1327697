#pragma warning disable 1591

using System;
using VallaRel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Net.Mime;
using VallaRel.Collections.Specialized;
using VallaRel.Common;

namespace VallaRel.Net.Mime
{
    /// <summary>
    /// Wraps a System.Net.Mime.ContentType so COM callers can read and change a Content-Type
    /// header. Every member forwards to the wrapped instance, so two wrappers built around the same
    /// instance see each other's changes.
    /// </summary>
    public class ContentType : IClrObject
    {
        private System.Net.Mime.ContentType _ContentType;

        /// <summary>
        /// Stores the given instance as is, without copying it. A null argument is accepted here,
        /// and any later member call on that wrapper then fails when it dereferences the field.
        /// </summary>
        public ContentType(System.Net.Mime.ContentType contentType)
        {
            _ContentType = contentType;
        }

        /// <summary>
        /// The library's parameterless constructor supplies its default media type. Parsing and
        /// validation are left to System.Net.Mime.ContentType.
        /// </summary>
        public ContentType()
        {
            _ContentType = new System.Net.Mime.ContentType();
        }

        /// <summary>
        /// The string is parsed by System.Net.Mime.ContentType, so a malformed or empty header
        /// value throws from this constructor.
        /// </summary>
        public ContentType(string contentType)
        {
            _ContentType = new System.Net.Mime.ContentType(contentType);
        }


        /// <summary>
        /// Null maps to null, so an unset header on the .NET side reaches COM as null and not as an
        /// empty wrapper. Each conversion allocates a new wrapper around the same inner object.
        /// </summary>
        public static implicit operator ContentType(System.Net.Mime.ContentType contentType)
        {
            if (contentType != null) { return new ContentType(contentType); } else { return null; }

        }

        /// <summary>
        /// Hands back the inner instance itself, not a copy, so changes made through the result
        /// also show through this wrapper.
        /// </summary>
        public static implicit operator System.Net.Mime.ContentType(ContentType contentType)
        {
            if (contentType != null) { return contentType._ContentType; } else { return null; }

        }


        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds anything other than a
        /// ContentType throws InvalidCastException.
        /// </summary>
        public static implicit operator ContentType(ClrObject rObject)
        {
            if (!(rObject == null))
            { return new ContentType((System.Net.Mime.ContentType)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; }
        }

        /// <summary>
        /// Null stays null across the boundary, matching the other three conversions.
        /// </summary>
        public static implicit operator ClrObject(ContentType contentType)
        {
            if (contentType != null) { return VallaRel.Common.ClrUtils.AsClrObject(contentType._ContentType); } else { return null; }
        }


        ///<summary>Gets and sets the boundary value included in the Content-Type header represented by this instance. </summary>
        ///<returns>Type: System.String. A string that represents the boundary value included in the Content-Type header represented by this instance.</returns>
        [DispId(0)]
        public string Boundary { get { return _ContentType.Boundary; } set { _ContentType.Boundary = value; } }


        ///<summary>Gets and sets the character set value included in the Content-Type header represented by this instance. </summary>
        ///<returns>Type: System.String. A string the represents the character set value included in the Content-Type header represented by this instance.</returns>
        [DispId(1)]
        public string CharSet { get { return _ContentType.CharSet; } set { _ContentType.CharSet = value; } }


        ///<summary>Gets or sets the MIME type and subtype values included in the Content-Type header represented by this instance. </summary>
        ///<returns>Type: System.String. A string that contains the type and subtype values.</returns>
        [DispId(2)]
        public string MediaType { get { return _ContentType.MediaType; } set { _ContentType.MediaType = value; } }


        ///<summary>Gets and sets the name value included in the Content-Type header represented by this instance.</summary>
        ///<returns>Type: System.String. A string that represents the name value included in the Content-Type header represented by this instance.</returns>
        [DispId(3)]
        public string Name { get { return _ContentType.Name; } set { _ContentType.Name = value; } }


        ///<summary>Gets the dictionary of name/value pairs included in the Content-Type header represented by this instance. </summary>
        ///<returns>Type: System.Collections.Specialized.StringDictionary. A StringDictionary collection containing name/value pairs.</returns>
        [DispId(4)]
        public StringDictionary Parameters { get { return (StringDictionary)_ContentType.Parameters; } }


        ///<summary>Converts the value of this instance to its equivalent string representation.</summary>
        ///<returns>Type: System.String. A string that contains the media type, a subtype, a boundary string, a character set, a name, and a list of parameters, if these values are present. When available, these values are formatted and included in the returned string as defined by RFC 2045, Section 5.1.</returns>
        [DispId(5)]
        public override string ToString()
        {
            // The formatting is produced entirely by System.Net.Mime.ContentType; this wrapper
            // adds nothing to the text.
            return _ContentType.ToString();
        }


        ///<summary>Determines whether two ContentType instances are equal.</summary>
        ///<returns>Type: System.Boolean. true if the specified object is equal to the current ContentType; otherwise, false. </returns>
        ///<param name="rparam"></param>
        [DispId(6)]
        public override bool Equals(Object rparam)
        {
            // The argument is unwrapped first so that a wrapper compares equal to its inner
            // instance. Without that step, comparing two wrappers would always compare a
            // ContentType against a wrapper object.
            return _ContentType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(rparam));

        }

        ///<summary>Determines whether two ContentType instances are equal.</summary>
        ///<returns>Type: System.Boolean. true if the specified object is equal to the current ContentType; otherwise, false. </returns>
        ///<param name="rparam"></param>
        [DispId(7)]
        public bool Equals(ClrObject rparam)
        {
            // Same comparison as Equals(Object), but exposed under its own DispId so COM callers
            // can pass a ClrObject.
            return _ContentType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(rparam));

        }


        ///<summary>Returns the hash code for the instance.</summary>
        ///<returns>Type: System.Int32. An integer representing the given instance.</returns>
        [DispId(8)]
        public override int GetHashCode()
        {
            // Uses the inner instance's hash so it agrees with Equals, which also compares the
            // inner instances.
            return _ContentType.GetHashCode();
        }


        ///<summary>Gets the type of the wrapped instance.</summary>
        ///<returns>The exact runtime type of the wrapped instance.</returns>
        [DispId(9)]
        public new  Type GetType()
        {
            // Hides Object.GetType so that COM callers get the type of the wrapped instance rather
            // than of this wrapper.
            return (Type)_ContentType.GetType();
        }


        ///<summary>Gets the type of the wrapper instance.</summary>
        ///<returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding member above and returns the wrapper's own type,
            // despite the method's name.
            return (Type)base.GetType();
        }


        ///<summary>Unwraps the instance.</summary>
        ///<returns>Returns the wrapped instance.</returns>
        [DispId(11)]
        public  Object Unwrap()
        {
            return _ContentType;
        }


        ///<summary>Converts the underlying instance to an IntPtr.</summary>
        ///<returns>IntPtr. The underlying instance.</returns>
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ContentType);
        }


        ///<summary>Converts the underlying instance to a ClrObject.</summary>
        ///<returns>ClrObject. The underlying instance.</returns>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ContentType);
        }
    }
}

namespace VallaRel.Net.Mime
{
    /// <summary>
    /// Exposes the disposition names as instance properties, because COM clients reach members
    /// through an instance and cannot call static members.
    /// </summary>
    public class DispositionTypeNames
    {
        /// <summary>
        /// The trailing underscore in the name keeps it apart from the keyword-like identifier; the
        /// value still comes from DispositionTypeNames.Inline.
        /// </summary>
        [DispId(0)]
        public string Inline_ { get { return System.Net.Mime.DispositionTypeNames.Inline; } }


        [DispId(1)]
        public string Attachment { get { return System.Net.Mime.DispositionTypeNames.Attachment; } }

    }

    /// <summary>
    /// Nested static classes of MediaTypeNames are flattened into separate classes with
    /// underscore-joined names, since COM cannot reach nested static types.
    /// </summary>
    public class MediaTypeNames_Application
    {
        [DispId(0)]
        public string Soap { get { return System.Net.Mime.MediaTypeNames.Application.Soap; } }

        [DispId(1)]
        public string Octet { get { return System.Net.Mime.MediaTypeNames.Application.Octet; } }

        [DispId(2)]
        public string Rtf { get { return System.Net.Mime.MediaTypeNames.Application.Rtf; } }

        [DispId(3)]
        public string Pdf { get { return System.Net.Mime.MediaTypeNames.Application.Pdf; } }

        [DispId(4)]
        public string Zip { get { return System.Net.Mime.MediaTypeNames.Application.Zip; } }

    }

    /// <summary>
    /// Follows the same flattening pattern, applied to MediaTypeNames.Image.
    /// </summary>
    public class MediaTypeNames_Image
    {
        [DispId(0)]
        public string Gif { get { return System.Net.Mime.MediaTypeNames.Image.Gif; } }

        [DispId(1)]
        public string Tiff { get { return System.Net.Mime.MediaTypeNames.Image.Tiff; } }

        [DispId(2)]
        public string Jpeg { get { return System.Net.Mime.MediaTypeNames.Image.Jpeg; } }

    }

    /// <summary>
    /// Follows the same flattening pattern, applied to MediaTypeNames.Text.
    /// </summary>
    public class MediaTypeNames_Text
    {
        [DispId(0)]
        public string Plain { get { return System.Net.Mime.MediaTypeNames.Text.Plain; } }

        [DispId(1)]
        public string Html { get { return System.Net.Mime.MediaTypeNames.Text.Html; } }

        [DispId(2)]
        public string Xml { get { return System.Net.Mime.MediaTypeNames.Text.Xml; } }

        [DispId(3)]
        public string RichText { get { return System.Net.Mime.MediaTypeNames.Text.RichText; } }

    }

}

#pragma warning restore 1591
