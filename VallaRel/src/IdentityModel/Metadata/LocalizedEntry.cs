using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Globalization;
using VallaRel.Collections.Generic;

namespace VallaRel.IdentityModel.Metadata
{
    /***********************************
    Key Link;
    https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.localizedentry_members(v=vs.110).aspx
    **************************************/

    /// <summary>
    /// C# wrapper for 'LocalizedEntry(IdentityModel.Metadata)'
    /// ref:http://msdn.microsoft.com/en-gb/library/system.identitymodel.metadata.localizedentry(v=vs.90).aspx
    /// </summary>
    [ComVisible(true)]
    public class LocalizedEntry : IClrObject
    {
        /// <summary>
        /// Null is allowed through the public constructor, but then every member throws
        /// NullReferenceException.
        /// </summary>
        private System.IdentityModel.Metadata.LocalizedEntry _LocalizedEntry;

        /// <summary>
        /// Initializes a new instance of the LocalizedEntry class.
        /// </summary>
        public LocalizedEntry(System.IdentityModel.Metadata.LocalizedEntry localizedEntry)
        {
            _LocalizedEntry = localizedEntry;
        }

        /// <summary>
        /// Performs an implicit conversion from `System.IdentityModel.Metadata.LocalizedEntry` to `LocalizedEntry`.
        /// </summary>
        /// <param name="localizedEntry">The localized entry.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator LocalizedEntry(System.IdentityModel.Metadata.LocalizedEntry localizedEntry)
        {
            if (localizedEntry != null)
                return new LocalizedEntry(localizedEntry);
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from `LocalizedEntry` to `System.IdentityModel.Metadata.LocalizedEntry`.
        /// </summary>
        /// <param name="localizedEntry">The localized entry.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator System.IdentityModel.Metadata.LocalizedEntry(LocalizedEntry localizedEntry)
        {
            if (localizedEntry != null)
                return localizedEntry._LocalizedEntry;
            return null;
        }

        public static implicit operator LocalizedEntry(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a non-LocalizedEntry.
            // Subclasses such as LocalizedName and LocalizedUri pass.
            if (rObject != null)
                return new LocalizedEntry((System.IdentityModel.Metadata.LocalizedEntry)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(LocalizedEntry localizedEntry)
        {
            if (localizedEntry != null)
                return ClrUtils.AsClrObject(localizedEntry._LocalizedEntry);
            return null;
        }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>
        /// The language.
        /// </value>
        [DispId(0)]
        public CultureInfo Language
        {
            get
            {
                // This converts the .NET CultureInfo to the VallaRel Globalization wrapper. The
                // setter relies on the reverse conversion.
                return (CultureInfo)_LocalizedEntry.Language;
            }
            set
            {
                _LocalizedEntry.Language = value;
            }
        }

        /// <summary>
        /// A String that represents the current Object.
        /// </summary>
        /// <returns></returns>
        [DispId(1)]
        public override string ToString()
        {
            return _LocalizedEntry.ToString();
        }

        /// <summary>
        /// Determines whether the specified obj is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns></returns>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that a wrapper and its .NET object can compare equal.
            return _LocalizedEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _LocalizedEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _LocalizedEntry.GetHashCode();
        }

        [DispId(5)]
        public new Type GetType()
        {

            return _LocalizedEntry.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapped.
        /// </summary>
        /// <returns></returns>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps this instance.
        /// </summary>
        /// <returns></returns>
        [DispId(7)]
        public object Unwrap()
        {
            return _LocalizedEntry;
        }

        /// <summary>
        /// Returns the current instance as an IntPtr.
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LocalizedEntry);
        }

        /// <summary>
        /// Returns the instance as a ClrObject.
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LocalizedEntry);
        }
    }

    /// <summary>
    /// Class C# wrapper for 'LocalizedName(IdentityModel.Metadata)'
    /// ref:http://msdn.microsoft.com/en-gb/library/system.identitymodel.metadata.localizedname.aspx
    /// </summary>
    [ComVisible(true)]
    public class LocalizedName : IClrObject
    {
        private System.IdentityModel.Metadata.LocalizedName _LocalizedName;

        /// <summary>
        /// Initializes a new instance of the LocalizedName class.
        /// </summary>
        public LocalizedName(System.IdentityModel.Metadata.LocalizedName localizedName)
        {
            // Every other constructor and conversion funnels through here, holding the given
            // instance without copying it.
            _LocalizedName = localizedName;
        }

        public LocalizedName() : this(new System.IdentityModel.Metadata.LocalizedName()) { }

        /// <summary>
        /// A null language or name is checked by the .NET constructor, not here.
        /// </summary>
        public LocalizedName(string name, CultureInfo language) : this(new System.IdentityModel.Metadata.LocalizedName(name, language)) { }

        /// <summary>
        /// The entry must really hold a LocalizedName; a LocalizedUri entry fails in UnWrap.
        /// </summary>
        public LocalizedName(LocalizedEntry localizedentry) : this(localizedentry.UnWrap<System.IdentityModel.Metadata.LocalizedName>()) { }

        public static implicit operator LocalizedName(System.IdentityModel.Metadata.LocalizedName localizedName)
        {
            if (localizedName != null)
                return new LocalizedName(localizedName);
            return null;
        }

        public static implicit operator System.IdentityModel.Metadata.LocalizedName(LocalizedName localizedName)
        {
            if (localizedName != null)
                return localizedName._LocalizedName;
            return null;
        }

        public static implicit operator LocalizedName(ClrObject rObject)
        {
            // The cast throws for an entry of another kind, such as a LocalizedUri.
            if (rObject != null)
                return new LocalizedName((System.IdentityModel.Metadata.LocalizedName)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(LocalizedName localizedName)
        {
            if (localizedName != null)
                return ClrUtils.AsClrObject(localizedName._LocalizedName);
            return null;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _LocalizedName.Name;
            }
            set
            {
                _LocalizedName.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>
        /// The language.
        /// </value>
        [DispId(1)]
        public CultureInfo Language
        {
            get
            {
                return (CultureInfo)_LocalizedName.Language;
            }
            set
            {
                _LocalizedName.Language = value;
            }
        }

        /// <summary>
        /// A String that represents the current Object.
        /// </summary>
        /// <returns></returns>
        [DispId(2)]
        public override string ToString()
        {
            return _LocalizedName.ToString();
        }

        /// <summary>
        /// Determines whether the specified obj is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns></returns>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _LocalizedName.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LocalizedName.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _LocalizedName.GetHashCode();
        }

        [DispId(6)]
        public LocalizedEntry AsLocalizedEntry()
        {
            // This gives the same object in its base-class view, so edits through either wrapper
            // affect the one instance.
            return _LocalizedName.Wrap<LocalizedEntry>();
        }

        [DispId(7)]
        public new Type GetType()
        {

            return _LocalizedName.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapped.
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps this instance.
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public object Unwrap()
        {
            return _LocalizedName;
        }

        /// <summary>
        /// Returns the current instance as an IntPtr.
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LocalizedName);
        }

        /// <summary>
        /// Returns the instance as a ClrObject.
        /// </summary>
        /// <returns></returns>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LocalizedName);
        }
    }

    /// <summary>
    /// C# wrapper for 'LocalizedUri(IdentityModel.Metadata)
    /// </summary>
    [ComVisible(true)]
    public class LocalizedUri : IClrObject
    {
        private System.IdentityModel.Metadata.LocalizedUri _LocalizedUri;

        /// <summary>
        /// Initializes a new instance of the LocalizedUri class.
        /// </summary>
        public LocalizedUri(System.IdentityModel.Metadata.LocalizedUri localizedUri)
        {
            _LocalizedUri = localizedUri;
        }

        public LocalizedUri() : this(new System.IdentityModel.Metadata.LocalizedUri()) { }

        /// <summary>
        /// The URI and culture are passed on unchanged; any validation belongs to the .NET
        /// constructor.
        /// </summary>
        public LocalizedUri(Uri uri, CultureInfo language) : this(new System.IdentityModel.Metadata.LocalizedUri(uri, language)) { }

        /// <summary>
        /// The entry must really hold a LocalizedUri. A LocalizedName entry fails during
        /// unwrapping.
        /// </summary>
        public LocalizedUri(LocalizedEntry localizedentry) : this(localizedentry.UnWrap<System.IdentityModel.Metadata.LocalizedUri>()) { }

        public static implicit operator LocalizedUri(System.IdentityModel.Metadata.LocalizedUri localizedUri)
        {
            if (localizedUri != null)
                return new LocalizedUri(localizedUri);
            return null;
        }

        public static implicit operator System.IdentityModel.Metadata.LocalizedUri(LocalizedUri localizedUri)
        {
            if (localizedUri != null)
                return localizedUri._LocalizedUri;
            return null;
        }

        public static implicit operator LocalizedUri(ClrObject rObject)
        {
            // The cast throws InvalidCastException for any entry that is not a LocalizedUri.
            if (rObject != null)
                return new LocalizedUri((System.IdentityModel.Metadata.LocalizedUri)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(LocalizedUri localizedUri)
        {
            if (localizedUri != null)
                return ClrUtils.AsClrObject(localizedUri._LocalizedUri);
            return null;
        }

        /// <summary>
        /// Gets or sets the URI.
        /// </summary>
        /// <value>
        /// The URI.
        /// </value>
        [DispId(0)]
        public Uri Uri
        {
            get
            {
                // This cast is an identity conversion to System.Uri and has no effect at runtime.
                return (Uri)_LocalizedUri.Uri;
            }
            set
            {
                _LocalizedUri.Uri = value;
            }
        }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>
        /// The language.
        /// </value>
        [DispId(1)]
        public CultureInfo Language
        {
            get
            {
                return (CultureInfo)_LocalizedUri.Language;
            }
            set
            {
                _LocalizedUri.Language = value;
            }
        }

        /// <summary>
        /// A String that represents the current Object.
        /// </summary>
        /// <returns></returns>
        [DispId(2)]
        public override string ToString()
        {
            return _LocalizedUri.ToString();
        }

        /// <summary>
        /// Determines whether the specified obj is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns></returns>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _LocalizedUri.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LocalizedUri.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _LocalizedUri.GetHashCode();
        }

        [DispId(6)]
        public LocalizedEntry AsLocalizedEntry()
        {
            // This is the base-class view of the same instance, so changes made to Language
            // through it are seen here.
            return _LocalizedUri.Wrap<LocalizedEntry>();
        }

        [DispId(7)]
        public new Type GetType()
        {

            return _LocalizedUri.GetType();
        }

        /// <summary>
        /// Gets the type of the wrapped.
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps this instance.
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public object Unwrap()
        {
            return _LocalizedUri;
        }

        /// <summary>
        /// Returns the current instance as an IntPtr.
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LocalizedUri);
        }

        /// <summary>
        /// Returns the instance as a ClrObject.
        /// </summary>
        /// <returns></returns>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LocalizedUri);
        }
    }
}
