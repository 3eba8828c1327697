/*
 * Wraps two WCF configuration types, the issued-token service element and the trusted-issuer
 * certificate collection, in VallaRel classes. Each class keeps the framework instance in one
 * private field and forwards every property and method to it. Implicit conversions run both ways
 * between each wrapper, its framework type and ClrObject, so callers can pass any of the three
 * forms, and a null input always converts to null. Results that are configuration objects are cast
 * to VallaRel types on the way out. The element's KnownCertificates property returns the
 * collection wrapper declared below. Only constructors assign the field, so every wrapper built
 * around the same framework object reads and changes the same state.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IdentityModel.Selectors;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.ServiceModel.Configuration;
using VallaRel.Configuration;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel.Security;
using VallaRel.Collections;
using VallaRel.ServiceModel;
using VallaRel.Collections.Generic;

namespace VallaRel.ServiceModel.Configuration {
	public class IssuedTokenServiceElement : IClrObject {
	
		/// <summary>
		/// The framework element that every member of this class forwards to. If a constructor
		/// receives null, this field is null and any later member call throws
		/// NullReferenceException.
		/// </summary>
		System.ServiceModel.Configuration.IssuedTokenServiceElement _IssuedTokenServiceElement;
		
		/// <summary>
		/// Stores the given reference as it is and does not copy it, so changes made through this
		/// wrapper show in the caller's framework object too.
		/// </summary>
		public IssuedTokenServiceElement(System.ServiceModel.Configuration.IssuedTokenServiceElement issuedTokenServiceElement) {
			this._IssuedTokenServiceElement = issuedTokenServiceElement;
		}
		
		/// <summary>
		/// Starts from a new, empty framework element instead of wrapping an existing one.
		/// </summary>
		public IssuedTokenServiceElement() {
			_IssuedTokenServiceElement = new System.ServiceModel.Configuration.IssuedTokenServiceElement();
		}
		
		/// <summary>
		/// Takes the framework element out of the VallaRel ConfigurationElement with
		/// ClrUtils.UnWrap and then chains to the wrapping constructor, so both constructors end up
		/// holding the same inner object.
		/// </summary>
		public IssuedTokenServiceElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.IssuedTokenServiceElement>(configurationelement)) {
		}
	
		/// <summary>
		/// Builds a new wrapper on each conversion, so two conversions of one framework element
		/// give two distinct wrapper objects around the same instance.
		/// </summary>
		public static implicit operator IssuedTokenServiceElement(System.ServiceModel.Configuration.IssuedTokenServiceElement issuedTokenServiceElement) {
			if (issuedTokenServiceElement != null) {
				return new IssuedTokenServiceElement(issuedTokenServiceElement);
			}
			else {
				return null;
			}
		}
		/// <summary>
		/// Returns the stored inner instance, not a copy. Copy depends on this operator when it
		/// casts its argument.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.IssuedTokenServiceElement(IssuedTokenServiceElement issuedTokenServiceElement) {
			if (issuedTokenServiceElement != null) {
				return issuedTokenServiceElement._IssuedTokenServiceElement;
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Casts the result of ClrUtils.UnwrapObject straight to the framework type, so a ClrObject
		/// that holds anything else throws InvalidCastException.
		/// </summary>
		public static implicit operator IssuedTokenServiceElement(ClrObject rObject) {
			if (rObject != null) {
				return new IssuedTokenServiceElement((System.ServiceModel.Configuration.IssuedTokenServiceElement) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		/// <summary>
		/// Converts the inner framework element to a ClrObject, not the wrapper itself.
		/// </summary>
		public static implicit operator ClrObject(IssuedTokenServiceElement issuedTokenServiceElement) {
			if (issuedTokenServiceElement != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(issuedTokenServiceElement._IssuedTokenServiceElement);
			}
			else {
				return null;
			}
		}
		
		[DispId(0)]
		public AllowedAudienceUriElementCollection AllowedAudienceUris { 
			get {
				// The cast turns the framework collection into the collection type named here, so
				// callers never see the framework type.
				return (AllowedAudienceUriElementCollection) _IssuedTokenServiceElement.AllowedAudienceUris;
			}
		}
		
		[DispId(1)]
		public System.IdentityModel.Selectors.AudienceUriMode AudienceUriMode { 
			get {
				return _IssuedTokenServiceElement.AudienceUriMode;
			}
			set {
				_IssuedTokenServiceElement.AudienceUriMode = value;
			}
		}
		
		[DispId(2)]
		public string CustomCertificateValidatorType { 
			get {
				return _IssuedTokenServiceElement.CustomCertificateValidatorType;
			}
			set {
				_IssuedTokenServiceElement.CustomCertificateValidatorType = value;
			}
		}
		
		[DispId(3)]
		public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode { 
			get {
				return _IssuedTokenServiceElement.CertificateValidationMode;
			}
			set {
				_IssuedTokenServiceElement.CertificateValidationMode = value;
			}
		}
		
		[DispId(4)]
		public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode { 
			get {
				return _IssuedTokenServiceElement.RevocationMode;
			}
			set {
				_IssuedTokenServiceElement.RevocationMode = value;
			}
		}
		
		[DispId(5)]
		public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation { 
			get {
				return _IssuedTokenServiceElement.TrustedStoreLocation;
			}
			set {
				_IssuedTokenServiceElement.TrustedStoreLocation = value;
			}
		}
		
		[DispId(6)]
		public string SamlSerializerType { 
			get {
				return _IssuedTokenServiceElement.SamlSerializerType;
			}
			set {
				_IssuedTokenServiceElement.SamlSerializerType = value;
			}
		}
		
		/// <summary>
		/// Every read goes through the implicit operator of the collection class below and returns
		/// a new wrapper around the same framework collection. Changes made through any of these
		/// wrappers reach this element.
		/// </summary>
		[DispId(7)]
		public X509CertificateTrustedIssuerElementCollection KnownCertificates { 
			get {
				return (X509CertificateTrustedIssuerElementCollection) _IssuedTokenServiceElement.KnownCertificates;
			}
		}
		
		[DispId(8)]
		public bool AllowUntrustedRsaIssuers { 
			get {
				return _IssuedTokenServiceElement.AllowUntrustedRsaIssuers;
			}
			set {
				_IssuedTokenServiceElement.AllowUntrustedRsaIssuers = value;
			}
		}
		
		[DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenServiceElement.LockAttributes;
			}
		}
		
		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenServiceElement.LockAllAttributesExcept;
			}
		}
		
		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenServiceElement.LockElements;
			}
		}
		
		[DispId(12)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _IssuedTokenServiceElement.LockAllElementsExcept;
			}
		}
		
		[DispId(13)]
		public bool LockItem { 
			get {
				return _IssuedTokenServiceElement.LockItem;
			}
			set {
				_IssuedTokenServiceElement.LockItem = value;
			}
		}
		
		[DispId(14)]
		public VallaRel.Configuration.ElementInformation ElementInformation { 
			get {
				return (VallaRel.Configuration.ElementInformation) _IssuedTokenServiceElement.ElementInformation;
			}
		}
		
		[DispId(15)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { 
			get {
				return (VallaRel.Configuration.Configuration) _IssuedTokenServiceElement.CurrentConfiguration;
			}
		}
		
		[DispId(16)]
		public void Copy(IssuedTokenServiceElement from) {
			// The cast uses the implicit operator declared above, so the framework Copy receives
			// the inner element of from, or null when from is null.
			_IssuedTokenServiceElement.Copy((System.ServiceModel.Configuration.IssuedTokenServiceElement) from);
		}
		
		[DispId(17)]
		public bool IsReadOnly() {
			return _IssuedTokenServiceElement.IsReadOnly();
		}
		
		[DispId(18)]
		public override bool Equals(object compareTo) {
			// Unwraps compareTo before passing it on, so equality is decided by the framework
			// object's Equals and not by which wrapper instance is used.
			return _IssuedTokenServiceElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		///<exclude/>
		[DispId(19)]
		public bool Equals(ClrObject compareTo) {
			return _IssuedTokenServiceElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		
		[DispId(20)]
		public override int GetHashCode() {
			// Forwards to the inner object in the same way as Equals, so two wrappers that compare
			// equal also give the same hash.
			return _IssuedTokenServiceElement.GetHashCode();
		}
		
		[DispId(21)]
		public override string ToString() {
			return _IssuedTokenServiceElement.ToString();
		}
		
		[DispId(22)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IssuedTokenServiceElement);
		}
		
		/// <summary>
		/// Hides object.GetType with new and returns the framework element's type. A call made
		/// through an object-typed reference still reaches object.GetType, which gives the
		/// wrapper's own type.
		/// </summary>
		[DispId(23)]
		public new VallaRel.Type GetType() {
			return (VallaRel.Type) _IssuedTokenServiceElement.GetType();
		}

		[DispId(24)]
		public VallaRel.Type GetWrappedType() {
			// base.GetType() gives the runtime type of this wrapper class, not of the framework
			// element it holds.
			return (VallaRel.Type) base.GetType();
		}
			
		[DispId(25)]
		public object Unwrap() {
			// Hands out the live inner element, so changes made to it directly also show through
			// this wrapper.
			return _IssuedTokenServiceElement;
		}

		[DispId(26)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_IssuedTokenServiceElement);
		}

		[DispId(27)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IssuedTokenServiceElement);
		}
	}
	
	public class X509CertificateTrustedIssuerElementCollection : IClrObject {
	
		/// <summary>
		/// The framework collection that every member of this class forwards to, set only by the
		/// constructors.
		/// </summary>
		System.ServiceModel.Configuration.X509CertificateTrustedIssuerElementCollection _X509CertificateTrustedIssuerElementCollection;
		
		/// <summary>
		/// Keeps the caller's collection reference as it is; no items are copied.
		/// </summary>
		public X509CertificateTrustedIssuerElementCollection(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElementCollection x509CertificateTrustedIssuerElementCollection) {
			this._X509CertificateTrustedIssuerElementCollection = x509CertificateTrustedIssuerElementCollection;
		}
		
		/// <summary>
		/// Starts with a new, empty framework collection.
		/// </summary>
		public X509CertificateTrustedIssuerElementCollection() {
			_X509CertificateTrustedIssuerElementCollection = new System.ServiceModel.Configuration.X509CertificateTrustedIssuerElementCollection();
		}
		
		/// <summary>
		/// Takes the specific framework collection out of the generic wrapper with ClrUtils.UnWrap
		/// and then chains to the wrapping constructor.
		/// </summary>
		public X509CertificateTrustedIssuerElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElementCollection>(servicemodelconfigurationelementcollection)) {
		}
	
		/// <summary>
		/// A non-null framework collection always gets a new wrapper, which is how
		/// KnownCertificates above produces its result.
		/// </summary>
		public static implicit operator X509CertificateTrustedIssuerElementCollection(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElementCollection x509CertificateTrustedIssuerElementCollection) {
			if (x509CertificateTrustedIssuerElementCollection != null) {
				return new X509CertificateTrustedIssuerElementCollection(x509CertificateTrustedIssuerElementCollection);
			}
			else {
				return null;
			}
		}
		/// <summary>
		/// Gives back the stored inner collection.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.X509CertificateTrustedIssuerElementCollection(X509CertificateTrustedIssuerElementCollection x509CertificateTrustedIssuerElementCollection) {
			if (x509CertificateTrustedIssuerElementCollection != null) {
				return x509CertificateTrustedIssuerElementCollection._X509CertificateTrustedIssuerElementCollection;
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// As with the element class, the unwrapped object is cast directly, so a ClrObject that
		/// holds another type throws InvalidCastException.
		/// </summary>
		public static implicit operator X509CertificateTrustedIssuerElementCollection(ClrObject rObject) {
			if (rObject != null) {
				return new X509CertificateTrustedIssuerElementCollection((System.ServiceModel.Configuration.X509CertificateTrustedIssuerElementCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		public static implicit operator ClrObject(X509CertificateTrustedIssuerElementCollection x509CertificateTrustedIssuerElementCollection) {
			if (x509CertificateTrustedIssuerElementCollection != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(x509CertificateTrustedIssuerElementCollection._X509CertificateTrustedIssuerElementCollection);
			}
			else {
				return null;
			}
		}
		
		[DispId(0)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType { 
			get {
				return _X509CertificateTrustedIssuerElementCollection.CollectionType;
			}
		}
		
		[DispId(1)]
		public X509CertificateTrustedIssuerElement this[object key] { 
			get {
				// The framework indexer returns its own element type, and the cast turns it into
				// the element type named here. The setter passes value on, and it is converted to
				// the framework element before assignment.
				return (X509CertificateTrustedIssuerElement) _X509CertificateTrustedIssuerElementCollection[key];
			}
			set {
				_X509CertificateTrustedIssuerElementCollection[key] = value;
			}
		}
		
		[DispId(2)]
		public X509CertificateTrustedIssuerElement this[int index] { 
			get {
				// Positional access. Index range checks are left to the framework indexer, since
				// this wrapper adds none.
				return (X509CertificateTrustedIssuerElement) _X509CertificateTrustedIssuerElementCollection[index];
			}
			set {
				_X509CertificateTrustedIssuerElementCollection[index] = value;
			}
		}
		
		[DispId(3)]
		public int Count { 
			get {
				return _X509CertificateTrustedIssuerElementCollection.Count;
			}
		}
		
		[DispId(4)]
		public bool EmitClear { 
			get {
				return _X509CertificateTrustedIssuerElementCollection.EmitClear;
			}
			set {
				_X509CertificateTrustedIssuerElementCollection.EmitClear = value;
			}
		}
		
		[DispId(5)]
		public bool IsSynchronized { 
			get {
				return _X509CertificateTrustedIssuerElementCollection.IsSynchronized;
			}
		}
		
		[DispId(6)]
		public object SyncRoot { 
			get {
				return _X509CertificateTrustedIssuerElementCollection.SyncRoot;
			}
		}
		/// <summary>
		/// SyncRoot as a ClrObject
		///</summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { 
			get {
				// Same lock object as SyncRoot, only converted to a ClrObject for callers that
				// take that form.
				return VallaRel.Common.ClrUtils.AsClrObject(_X509CertificateTrustedIssuerElementCollection.SyncRoot);
			}
		}
		
		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElementCollection.LockAttributes;
			}
		}
		
		[DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElementCollection.LockAllAttributesExcept;
			}
		}
		
		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElementCollection.LockElements;
			}
		}
		
		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { 
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection) _X509CertificateTrustedIssuerElementCollection.LockAllElementsExcept;
			}
		}
		
		[DispId(12)]
		public bool LockItem { 
			get {
				return _X509CertificateTrustedIssuerElementCollection.LockItem;
			}
			set {
				_X509CertificateTrustedIssuerElementCollection.LockItem = value;
			}
		}
		
		[DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { 
			get {
				return (VallaRel.Configuration.ElementInformation) _X509CertificateTrustedIssuerElementCollection.ElementInformation;
			}
		}
		
		[DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { 
			get {
				return (VallaRel.Configuration.Configuration) _X509CertificateTrustedIssuerElementCollection.CurrentConfiguration;
			}
		}
		
		[DispId(15)]
		public void Add(X509CertificateTrustedIssuerElement element) {
			// The wrapper element is converted to its framework element as it is passed on, so the
			// framework collection stores the inner object and not the wrapper.
			_X509CertificateTrustedIssuerElementCollection.Add(element);
		}
		
		[DispId(16)]
		public void Clear() {
			_X509CertificateTrustedIssuerElementCollection.Clear();
		}
		
		[DispId(17)]
		public bool ContainsKey(object key) {
			// The key goes through ClrUtils.UnwrapObject first, so a key that arrives wrapped
			// reaches the framework as its underlying value. The indexers above pass their key on
			// without this step.
			return _X509CertificateTrustedIssuerElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}
		///<exclude/>
		[DispId(18)]
		public bool ContainsKey(ClrObject key) {
			// Overload for ClrObject keys, which uses the same unwrap step as the object overload.
			return _X509CertificateTrustedIssuerElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}
		
		[DispId(19)]
		public void CopyTo(X509CertificateTrustedIssuerElementArray array, int start) {
			// Copies the elements into the given array starting at start, with the array passed on
			// to the framework CopyTo.
			_X509CertificateTrustedIssuerElementCollection.CopyTo(array, start);
		}
		
		[DispId(20)]
		public int IndexOf(X509CertificateTrustedIssuerElement element) {
			return _X509CertificateTrustedIssuerElementCollection.IndexOf(element);
		}
		
		[DispId(21)]
		public void Remove(X509CertificateTrustedIssuerElement element) {
			_X509CertificateTrustedIssuerElementCollection.Remove(element);
		}
		
		[DispId(22)]
		public void RemoveAt(object key) {
			// A boxed int passed as object comes here and is treated as a key, not a position.
			// Only a call typed as int picks the RemoveAt(int) overload below.
			_X509CertificateTrustedIssuerElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}
		///<exclude/>
		[DispId(23)]
		public void RemoveAt(ClrObject key) {
			_X509CertificateTrustedIssuerElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}
		
		[DispId(24)]
		public void RemoveAt(int index) {
			// Removes by position. A literal or int variable binds here because C# overload
			// resolution prefers the exact int match.
			_X509CertificateTrustedIssuerElementCollection.RemoveAt(index);
		}
		
		[DispId(25)]
		public bool IsReadOnly() {
			return _X509CertificateTrustedIssuerElementCollection.IsReadOnly();
		}
		
		[DispId(26)]
		public override bool Equals(object compareTo) {
			// Unwraps compareTo so the comparison is made between framework collections, which
			// GetHashCode below also uses.
			return _X509CertificateTrustedIssuerElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		///<exclude/>
		[DispId(27)]
		public bool Equals(ClrObject compareTo) {
			return _X509CertificateTrustedIssuerElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		
		[DispId(28)]
		public override int GetHashCode() {
			return _X509CertificateTrustedIssuerElementCollection.GetHashCode();
		}
		
		[DispId(29)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index) {
			// Second CopyTo, taking the general configuration-element array type. It forwards to
			// the framework with the same start index.
			_X509CertificateTrustedIssuerElementCollection.CopyTo(array, index);
		}
		
		[DispId(30)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			// Wraps the framework enumerator so callers step through the items with the VallaRel
			// IEnumerator.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_X509CertificateTrustedIssuerElementCollection.GetEnumerator());
		}
		
		[DispId(31)]
		public override string ToString() {
			return _X509CertificateTrustedIssuerElementCollection.ToString();
		}
		
		[DispId(32)]
		public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection() {
			// Returns a generic-collection view of the same inner collection. It can be passed
			// back to the constructor that takes the generic wrapper.
			return VallaRel.Common.ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_X509CertificateTrustedIssuerElementCollection);
		}
		///<exclude/>
		[DispId(33)]
		public VallaRel.Collections.ICollection AsICollection() {
			// Another view of the same inner collection, this time as the VallaRel ICollection.
			// Items are not copied.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_X509CertificateTrustedIssuerElementCollection);
		}
		///<exclude/>
		[DispId(34)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_X509CertificateTrustedIssuerElementCollection);
		}
		
		[DispId(35)]
		public new VallaRel.Type GetType() {
			// Like the element class, this returns the framework collection's type and hides
			// object.GetType only when called through this class.
			return (VallaRel.Type) _X509CertificateTrustedIssuerElementCollection.GetType();
		}

		[DispId(36)]
		public VallaRel.Type GetWrappedType() {
			// Gives the runtime type of this wrapper class.
			return (VallaRel.Type) base.GetType();
		}
			
		[DispId(37)]
		public object Unwrap() {
			// Hands out the live framework collection, so changes made to it directly also show
			// through this wrapper.
			return _X509CertificateTrustedIssuerElementCollection;
		}

		[DispId(38)]
		public VallaRel.IntPtr AsPointer() {
			// Passes the inner collection, not the wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_X509CertificateTrustedIssuerElementCollection);
		}

		[DispId(39)]
		public ClrObject AsClrObject() {
			// Gives the same result as the implicit conversion to ClrObject, except that it is
			// called on an instance that is already known not to be null.
			return VallaRel.Common.ClrUtils.AsClrObject(_X509CertificateTrustedIssuerElementCollection);
		}
	}
}
