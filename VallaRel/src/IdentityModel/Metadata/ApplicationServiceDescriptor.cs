/*
 * Presents a System.IdentityModel.Metadata.ApplicationServiceDescriptor through a wrapper class
 * with DispId-numbered members. The wrapper holds one underlying instance and forwards every
 * property read and write to it. Wrappers come from the constructors or from implicit conversions,
 * which turn null into null and otherwise build a new wrapper around the given object. Collection
 * properties pass the underlying collection through ClrUtils.Wrap, while strings, dates, Uri and
 * Organization values cross by direct assignment or by cast. Equality, hashing and ToString all
 * defer to the wrapped object.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Metadata
{
    /// <summary>
    /// Summary description for ApplicationServiceDescriptor.
    /// </summary>
    /// <PSDataType type="ApplicationServiceDescriptor">
    /// <PSComments>
    /// 
    /// Class: System.IdentityModel.Metadata.ApplicationServiceDescriptor
    /// Ref: .NET Framework 4.5
    ///
    /// </PSComments>
    /// <PSConstructors>
    ///
    /// [ApplicationServiceDescriptor] - .ctor ()
    /// [ApplicationServiceDescriptor] - .ctor (WebServiceDescriptor)
    ///
    /// </PSConstructors>
    /// <PSDataRef name="ApplicationServiceDescriptor" type="Url">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.applicationservicedescriptor.aspx</PSDataRef>
    /// <PSDataRef name="API" type="API">https://msdn.microsoft.com/en-us/library/system.identitymodel.metadata.applicationservicedescriptor.aspx</PSDataRef>
    public class ApplicationServiceDescriptor : IClrObject
    {
        /// <summary>
        /// Underlying .NET object instance.
        /// </summary>
        /// <PSDataType type="System.IdentityModel.Metadata.ApplicationServiceDescriptor">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.ApplicationServiceDescriptor]</PSDataRef>
        /// </PSDataType>
        private System.IdentityModel.Metadata.ApplicationServiceDescriptor _ApplicationServiceDescriptor;

        /// <summary>
        /// Constructor for ApplicationServiceDescriptor.
        /// </summary>
        /// <returns>Object: ApplicationServiceDescriptor.</returns>
        /// <param name="applicationServiceDescriptor">Object: System.IdentityModel.Metadata.ApplicationServiceDescriptor</param>
        /// <PSContentItem name="summary">Constructor for ApplicationServiceDescriptor.</PSContentItem>
        /// <PSContentItem name="returnValue">Object: ApplicationServiceDescriptor.</PSContentItem>
        /// <PSDataType type="applicationServiceDescriptor">
        /// <PSDataRef name="API" type="API">[System.IdentityModel.Metadata.ApplicationServiceDescriptor]</PSDataRef>
        /// </PSDataType>
        public ApplicationServiceDescriptor(System.IdentityModel.Metadata.ApplicationServiceDescriptor applicationServiceDescriptor) { this._ApplicationServiceDescriptor = applicationServiceDescriptor; }
        /// <summary>
        /// Creates a fresh, empty underlying descriptor instead of sharing an existing one.
        /// </summary>
        public ApplicationServiceDescriptor() { this._ApplicationServiceDescriptor = new System.IdentityModel.Metadata.ApplicationServiceDescriptor(); }
        /// <summary>
        /// Gets the underlying descriptor from the WebServiceDescriptor wrapper with
        /// ClrUtils.UnWrap and chains to the wrapping constructor. There is no null check here, so
        /// a null result is stored as is and later member calls throw NullReferenceException.
        /// </summary>
        public ApplicationServiceDescriptor(WebServiceDescriptor webservicedescriptor) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Metadata.ApplicationServiceDescriptor>(webservicedescriptor)) { }

        /// <summary>
        /// Null maps to null. Any other instance gets a new wrapper on every conversion, so
        /// repeated conversions give distinct wrapper objects around the same descriptor.
        /// </summary>
        public static implicit operator ApplicationServiceDescriptor(System.IdentityModel.Metadata.ApplicationServiceDescriptor applicationServiceDescriptor) { return applicationServiceDescriptor == null ? null : new ApplicationServiceDescriptor(applicationServiceDescriptor); }
        /// <summary>
        /// Returns the stored instance itself, so changes made through the result are seen by the
        /// wrapper as well.
        /// </summary>
        public static implicit operator System.IdentityModel.Metadata.ApplicationServiceDescriptor(ApplicationServiceDescriptor applicationServiceDescriptor) { return applicationServiceDescriptor == null ? null : applicationServiceDescriptor._ApplicationServiceDescriptor; }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast to the descriptor type, so an rObject that
        /// carries any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator ApplicationServiceDescriptor(ClrObject rObject) { return rObject == null ? null : new ApplicationServiceDescriptor((System.IdentityModel.Metadata.ApplicationServiceDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(ApplicationServiceDescriptor applicationServiceDescriptor) { return applicationServiceDescriptor == null ? null : (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(applicationServiceDescriptor._ApplicationServiceDescriptor); }

        ///<summary>
        /// Get property Endpoints on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericICollection Endpoints
        {
            // Nothing is cached in this class. Each read hands the descriptor's current Endpoints
            // collection to ClrUtils.Wrap again, and the other collection getters below do the
            // same.
            get { return Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.Endpoints); }
        }
        ///<summary>
        /// Get property PassiveRequestorEndpoints on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(1)]
        public VallaRel.Collections.Generic.GenericICollection PassiveRequestorEndpoints
        {
            get { return Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.PassiveRequestorEndpoints); }
        }
        ///<summary>
        /// Get property ClaimTypesOffered on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(2)]
        public Collections.Generic.GenericICollection ClaimTypesOffered
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.ClaimTypesOffered); }
        }
        ///<summary>
        /// Get property ClaimTypesRequested on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(3)]
        public Collections.Generic.GenericICollection ClaimTypesRequested
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.ClaimTypesRequested); }
        }
        ///<summary>
        /// Get and set property ServiceDescription on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(4)]
        public string ServiceDescription
        {
            // Plain pass-through: null and empty strings go to and from the descriptor with no
            // change made here.
            get { return _ApplicationServiceDescriptor.ServiceDescription; }
            set { _ApplicationServiceDescriptor.ServiceDescription = value; }
        }
        ///<summary>
        /// Get and set property ServiceDisplayName on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(5)]
        public string ServiceDisplayName
        {
            get { return _ApplicationServiceDescriptor.ServiceDisplayName; }
            set { _ApplicationServiceDescriptor.ServiceDisplayName = value; }
        }
        ///<summary>
        /// Get property TargetScopes on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(6)]
        public Collections.Generic.GenericICollection TargetScopes
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.TargetScopes); }
        }
        ///<summary>
        /// Get property TokenTypesOffered on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(7)]
        public Collections.Generic.GenericICollection TokenTypesOffered
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.TokenTypesOffered); }
        }
        ///<summary>
        /// Get property Contacts on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(8)]
        public Collections.Generic.GenericICollection Contacts
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.Contacts); }
        }
        ///<summary>
        /// Get and set property ErrorUrl on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(9)]
        public Uri ErrorUrl
        {
            // The getter casts the descriptor's ErrorUrl to the Uri type in scope, and the setter
            // casts the value back to System.Uri. This class adds no other check.
            get { return (Uri)_ApplicationServiceDescriptor.ErrorUrl; }
            set { _ApplicationServiceDescriptor.ErrorUrl = (System.Uri)value; }
        }
        ///<summary>
        /// Get property Keys on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(10)]
        public Collections.Generic.GenericICollection Keys
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.Keys); }
        }
        ///<summary>
        /// Get and set property Organization on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(11)]
        public Organization Organization
        {
            // The cast uses Organization's implicit operator, so a null value reads back as null
            // and any other value gives a new wrapper on each read. The setter relies on the
            // reverse operator, so assigning null clears the descriptor's Organization.
            get { return (Organization)_ApplicationServiceDescriptor.Organization; }
            set { _ApplicationServiceDescriptor.Organization = value; }
        }
        ///<summary>
        /// Get property ProtocolsSupported on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(12)]
        public Collections.Generic.GenericICollection ProtocolsSupported
        {
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_ApplicationServiceDescriptor.ProtocolsSupported); }
        }
        ///<summary>
        /// Get and set property ValidUntil on ApplicationServiceDescriptor.
        ///</summary>
        [DispId(13)]
        public System.DateTime ValidUntil
        {
            // The DateTime is stored and returned as given, with no time-zone conversion in this
            // class.
            get { return _ApplicationServiceDescriptor.ValidUntil; }
            set { _ApplicationServiceDescriptor.ValidUntil = value; }
        }

        /// <summary>
        /// DispIds run from 0 to 13 on the properties and from 14 to 23 on these methods, each used
        /// once, so an added member needs an unused number.
        /// </summary>
        [DispId(14)]
        public override string ToString() { return _ApplicationServiceDescriptor.ToString(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so a wrapper can be compared with
        /// the instance it carries. The test itself is the descriptor's own Equals.
        /// </summary>
        [DispId(15)]
        public override bool Equals(Object obj) { return _ApplicationServiceDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(16)]
        public bool Equals(ClrObject obj) { return _ApplicationServiceDescriptor.Equals(Common.ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Hashes the wrapped instance, which keeps it in line with Equals, since Equals also
        /// defers to that instance.
        /// </summary>
        [DispId(17)]
        public override int GetHashCode() { return _ApplicationServiceDescriptor.GetHashCode(); }

        /// <summary>
        /// Hands the same underlying instance to ClrUtils.Wrap, typed as WebServiceDescriptor; no
        /// new descriptor is created.
        /// </summary>
        [DispId(18)]
        public WebServiceDescriptor AsWebServiceDescriptor() { return Common.ClrUtils.Wrap<WebServiceDescriptor>(_ApplicationServiceDescriptor); }

        /// <summary>
        /// Declared without override or new, this hides object.GetType. A call on an
        /// ApplicationServiceDescriptor variable reports the wrapped descriptor's type, while a
        /// call through an object reference still reports the wrapper class.
        /// </summary>
        [DispId(19)]
        public Type GetType() { return (Type)_ApplicationServiceDescriptor.GetType(); }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper class's own type, the
        /// reverse of what GetType above reports.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// This is the same instance that the conversion to the .NET type returns.
        /// </summary>
        [DispId(21)]
        public object Unwrap() { return _ApplicationServiceDescriptor; }

        [DispId(22)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_ApplicationServiceDescriptor); }

        /// <summary>
        /// Gives the same result as the implicit ClrObject operator, but needs no cast and skips
        /// the null test.
        /// </summary>
        [DispId(23)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_ApplicationServiceDescriptor); }

    }

}
