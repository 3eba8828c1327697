/*
 * Wraps a System.ServiceModel.Syndication.ServiceDocument so it can be used through VallaRel types
 * and by late-bound callers. Every property and method forwards to the one inner document in the
 * private field, converting arguments to library types on the way in and results to VallaRel types
 * on the way out. The implicit operators let the wrapper, the library document and a ClrObject
 * stand in for one another.
 */
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Syndication;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Syndication {
	public class ServiceDocument : IClrObject {
		/// <summary>
		/// The inner document every member forwards to; only the constructors assign it, so it
		/// never changes after construction.
		/// </summary>
		private System.ServiceModel.Syndication.ServiceDocument _ServiceDocument;
		private ClrObject _Instance;

		/// <summary>
		/// Stores the reference unchecked; passing null makes every forwarded member throw
		/// NullReferenceException.
		/// </summary>
		public ServiceDocument(System.ServiceModel.Syndication.ServiceDocument serviceDocument) {
			_ServiceDocument = serviceDocument;
		}

		public ServiceDocument() {
			_ServiceDocument = new System.ServiceModel.Syndication.ServiceDocument();
		}

		public ServiceDocument(GenericIEnumerable workspaces) {
			_ServiceDocument = new System.ServiceModel.Syndication.ServiceDocument((System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.Workspace>)ClrUtils.UnwrapObject(workspaces));
		}

		public static implicit operator ServiceDocument(System.ServiceModel.Syndication.ServiceDocument serviceDocument) {
			// Null maps to null rather than to a wrapper around null; two conversions of one
			// document give two distinct wrappers over the same inner object.
			if (serviceDocument != null) return new ServiceDocument(serviceDocument); else return null;
		}

		public static implicit operator System.ServiceModel.Syndication.ServiceDocument(ServiceDocument serviceDocument) {
			if (serviceDocument != null) return serviceDocument._ServiceDocument; else return null;
		}

		public static implicit operator ServiceDocument(ClrObject rObject) {
			// Only the ClrObject reference is null-checked; the cast throws InvalidCastException
			// when it holds anything but a library ServiceDocument.
			if (rObject != null) return new ServiceDocument((System.ServiceModel.Syndication.ServiceDocument)ClrUtils.UnwrapObject(rObject)); else return null;
		}

		public static implicit operator ClrObject(ServiceDocument serviceDocument) {
			if (serviceDocument != null) return ClrUtils.AsClrObject(serviceDocument._ServiceDocument); else return null;
		}

		internal ClrObject _instance {
			get {
				// AsClrObject runs on the first read only; later reads return that same ClrObject.
				if (_Instance == null) {
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		/// <summary>
		/// DispId values number the members 0 to 15 in declaration order; a late-bound caller using
		/// an id would reach another member if they were renumbered.
		/// </summary>
		[DispId(0)]
		public GenericDictionary AttributeExtensions {
			get {
				return ClrUtils.Wrap<GenericDictionary>(_ServiceDocument.AttributeExtensions);
			}
		}

		[DispId(1)]
		public Uri BaseUri {
			get {
				return (Uri)_ServiceDocument.BaseUri;
			}
			set {
				_ServiceDocument.BaseUri = (System.Uri)value;
			}
		}

		[DispId(2)]
		public SyndicationElementExtensionCollection ElementExtensions {
			get {
				return (SyndicationElementExtensionCollection)_ServiceDocument.ElementExtensions;
			}
		}

		[DispId(3)]
		public string Language {
			get {
				return _ServiceDocument.Language;
			}
			set {
				_ServiceDocument.Language = value;
			}
		}

		[DispId(4)]
		public GenericCollection Workspaces {
			get {
				return ClrUtils.Wrap<GenericCollection>(_ServiceDocument.Workspaces);
			}
		}

		[DispId(5)]
		public ServiceDocumentFormatter GetFormatter() {
			return (ServiceDocumentFormatter)_ServiceDocument.GetFormatter();
		}

		[DispId(6)]
		public void Save(XmlWriter writer) {
			_ServiceDocument.Save((System.Xml.XmlWriter)writer);
		}

		[DispId(7)]
		public override string ToString() {
			return _ServiceDocument.ToString();
		}

		[DispId(8)]
		public override bool Equals(object obj) {
			return _ServiceDocument.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool Equals(ClrObject obj) {
			return _ServiceDocument.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public override int GetHashCode() {
			return _ServiceDocument.GetHashCode();
		}

		[DispId(11)]
		public Type GetType() {
			return (Type)_ServiceDocument.GetType();
		}

		[DispId(12)]
		public Type GetWrappedType() {
			// base.GetType is object.GetType, bypassing the GetType declared above, so this yields
			// the wrapper class's own runtime type.
			return (Type)base.GetType();
		}

		[DispId(13)]
		public object Unwrap() {
			return _ServiceDocument;
		}

		[DispId(14)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ServiceDocument);
		}

		[DispId(15)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ServiceDocument);
		}
	}
}
