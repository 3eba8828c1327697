/*
 * Wraps a WCF IssuedTokenParametersEndpointAddressElement so that it can be handled through this
 * library's IClrObject interface. A single private field holds the framework element, and each
 * property and method forwards to it, so all state lives in that element and the wrapper adds none
 * of its own. Instances come from the constructors or from implicit conversions to and from the
 * framework type and ClrObject, and every one of these conversions maps null to null. DispId
 * attributes number the members in order for late-bound callers.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Windows.Forms;

namespace VallaRel.ServiceModel.Configuration
{
    public class IssuedTokenParametersEndpointAddressElement:IClrObject
    {
        #region Private Members
        /// <summary>
        /// The wrapped framework element; every member reads or writes through it, so it must be
        /// set before any member is used.
        /// </summary>
        private global::System.ServiceModel.Configuration.IssuedTokenParametersEndpointAddressElement _IssuedTokenParametersEndpointAddressElement;
        #endregion
        #region Constructors
        /// <summary>
        /// Keeps the given reference rather than copying it, so changes made through the wrapper
        /// show on the caller's element and the reverse; there is no null check here.
        /// </summary>
        public IssuedTokenParametersEndpointAddressElement(global::System.ServiceModel.Configuration.IssuedTokenParametersEndpointAddressElement issuedTokenParametersEndpointAddressElement)
        {
            this._IssuedTokenParametersEndpointAddressElement = issuedTokenParametersEndpointAddressElement;
        }
        public IssuedTokenParametersEndpointAddressElement()
        {
            // Starts from a new framework element with its default settings.
            this._IssuedTokenParametersEndpointAddressElement = new global::System.ServiceModel.Configuration.IssuedTokenParametersEndpointAddressElement();
        }
        /// <summary>
        /// Gets a framework element out of the base-type wrapper with UnWrap and hands the result
        /// to the wrapping constructor above.
        /// </summary>
        public IssuedTokenParametersEndpointAddressElement(EndpointAddressElementBase endpointaddresselementbase) : this(endpointaddresselementbase.UnWrap<global::System.ServiceModel.Configuration.IssuedTokenParametersEndpointAddressElement>()) { }
        #endregion
        #region Operators
        /// <summary>
        /// Null maps to null here and in the three conversions below, so converting a missing
        /// element never throws; a non-null value gets a fresh wrapper each time, so two
        /// conversions of one element give two distinct wrapper objects.
        /// </summary>
        public static implicit operator IssuedTokenParametersEndpointAddressElement(global::System.ServiceModel.Configuration.IssuedTokenParametersEndpointAddressElement issuedTokenParametersEndpointAddressElement)
        {
            return issuedTokenParametersEndpointAddressElement == null ? null : new IssuedTokenParametersEndpointAddressElement(issuedTokenParametersEndpointAddressElement);
        }
        public static implicit operator global::System.ServiceModel.Configuration.IssuedTokenParametersEndpointAddressElement(IssuedTokenParametersEndpointAddressElement issuedTokenParametersEndpointAddressElement)
        {
            // Returns the held instance itself, not a copy.
            return issuedTokenParametersEndpointAddressElement == null ? null : issuedTokenParametersEndpointAddressElement._IssuedTokenParametersEndpointAddressElement;
        }
        public static implicit operator IssuedTokenParametersEndpointAddressElement(ClrObject rObject)
        {
            // The unwrapped object goes through an explicit cast, which throws
            // InvalidCastException if the ClrObject holds some other type.
            return rObject == null ? null : new IssuedTokenParametersEndpointAddressElement((((System.ServiceModel.Configuration.IssuedTokenParametersEndpointAddressElement)(ClrUtils.UnwrapObject(rObject)))));
        }
        public static implicit operator ClrObject(IssuedTokenParametersEndpointAddressElement issuedTokenParametersEndpointAddressElement)
        {
            return issuedTokenParametersEndpointAddressElement == null ? null : issuedTokenParametersEndpointAddressElement._IssuedTokenParametersEndpointAddressElement.AsClrObject();
        }
        #endregion
        #region Properties
        /// <summary>
        /// DispIds run from 0 here to 23 on the last method; a member added later needs an unused
        /// number so existing late-bound callers keep their ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
		public System.String Binding { get { return this._IssuedTokenParametersEndpointAddressElement.Binding; } set { this._IssuedTokenParametersEndpointAddressElement.Binding  = value; } }
        [System.Runtime.InteropServices.DispId(1)]
		public System.String BindingConfiguration { get { return this._IssuedTokenParametersEndpointAddressElement.BindingConfiguration; } set { this._IssuedTokenParametersEndpointAddressElement.BindingConfiguration  = value; } }
        [System.Runtime.InteropServices.DispId(2)]
		public Uri Address { get { return this._IssuedTokenParametersEndpointAddressElement.Address; } set { this._IssuedTokenParametersEndpointAddressElement.Address  = value; } }
        [System.Runtime.InteropServices.DispId(3)]
		public AddressHeaderCollectionElement Headers { get { return this._IssuedTokenParametersEndpointAddressElement.Headers; } }
        [System.Runtime.InteropServices.DispId(4)]
		public IdentityElement Identity { get { return this._IssuedTokenParametersEndpointAddressElement.Identity; } }
        /// <summary>
        /// The framework lock collection is converted implicitly to this library's
        /// ConfigurationLockCollection type, as are ElementInformation and CurrentConfiguration
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
		public global::VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return this._IssuedTokenParametersEndpointAddressElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId(6)]
		public global::VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return this._IssuedTokenParametersEndpointAddressElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId(7)]
		public global::VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return this._IssuedTokenParametersEndpointAddressElement.LockElements; } }
        [System.Runtime.InteropServices.DispId(8)]
		public global::VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return this._IssuedTokenParametersEndpointAddressElement.LockAllElementsExcept; } }
        [System.Runtime.InteropServices.DispId(9)]
		public System.Boolean LockItem { get { return this._IssuedTokenParametersEndpointAddressElement.LockItem; } set { this._IssuedTokenParametersEndpointAddressElement.LockItem  = value; } }
        [System.Runtime.InteropServices.DispId(10)]
		public global::VallaRel.Configuration.ElementInformation ElementInformation { get { return this._IssuedTokenParametersEndpointAddressElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId(11)]
		public global::VallaRel.Configuration.Configuration CurrentConfiguration { get { return this._IssuedTokenParametersEndpointAddressElement.CurrentConfiguration; } }
		#endregion
		#region Methods
		[System.Runtime.InteropServices.DispId(12)]
		public void InitializeFrom(EndpointAddress endpointAddress) { this._IssuedTokenParametersEndpointAddressElement.InitializeFrom((endpointAddress == null ? null :  (EndpointAddress)(endpointAddress))); }
        [System.Runtime.InteropServices.DispId(13)]
		public System.Boolean IsReadOnly() { return this._IssuedTokenParametersEndpointAddressElement.IsReadOnly(); }
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object compareTo) { return this._IssuedTokenParametersEndpointAddressElement.Equals(compareTo == null ? null : compareTo.UnwrapObject()); }
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject compareTo) { return this._IssuedTokenParametersEndpointAddressElement.Equals(compareTo == null ? null : compareTo.UnwrapObject()); }
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode() { return this._IssuedTokenParametersEndpointAddressElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString() { return this._IssuedTokenParametersEndpointAddressElement.ToString(); }
        [System.Runtime.InteropServices.DispId(18)]
        public EndpointAddressElementBase AsEndpointAddressElementBase() { return this._IssuedTokenParametersEndpointAddressElement.Wrap<EndpointAddressElementBase>(); }
        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType() { return this._IssuedTokenParametersEndpointAddressElement.GetType(); }
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() { return this._IssuedTokenParametersEndpointAddressElement; }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer() { return this._IssuedTokenParametersEndpointAddressElement.AsPointer(); }
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() { return this._IssuedTokenParametersEndpointAddressElement.AsClrObject(); }
		#endregion
    }
}
