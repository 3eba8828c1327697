using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Metadata
{
    /// <summary>
    /// Summary description for WebServiceDescriptor.
    /// </summary>
    /// <PSDataType type="WebServiceDescriptor">
    /// <PSComments>
    /// 
    /// Class: System.IdentityModel.Metadata.WebServiceDescriptor
    /// Ref: .NET Framework 4.5
    ///
    /// </PSComments>
    /// <PSConstructors>
    ///
    /// [WebServiceDescriptor] - .ctor (RoleDescriptor)
    ///
    /// </PSConstructors>
    /// <PSDataRef name="WebServiceDescriptor" type="Url">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.webservicedescriptor.aspx</PSDataRef>
    /// <PSDataRef name="API" type="API">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.webservicedescriptor.aspx</PSDataRef>
    public class WebServiceDescriptor : IClrObject
    {
        /// <summary>
        /// Underlying .NET object instance.
        /// </summary>
        /// <PSDataType type="System.IdentityModel.Metadata.WebServiceDescriptor">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.WebServiceDescriptor]</PSDataRef>
        /// </PSDataType>
        private System.IdentityModel.Metadata.WebServiceDescriptor _WebServiceDescriptor;

        /// <summary>
        /// Constructor for WebServiceDescriptor.
        /// </summary>
        /// <param name="webServiceDescriptor">Object: System.IdentityModel.Metadata.WebServiceDescriptor</param>
        /// <PSContentItem name="summary">Constructor for WebServiceDescriptor.</PSContentItem>
        /// <PSDataType type="webServiceDescriptor">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.WebServiceDescriptor]</PSDataRef>
        /// </PSDataType>
        public WebServiceDescriptor(System.IdentityModel.Metadata.WebServiceDescriptor webServiceDescriptor) { this._WebServiceDescriptor = webServiceDescriptor; }
        /// <summary>
        /// Takes the role descriptor's inner object, which must actually be a web service
        /// descriptor for the unwrap to succeed.
        /// </summary>
        public WebServiceDescriptor(RoleDescriptor roledescriptor) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Metadata.WebServiceDescriptor>(roledescriptor)) { }

        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator WebServiceDescriptor(System.IdentityModel.Metadata.WebServiceDescriptor webServiceDescriptor) { return webServiceDescriptor == null ? null : new WebServiceDescriptor(webServiceDescriptor); }
        public static implicit operator System.IdentityModel.Metadata.WebServiceDescriptor(WebServiceDescriptor webServiceDescriptor) { return webServiceDescriptor == null ? null : webServiceDescriptor._WebServiceDescriptor; }

        /// <summary>
        /// The unwrapped value is cast directly, so a different metadata type throws.
        /// </summary>
        public static implicit operator WebServiceDescriptor(ClrObject rObject) { return rObject == null ? null : new WebServiceDescriptor((System.IdentityModel.Metadata.WebServiceDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(WebServiceDescriptor webServiceDescriptor) { return webServiceDescriptor == null ? null : (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(webServiceDescriptor._WebServiceDescriptor); }

        ///<summary>
        /// Get property ClaimTypesOffered on WebServiceDescriptor.
        ///</summary>
        [DispId(0)]
        public Collections.Generic.GenericICollection ClaimTypesOffered
        {
            // The collection getters wrap the live collections, so changes made through them
            // persist on the descriptor.
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_WebServiceDescriptor.ClaimTypesOffered); }
        }
        ///<summary>
        /// Get property ClaimTypesRequested on WebServiceDescriptor.
        ///</summary>
        [DispId(1)]
        public Collections.Generic.GenericICollection ClaimTypesRequested
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_WebServiceDescriptor.ClaimTypesRequested); }
        }
        ///<summary>
        /// Get and set property ServiceDescription on WebServiceDescriptor.
        ///</summary>
        [DispId(2)]
        public string ServiceDescription
        {
            get { return _WebServiceDescriptor.ServiceDescription; }
            set { _WebServiceDescriptor.ServiceDescription = value; }
        }
        ///<summary>
        /// Get and set property ServiceDisplayName on WebServiceDescriptor.
        ///</summary>
        [DispId(3)]
        public string ServiceDisplayName
        {
            get { return _WebServiceDescriptor.ServiceDisplayName; }
            set { _WebServiceDescriptor.ServiceDisplayName = value; }
        }
        ///<summary>
        /// Get property TargetScopes on WebServiceDescriptor.
        ///</summary>
        [DispId(4)]
        public Collections.Generic.GenericICollection TargetScopes
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_WebServiceDescriptor.TargetScopes); }
        }
        ///<summary>
        /// Get property TokenTypesOffered on WebServiceDescriptor.
        ///</summary>
        [DispId(5)]
        public Collections.Generic.GenericICollection TokenTypesOffered
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_WebServiceDescriptor.TokenTypesOffered); }
        }
        ///<summary>
        /// Get property Contacts on WebServiceDescriptor.
        ///</summary>
        [DispId(6)]
        public Collections.Generic.GenericICollection Contacts
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_WebServiceDescriptor.Contacts); }
        }
        ///<summary>
        /// Get and set property ErrorUrl on WebServiceDescriptor.
        ///</summary>
        [DispId(7)]
        public Uri ErrorUrl
        {
            get { return (Uri)_WebServiceDescriptor.ErrorUrl; }
            // The explicit casts bridge the wrapper Uri type and System.Uri.
            set { _WebServiceDescriptor.ErrorUrl = (System.Uri)value; }
        }
        ///<summary>
        /// Get property Keys on WebServiceDescriptor.
        ///</summary>
        [DispId(8)]
        public Collections.Generic.GenericICollection Keys
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_WebServiceDescriptor.Keys); }
        }
        ///<summary>
        /// Get and set property Organization on WebServiceDescriptor.
        ///</summary>
        [DispId(9)]
        public Organization Organization
        {
            get { return (Organization)_WebServiceDescriptor.Organization; }
            // The implicit operator unwraps the value and passes null through unchanged.
            set { _WebServiceDescriptor.Organization = value; }
        }
        ///<summary>
        /// Get property ProtocolsSupported on WebServiceDescriptor.
        ///</summary>
        [DispId(10)]
        public Collections.Generic.GenericICollection ProtocolsSupported
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_WebServiceDescriptor.ProtocolsSupported); }
        }
        ///<summary>
        /// Get and set property ValidUntil on WebServiceDescriptor.
        ///</summary>
        [DispId(11)]
        public System.DateTime ValidUntil
        {
            get { return _WebServiceDescriptor.ValidUntil; }
            set { _WebServiceDescriptor.ValidUntil = value; }
        }

        [DispId(12)]
        public override string ToString() { return _WebServiceDescriptor.ToString(); }
        /// <summary>
        /// The argument is unwrapped before comparing, so wrapper and inner object compare equal,
        /// consistent with the hash code.
        /// </summary>
        [DispId(13)]
        public override bool Equals(Object obj) { return _WebServiceDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(14)]
        public bool Equals(ClrObject obj) { return _WebServiceDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(15)]
        public override int GetHashCode() { return _WebServiceDescriptor.GetHashCode(); }

        /// <summary>
        /// Gives a base-typed view over the same underlying object.
        /// </summary>
        [DispId(16)]
        public RoleDescriptor AsRoleDescriptor() { return Common.ClrUtils.Wrap<RoleDescriptor>(_WebServiceDescriptor); }

        /// <summary>
        /// This hides object.GetType to report the wrapped framework type.
        /// </summary>
        [DispId(17)]
        public Type GetType() { return (Type)_WebServiceDescriptor.GetType(); }

        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(19)]
        public object Unwrap() { return _WebServiceDescriptor; }

        [DispId(20)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_WebServiceDescriptor); }

        [DispId(21)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_WebServiceDescriptor); }

    }

}
