using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Metadata
{
    /// <summary>
    /// Summary description for ContactPerson.
    /// </summary>
    /// <PSDataType type="ContactPerson">
    /// <PSComments>
    /// 
    /// Class: System.IdentityModel.Metadata.ContactPerson
    /// Ref: .NET Framework 4.5
    ///
    /// </PSComments>
    /// <PSConstructors>
    ///
    /// [ContactPerson] - .ctor ()
    /// [ContactPerson] - .ctor (ContactType)
    ///
    /// </PSConstructors>
    /// <PSDataRef name="ContactPerson" type="Url">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.contactperson.aspx</PSDataRef>
    /// <PSDataRef name="API" type="API">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.contactperson.aspx</PSDataRef>
    public class ContactPerson : IClrObject
    {
        /// <summary>
        /// Underlying .NET object instance.
        /// </summary>
        /// <PSDataType type="System.IdentityModel.Metadata.ContactPerson">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.ContactPerson]</PSDataRef>
        /// </PSDataType>
        private System.IdentityModel.Metadata.ContactPerson _ContactPerson;

        /// <summary>
        /// Constructor for ContactPerson.
        /// </summary>
        /// <param name="contactPerson">Object: System.IdentityModel.Metadata.ContactPerson</param>
        /// <PSContentItem name="summary">Constructor for ContactPerson.</PSContentItem>
        /// <PSDataType type="contactPerson">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.ContactPerson]</PSDataRef>
        /// </PSDataType>
        public ContactPerson(System.IdentityModel.Metadata.ContactPerson contactPerson) { this._ContactPerson = contactPerson; }
        /// <summary>
        /// The parameterless form leaves the contact type at the framework default.
        /// </summary>
        public ContactPerson() { this._ContactPerson = new System.IdentityModel.Metadata.ContactPerson(); }
        /// <summary>
        /// Takes the framework enum directly, since enums pass through without wrapping.
        /// </summary>
        public ContactPerson(System.IdentityModel.Metadata.ContactType contactType) { this._ContactPerson = new System.IdentityModel.Metadata.ContactPerson(contactType); }

        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator ContactPerson(System.IdentityModel.Metadata.ContactPerson contactPerson) { return contactPerson == null ? null : new ContactPerson(contactPerson); }
        public static implicit operator System.IdentityModel.Metadata.ContactPerson(ContactPerson contactPerson) { return contactPerson == null ? null : contactPerson._ContactPerson; }

        /// <summary>
        /// The unwrapped object is cast directly, so a non-contact object throws.
        /// </summary>
        public static implicit operator ContactPerson(ClrObject rObject) { return rObject == null ? null : new ContactPerson((System.IdentityModel.Metadata.ContactPerson)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(ContactPerson contactPerson) { return contactPerson == null ? null : (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(contactPerson._ContactPerson); }

        ///<summary>
        /// Get and set property Company on ContactPerson.
        ///</summary>
        [DispId(0)]
        public string Company
        {
            get { return _ContactPerson.Company; }
            set { _ContactPerson.Company = value; }
        }
        ///<summary>
        /// Get property EmailAddresses on ContactPerson.
        ///</summary>
        [DispId(1)]
        public Collections.Generic.GenericICollection EmailAddresses
        {
            // Wraps the live collection, so addresses added through it persist on the contact.
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ContactPerson.EmailAddresses); }
        }
        ///<summary>
        /// Get and set property GivenName on ContactPerson.
        ///</summary>
        [DispId(2)]
        public string GivenName
        {
            get { return _ContactPerson.GivenName; }
            set { _ContactPerson.GivenName = value; }
        }
        ///<summary>
        /// Get and set property Surname on ContactPerson.
        ///</summary>
        [DispId(3)]
        public string Surname
        {
            get { return _ContactPerson.Surname; }
            set { _ContactPerson.Surname = value; }
        }
        ///<summary>
        /// Get property TelephoneNumbers on ContactPerson.
        ///</summary>
        [DispId(4)]
        public Collections.Generic.GenericICollection TelephoneNumbers
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ContactPerson.TelephoneNumbers); }
        }
        ///<summary>
        /// Get and set property Type on ContactPerson.
        ///</summary>
        [DispId(5)]
        public System.IdentityModel.Metadata.ContactType Type
        {
            // Exposed as the framework enum type with no conversion.
            get { return _ContactPerson.Type; }
            set { _ContactPerson.Type = value; }
        }

        [DispId(6)]
        public override string ToString() { return _ContactPerson.ToString(); }
        /// <summary>
        /// The argument is unwrapped first so a wrapper equals its own inner object, consistent
        /// with GetHashCode.
        /// </summary>
        [DispId(7)]
        public override bool Equals(Object obj) { return _ContactPerson.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public bool Equals(ClrObject obj) { return _ContactPerson.Equals(Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(9)]
        public override int GetHashCode() { return _ContactPerson.GetHashCode(); }

        /// <summary>
        /// This hides object.GetType to report the wrapped framework type.
        /// </summary>
        [DispId(10)]
        public Type GetType() { return (Type)_ContactPerson.GetType(); }

        [DispId(11)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(12)]
        public object Unwrap() { return _ContactPerson; }

        [DispId(13)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_ContactPerson); }

        [DispId(14)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_ContactPerson); }

    }

}
