/*
 * Wraps a System.ServiceModel.EndpointAddress for use as a ClrObject through COM-style dispatch
 * ids. It either wraps an existing address or builds a new one from the constructor arguments.
 * Implicit conversions link the wrapper, the framework address and ClrObject, and each one maps
 * null to null. Every member calls the stored address directly, converting arguments and results
 * between this library's wrapper types and the framework types. No member invokes by name, so no
 * ClrObject is cached.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activities;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.MsmqIntegration;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Web;
using VallaRel.Xml;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel {
	public class EndpointAddress : IClrObject {
		/// <summary>
		/// The framework address that every member reads; whichever constructor runs is the only
		/// place it is set.
		/// </summary>
		private System.ServiceModel.EndpointAddress _EndpointAddress;

		public EndpointAddress(System.ServiceModel.EndpointAddress endpointAddress) {
			_EndpointAddress = endpointAddress;
		}

		public EndpointAddress(string uri) {
			// The framework constructor parses the string as a URI, so a malformed string fails
			// here rather than at first use.
			_EndpointAddress = new System.ServiceModel.EndpointAddress(uri);
		}

		public EndpointAddress(Uri uri,VallaRel.ServiceModel.Channels.AddressHeaderArray addressHeaders) {
			// The wrapper header array is passed where the framework expects AddressHeader[],
			// which depends on that type's implicit conversion.
			_EndpointAddress = new System.ServiceModel.EndpointAddress(uri,addressHeaders);
		}

		public EndpointAddress(Uri uri, EndpointIdentity identity, VallaRel.ServiceModel.Channels.AddressHeaderArray addressHeaders) {
			_EndpointAddress = new System.ServiceModel.EndpointAddress(uri,identity,addressHeaders);
		}

		public EndpointAddress(Uri uri, EndpointIdentity identity, VallaRel.ServiceModel.Channels.AddressHeaderCollection headers) {
			// Takes a header collection instead of an array, so it maps to the framework overload
			// that accepts AddressHeaderCollection.
			_EndpointAddress = new System.ServiceModel.EndpointAddress(uri,identity,headers);
		}

		public EndpointAddress(Uri uri, EndpointIdentity identity, VallaRel.ServiceModel.Channels.AddressHeaderCollection headers, VallaRel.Xml.XmlDictionaryReader metadataReader, XmlDictionaryReader extensionReader) {
			// The metadata and extension readers are handed to the framework, which reads their
			// content into the address.
			_EndpointAddress = new System.ServiceModel.EndpointAddress(uri,identity,headers,metadataReader,extensionReader);

		}

		public static implicit operator EndpointAddress(System.ServiceModel.EndpointAddress endpointAddress) {
			if(endpointAddress != null)
				return new EndpointAddress(endpointAddress);
			return null;
		}

		public static implicit operator System.ServiceModel.EndpointAddress(EndpointAddress endpointAddress) {
			if(endpointAddress != null)
			    return endpointAddress._EndpointAddress;
			return null;
		}

		public static implicit operator EndpointAddress(ClrObject rObject) {
			// Unwraps the ClrObject and casts the result; an object that is not a framework
			// EndpointAddress fails the cast with InvalidCastException.
			if(rObject != null)
			    return new EndpointAddress((System.ServiceModel.EndpointAddress)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(EndpointAddress endpointAddress) {
			if(endpointAddress != null)
				return endpointAddress._EndpointAddress.AsClrObject();
			return null;
		}

		/// <summary>
		/// Read-only like every property here; the framework header collection is converted to this
		/// library's AddressHeaderCollection wrapper on each read.
		/// </summary>
		[DispId(0)]
		public VallaRel.ServiceModel.Channels.AddressHeaderCollection Headers {
			get {
				return _EndpointAddress.Headers;
			}
		}

		[DispId(1)]
		public EndpointIdentity Identity {
			get {
				return _EndpointAddress.Identity;
			}
		}

		[DispId(2)]
		public bool IsAnonymous {
			get {
				return _EndpointAddress.IsAnonymous;
			}
		}

		[DispId(3)]
		public bool IsNone {
			get {
				return _EndpointAddress.IsNone;
			}
		}

		[DispId(4)]
		public Uri Uri {
			get {
				return _EndpointAddress.Uri;
			}
		}

		[DispId(5)]
		public void ApplyTo(VallaRel.ServiceModel.Channels.Message message) {
			_EndpointAddress.ApplyTo(message);
		}

		[DispId(6)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapped value is compared with the object
			// inside it.
			return _EndpointAddress.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj) {
			return _EndpointAddress.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode() {
			// Taken from the wrapped address, so the hash stays consistent with Equals.
			return _EndpointAddress.GetHashCode();
		}

		[DispId(9)]
		public VallaRel.Xml.XmlDictionaryReader GetReaderAtMetadata() {
			return _EndpointAddress.GetReaderAtMetadata();
		}

		[DispId(10)]
		public VallaRel.Xml.XmlDictionaryReader GetReaderAtExtensions() {
			return _EndpointAddress.GetReaderAtExtensions();
		}

		[DispId(11)]
		public override string ToString() {
			return _EndpointAddress.ToString();
		}

		[DispId(12)]
		public void WriteContentsTo(VallaRel.ServiceModel.Channels.AddressingVersion addressingVersion,VallaRel.Xml.XmlDictionaryWriter writer) {
			// WriteContentsTo writes only the address's contents, while the WriteTo overloads
			// below write the enclosing element as well. Each comes in XmlDictionaryWriter and
			// XmlWriter forms.
			_EndpointAddress.WriteContentsTo(addressingVersion,writer);
		}

		[DispId(13)]
		public void WriteContentsTo(VallaRel.ServiceModel.Channels.AddressingVersion addressingVersion,VallaRel.Xml.XmlWriter writer) {
			_EndpointAddress.WriteContentsTo(addressingVersion,writer);
		}

		[DispId(14)]
		public void WriteTo(VallaRel.ServiceModel.Channels.AddressingVersion addressingVersion,VallaRel.Xml.XmlDictionaryWriter writer) {
			_EndpointAddress.WriteTo(addressingVersion,writer);
		}

		[DispId(15)]
		public void WriteTo(VallaRel.ServiceModel.Channels.AddressingVersion addressingVersion,VallaRel.Xml.XmlDictionaryWriter writer,VallaRel.Xml.XmlDictionaryString localName,VallaRel.Xml.XmlDictionaryString ns) {
			// The element's local name and namespace are given as dictionary strings to match the
			// XmlDictionaryWriter form; the XmlWriter overload below takes plain strings.
			_EndpointAddress.WriteTo(addressingVersion,writer,localName,ns);
		}

		[DispId(16)]
		public void WriteTo(VallaRel.ServiceModel.Channels.AddressingVersion addressingVersion,VallaRel.Xml.XmlWriter writer) {
			_EndpointAddress.WriteTo(addressingVersion,writer);
		}

		[DispId(17)]
		public void WriteTo(VallaRel.ServiceModel.Channels.AddressingVersion addressingVersion,VallaRel.Xml.XmlWriter writer,string localName,string ns) {
			_EndpointAddress.WriteTo(addressingVersion,writer,localName,ns);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped address's runtime type, not this wrapper's
		/// type.
		/// </summary>
		[DispId(18)]
		public Type GetType() {
			return _EndpointAddress.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType() {
			// base.GetType gives the wrapper class itself, the opposite of what GetType above
			// returns.
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap() {
			// Returns the stored framework instance, the same object the explicit conversion
			// yields.
			return _EndpointAddress;
		}

		[DispId(21)]
		public IntPtr AsPointer(){
			return _EndpointAddress.AsPointer();
		}

		[DispId(22)]
		public ClrObject AsClrObject(){
			return _EndpointAddress.AsClrObject();
		}
	}
}
