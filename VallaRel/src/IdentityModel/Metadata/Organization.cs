/*
 * Wraps a System.IdentityModel.Metadata.Organization so its three localized collections (names,
 * display names and URLs) can be reached through DispId-numbered members. A wrapper is built
 * around an existing instance, around a new empty one, or around one made from three wrapped
 * collections that are unwrapped and cast to the framework's collection types. Implicit
 * conversions move values between the wrapper, the .NET type and ClrObject, mapping null to null.
 * Equality, hashing, ToString and the exposure methods all act on the single wrapped instance.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Metadata
{
    /// <summary>
    /// Summary description for Organization.
    /// </summary>
    /// <PSDataType type="Organization">
    /// <PSComments>
    /// 
    /// Class: System.IdentityModel.Metadata.Organization
    /// Ref: .NET Framework 4.5
    ///
    /// </PSComments>
    /// <PSConstructors>
    ///
    /// [Organization] - .ctor ()
    /// [Organization] - .ctor (LocalizedEntryCollection`1, LocalizedEntryCollection`1, LocalizedEntryCollection`1)
    ///
    /// </PSConstructors>
    /// <PSDataRef name="Organization" type="Url">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.organization.aspx</PSDataRef>
    /// <PSDataRef name="API" type="API">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.organization.aspx</PSDataRef>
    public class Organization : IClrObject
    {
        /// <summary>
        /// Underlying .NET object instance.
        /// </summary>
        /// <PSDataType type="System.IdentityModel.Metadata.Organization">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.Organization]</PSDataRef>
        /// </PSDataType>
        private System.IdentityModel.Metadata.Organization _Organization;

        /// <summary>
        /// Constructor for Organization.
        /// </summary>
        /// <param name="organization">Object: System.IdentityModel.Metadata.Organization</param>
        /// <PSContentItem name="summary">Constructor for Organization.</PSContentItem>
        /// <PSDataType type="organization">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.Organization]</PSDataRef>
        /// </PSDataType>
        public Organization(System.IdentityModel.Metadata.Organization organization) { this._Organization = organization; }
        /// <summary>
        /// Starts from a new, empty underlying Organization.
        /// </summary>
        public Organization() { this._Organization = new System.IdentityModel.Metadata.Organization(); }
        /// <summary>
        /// Each argument goes through ClrUtils.UnwrapObject and then a cast: names and displayNames
        /// to LocalizedEntryCollection&lt;LocalizedName&gt;, and urls to
        /// LocalizedEntryCollection&lt;LocalizedUri&gt;. An argument that holds another type throws
        /// InvalidCastException, so passing a name collection in the urls position fails at the
        /// cast.
        /// </summary>
        public Organization(GenericLocalizedEntryCollection names, GenericLocalizedEntryCollection displayNames, GenericLocalizedEntryCollection urls) { this._Organization = new System.IdentityModel.Metadata.Organization((System.IdentityModel.Metadata.LocalizedEntryCollection<System.IdentityModel.Metadata.LocalizedName>)VallaRel.Common.ClrUtils.UnwrapObject(names), (System.IdentityModel.Metadata.LocalizedEntryCollection<System.IdentityModel.Metadata.LocalizedName>)VallaRel.Common.ClrUtils.UnwrapObject(displayNames), (System.IdentityModel.Metadata.LocalizedEntryCollection<System.IdentityModel.Metadata.LocalizedUri>)VallaRel.Common.ClrUtils.UnwrapObject(urls)); }

        /// <summary>
        /// The Organization getters on the descriptor wrappers cast through this operator, so a
        /// null Organization reads back as null, and any other value gets a new wrapper on each
        /// read.
        /// </summary>
        public static implicit operator Organization(System.IdentityModel.Metadata.Organization organization) { return organization == null ? null : new Organization(organization); }
        /// <summary>
        /// The Organization setters on the descriptor wrappers use this operator. It passes the
        /// stored instance through and turns a null wrapper into a null Organization.
        /// </summary>
        public static implicit operator System.IdentityModel.Metadata.Organization(Organization organization) { return organization == null ? null : organization._Organization; }

        public static implicit operator Organization(ClrObject rObject) { return rObject == null ? null : new Organization((System.IdentityModel.Metadata.Organization)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(Organization organization) { return organization == null ? null : (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(organization._Organization); }

        ///<summary>
        /// Get property DisplayNames on Organization.
        ///</summary>
        [DispId(0)]
        public GenericLocalizedEntryCollection DisplayNames
        {
            // All three collection properties share the GenericLocalizedEntryCollection type, even
            // though, as the constructor's casts show, Urls holds LocalizedUri entries and the
            // other two hold LocalizedName entries.
            get { return Common.ClrUtils.Wrap<GenericLocalizedEntryCollection>(_Organization.DisplayNames); }
        }
        ///<summary>
        /// Get property Names on Organization.
        ///</summary>
        [DispId(1)]
        public GenericLocalizedEntryCollection Names
        {
            get { return Common.ClrUtils.Wrap<GenericLocalizedEntryCollection>(_Organization.Names); }
        }
        ///<summary>
        /// Get property Urls on Organization.
        ///</summary>
        [DispId(2)]
        public GenericLocalizedEntryCollection Urls
        {
            get { return Common.ClrUtils.Wrap<GenericLocalizedEntryCollection>(_Organization.Urls); }
        }

        [DispId(3)]
        public override string ToString() { return _Organization.ToString(); }
        /// <summary>
        /// The argument is unwrapped with ClrUtils.UnwrapObject before the wrapped Organization's
        /// own Equals is applied.
        /// </summary>
        [DispId(4)]
        public override bool Equals(Object obj) { return _Organization.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public bool Equals(ClrObject obj) { return _Organization.Equals(Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(6)]
        public override int GetHashCode() { return _Organization.GetHashCode(); }

        /// <summary>
        /// Hides object.GetType and reports the wrapped object's type, while GetWrappedType returns
        /// the wrapper's own type.
        /// </summary>
        [DispId(7)]
        public Type GetType() { return (Type)_Organization.GetType(); }

        [DispId(8)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the stored instance itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(9)]
        public object Unwrap() { return _Organization; }

        [DispId(10)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_Organization); }

        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_Organization); }

    }

}
