using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel { namespace ServiceModel { namespace Syndication {
#line 1 "GenericAtom10FeedFormatter"
	// Summary: Provides a generic wrapper for a class that encapsulates behavior that converts Atom documents to and from
	// VallaRel.ServiceModel.Syndication.SyndicationFeed instances.
	public partial class GenericAtom10FeedFormatter : IClrObject {
		ClrObject _instance;  // an instance of a CLR type
		Type _t; // generic type can be Object

		/// <summary>
		/// Shared entry point for the public wrapping constructors and the ClrObject cast.
		/// paramName only labels the exceptions, so each caller passes the name its own user would
		/// recognise.
		/// </summary>
		internal GenericAtom10FeedFormatter(object genericObject, string paramName) {
			// The null check must come before GetType, which would otherwise throw a
			// NullReferenceException with no parameter name.
			if(genericObject == null) throw new ArgumentNullException(paramName);
			System.Type t = genericObject.GetType();
			// This check must stay before GetGenericArguments below, because a non-generic type
			// has no element at index zero.
			if(t.IsGenericType == false) throw new ApplicationException(paramName + " is not a generic type");
			// This rejects generic objects of any other definition, so _t below is always the
			// argument of an Atom10FeedFormatter<>.
			if(ClrUtils.ValidateGenericType(t, typeof(System.ServiceModel.Syndication.Atom10FeedFormatter<>)) == false) throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Syndication.Atom10FeedFormatter<>'");
			this._instance = ClrUtils.AsClrObject(genericObject);
			// T reports this generic argument, not the runtime type of whatever feed the formatter
			// later holds.
			this._t = (Type)t.GetGenericArguments()[0];
		}

		/// <summary>
		/// Accepts a wrapper or a raw object. Either way it is unwrapped first, so the generic-type
		/// checks run on the underlying CLR object.
		/// </summary>
		public GenericAtom10FeedFormatter(object genericObject):this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}

		/// <summary>
		/// A non-generic Atom10FeedFormatter fails the IsGenericType check and throws, so only a
		/// wrapper around a constructed generic formatter is accepted here.
		/// </summary>
		public GenericAtom10FeedFormatter(Atom10FeedFormatter atom10feedformatter):this(ClrUtils.UnwrapObject(atom10feedformatter), "atom10feedformatter") {
		}

		// construct a generic atom 10 feed formatter.
		public GenericAtom10FeedFormatter(Type t) {
			// With no arguments the formatter starts without a feed and is meant to be filled by
			// ReadFrom.
			CreateGenericAtom10FeedFormatter(t);
		}

		// construct a generic atom 10 feed formatter with a feed to write.
		public GenericAtom10FeedFormatter(Type t, object feedToWrite) {
			// The feed is unwrapped before being handed to Activator, so the generic constructor
			// receives the CLR feed rather than the wrapper.
			CreateGenericAtom10FeedFormatter(t, ClrUtils.UnwrapObject(feedToWrite));
		}

		public GenericAtom10FeedFormatter(Type t, ClrObject feedToWrite) {
			CreateGenericAtom10FeedFormatter(t, ClrUtils.UnwrapObject(feedToWrite));
		}

		/*
		 * public cast operators for the clr object
		 */
				public static implicit operator GenericAtom10FeedFormatter(ClrObject rObject) {
					// A null handle converts to a null wrapper instead of throwing. A non-null
					// handle still goes through the generic-type validation.
					if(rObject != null) return new GenericAtom10FeedFormatter(ClrUtils.UnwrapObject(rObject), "CorObject");
					return null;
				}
				
				public static implicit operator ClrObject(GenericAtom10FeedFormatter genericObj) {
					// This hands back the held handle itself, so the caller shares the instance
					// rather than getting a copy of the wrapper.
					if(genericObj != null) return genericObj._instance;
					return null;
				}

		/*
		 * public properties
		 */

		// Gets the type of SyndicationFeed being read or written.
		[DispId(0)]
		public Type T { get { return this._t; } }

		// Gets or sets a value indicating that VallaRel.ServiceModel.Syndication.Atom10FeedFormatter`1 should preserve
		// attribute extensions.
		[DispId(1)]
		public bool PreserveAttributeExtensions { get { return this._instance.GetPropertyValue<bool>("PreserveAttributeExtensions");} set { this._instance.SetPropertyValue("PreserveAttributeExtensions", value); } }

		// Gets or sets a value indicating that the VallaRel.ServiceModel.Syndication.Atom10FeedFormatter`1 should preserve
		// element extensions.
		[DispId(2)]
		public bool PreserveElementExtensions { get { return this._instance.GetPropertyValue<bool>("PreserveElementExtensions");} set { this._instance.SetPropertyValue("PreserveElementExtensions", value); } }

		// Gets the version of the VallaRel.ServiceModel.Syndication.SyndicationFeed being feed by this formatter.
		[DispId(3)]
		public string Version { get { return this._instance.GetPropertyValue<string>("Version");} }

		// Gets the VallaRel.ServiceModel.Syndication.SyndicationFeed being formatted.
		[DispId(4)]
		public VallaRel.ServiceModel.Syndication.SyndicationFeed Feed { get { return this._instance.GetPropertyValue<SyndicationFeed>("Feed"); } }

		/*
		 * private helper functions
		 */
		// create an instance of a generic atom 10 feed formatter
		void CreateGenericAtom10FeedFormatter(Type t, params object[] args) {
			// t must satisfy the framework constraint on this generic, a SyndicationFeed type with
			// a public parameterless constructor. Otherwise MakeGenericType throws before anything
			// is assigned.
			System.Type atomFeed = typeof(System.ServiceModel.Syndication.Atom10FeedFormatter<>);
			System.Type genericType = atomFeed.MakeGenericType(new System.Type[]{(System.Type)t});
			// Even a null feedToWrite arrives as a one-element array, because the argument is
			// typed object. It therefore takes this branch and asks for the one-parameter
			// constructor.
			if(args.Length > 0) {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
			}
			else {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType));
			}
			// _t is set only after creation succeeds, so a failed constructor never leaves T
			// describing an instance that does not exist.
			this._t = t;
		}

		/* 
		 * public methods
		 */

		// Determines whether this System.ServiceModel.Syndication.Atom10FeedFormatter can read the specified XML.
		[DispId(5)]
		public bool CanRead(VallaRel.Xml.XmlReader reader) {
			// The explicit parameter-type array pins the overload to System.Xml.XmlReader, so the
			// reflective call picks the exact framework signature.
			return this._instance.InvokeMethod<bool>("CanRead", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Reads and parses XML.
		[DispId(6)]
		public void ReadFrom(VallaRel.Xml.XmlReader reader) {
			// The framework call replaces the formatter's feed, so Feed returns the newly read
			// object after this call.
			this._instance.InvokeMethod("ReadFrom", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Writes a syndication feed to a VallaRel.Xml.XmlWriter object.
		[DispId(7)]
		public void WriteTo(VallaRel.Xml.XmlWriter writer) {
			this._instance.InvokeMethod("WriteTo", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlWriter)}), writer);
		}

		// Gets the instance of the object as a string.
		[DispId(8)]
		public override string ToString() {
			// ToString, Equals and GetHashCode all forward to the wrapped formatter, which keeps
			// equality and hashing consistent with each other.
			return this._instance.InvokeMethod<string>("ToString");
		}

		// Returns a value that indicates whether the current instance is equal to a specified object.
		[DispId(9)]
		public override bool Equals(object obj) {
			// The signature is fixed to Equals(object), so the call binds to the wrapped object's
			// override and not to an overload chosen by the argument's type.
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Determines whether the specified System.Object is equal to the current System.Object.
		[DispId(10)]
		public bool Equals(ClrObject obj) {
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Returns the hash code for the instance of the object.
		[DispId(11)]
		public override int GetHashCode() { return this._instance.InvokeMethod<int>("GetHashCode"); }

		// Gets the Type of the current instance of the object.
		[DispId(12)]
		public Type GetType() { return this._instance.GetType(); }

		// Type conversion function - Gets a VallaRel.ServiceModel.Syndication.Atom10FeedFormatter wrapper for the object.
		[DispId(13)]
		public VallaRel.ServiceModel.Syndication.Atom10FeedFormatter AsAtom10FeedFormatter() { return ClrUtils.Wrap<Atom10FeedFormatter>(_instance); }

		// Type conversion function - Gets a VallaRel.Xml.Serialization.IXmlSerializable wrapper for the object.
		[DispId(14)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() { return ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(this.Unwrap()); }

		/* 
	 	 * public interface implementations
	 	 */
		// Gets the type of the generic object
		[DispId(15)]
		public Type GetWrappedType() { return((Type)base.GetType()); }

		// Gets the instance of the generic include object
		[DispId(16)]
		public object Unwrap() { return this._instance.Unwrap(); }

		// Gets the generic instance as an System.IntPtr.  With COM visibility this is a type VT_UI8 variant.
		[DispId(17)]
		public VallaRel.IntPtr AsPointer() { return _instance.AsPointer(); }

		// Gets the generic instance as a ClrObject.
		[DispId(18)]
		public ClrObject AsClrObject() { return _instance.AsClrObject(); }
	}
#line 1 "GenericAtom10ItemFormatter"
	// Summary: Provides a generic wrapper for a class that encapsulates behavior that converts Atom entries to and from VallaRel.ServiceModel.Syndication.SyndicationItem
	// objects.
	public partial class GenericAtom10ItemFormatter : IClrObject {
		ClrObject _instance;  // an instance of a CLR type
		Type _t; // generic type can be Object

		internal GenericAtom10ItemFormatter(object genericObject, string paramName) {
			// Null must be rejected before GetType is called, or the caller would get a
			// NullReferenceException without the parameter name.
			if(genericObject == null) throw new ArgumentNullException(paramName);
			System.Type t = genericObject.GetType();
			// This must precede GetGenericArguments, whose first element exists only for a generic
			// type.
			if(t.IsGenericType == false) throw new ApplicationException(paramName + " is not a generic type");
			// This guarantees _t is the item-type argument of an Atom10ItemFormatter<> and not of
			// some other generic type.
			if(ClrUtils.ValidateGenericType(t, typeof(System.ServiceModel.Syndication.Atom10ItemFormatter<>)) == false) throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Syndication.Atom10ItemFormatter<>'");
			this._instance = ClrUtils.AsClrObject(genericObject);
			this._t = (Type)t.GetGenericArguments()[0];
		}

		/// <summary>
		/// Unwrapping happens first, so a wrapper and its raw object are validated the same way.
		/// </summary>
		public GenericAtom10ItemFormatter(object genericObject):this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}

		/// <summary>
		/// A wrapper around a non-generic formatter is rejected by the generic-type check.
		/// </summary>
		public GenericAtom10ItemFormatter(Atom10ItemFormatter atom10itemformatter):this(ClrUtils.UnwrapObject(atom10itemformatter), "atom10itemformatter") {
		}

		// construct a generic atom 10 item formatter.
		public GenericAtom10ItemFormatter(Type t) {
			CreateGenericAtom10ItemFormatter(t);
		}

		// construct a generic atom 10 item formatter with an item to write.
		public GenericAtom10ItemFormatter(Type t, object itemToWrite) {
			// The item is unwrapped so that Activator matches the generic constructor against the
			// CLR item type.
			CreateGenericAtom10ItemFormatter(t, ClrUtils.UnwrapObject(itemToWrite));
		}

		public GenericAtom10ItemFormatter(Type t, ClrObject itemToWrite) {
			CreateGenericAtom10ItemFormatter(t, ClrUtils.UnwrapObject(itemToWrite));
		}

		/*
		 * public cast operators for the clr object
		 */
				public static implicit operator GenericAtom10ItemFormatter(ClrObject rObject) {
					// Null maps to null. Any other handle must hold an Atom10ItemFormatter<> or
					// the constructor throws.
					if(rObject != null) return new GenericAtom10ItemFormatter(ClrUtils.UnwrapObject(rObject), "CorObject");
					return null;
				}
				
				public static implicit operator ClrObject(GenericAtom10ItemFormatter genericObj) {
					if(genericObj != null) return genericObj._instance;
					return null;
				}

		/*
		 * public properties
		 */

		// Gets the type of VallaRel.ServiceModel.Syndication.SyndicationItem being read or written.
		[DispId(0)]
		public Type T { get { return this._t; } }

		// Gets or sets a value that indicates whether to preserve attribute extensions when reading and writing.
		[DispId(1)]
		public bool PreserveAttributeExtensions { get { return this._instance.GetPropertyValue<bool>("PreserveAttributeExtensions");} set { this._instance.SetPropertyValue("PreserveAttributeExtensions", value); } }

		// Gets or sets a value that indicates whether to preserve element extensions when reading and writing.
		[DispId(2)]
		public bool PreserveElementExtensions { get { return this._instance.GetPropertyValue<bool>("PreserveElementExtensions");} set { this._instance.SetPropertyValue("PreserveElementExtensions", value); } }

		// Gets the version of the VallaRel.ServiceModel.Syndication.SyndicationItem that is formatted.
		[DispId(3)]
		public string Version { get { return this._instance.GetPropertyValue<string>("Version");} }

		// Gets the VallaRel.ServiceModel.Syndication.SyndicationItem that is being formatted.
		[DispId(4)]
		public VallaRel.ServiceModel.Syndication.SyndicationItem Item { get { return this._instance.GetPropertyValue<SyndicationItem>("Item"); } }

		/*
		 * private helper functions
		 */
		// create an instance of a generic atom 10 item formatter
		void CreateGenericAtom10ItemFormatter(Type t, params object[] args) {
			// MakeGenericType throws if t is not a SyndicationItem type with a public
			// parameterless constructor, as the framework constraint requires.
			System.Type atomFeed = typeof(System.ServiceModel.Syndication.Atom10ItemFormatter<>);
			System.Type genericType = atomFeed.MakeGenericType(new System.Type[]{(System.Type)t});
			// A null item still yields one argument, so the item-taking constructor is always
			// requested whenever an item parameter was given.
			if(args.Length > 0) {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
			}
			else {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType));
			}
			this._t = t;
		}

		/* 
		 * public methods
		 */

		// Determines whether this System.ServiceModel.Syndication.Atom10ItemFormatter can read the specified XML.
		[DispId(5)]
		public bool CanRead(VallaRel.Xml.XmlReader reader) {
			// The parameter-type array fixes the reflective lookup to the System.Xml.XmlReader
			// overload.
			return this._instance.InvokeMethod<bool>("CanRead", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Reads and parses XML.
		[DispId(6)]
		public void ReadFrom(VallaRel.Xml.XmlReader reader) {
			this._instance.InvokeMethod("ReadFrom", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Writes a syndication item to an XML document.
		[DispId(7)]
		public void WriteTo(VallaRel.Xml.XmlWriter writer) {
			this._instance.InvokeMethod("WriteTo", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlWriter)}), writer);
		}

		// Gets the instance of the object as a string.
		[DispId(8)]
		public override string ToString() {
			return this._instance.InvokeMethod<string>("ToString");
		}

		// Returns a value that indicates whether the current instance is equal to a specified object.
		[DispId(9)]
		public override bool Equals(object obj) {
			// Both Equals overloads bind to Equals(object) on the wrapped instance, keeping them
			// consistent with the forwarded GetHashCode.
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Determines whether the specified System.Object is equal to the current System.Object.
		[DispId(10)]
		public bool Equals(ClrObject obj) {
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Returns the hash code for the instance of the object.
		[DispId(11)]
		public override int GetHashCode() { return this._instance.InvokeMethod<int>("GetHashCode"); }

		// Gets the Type of the current instance of the object.
		[DispId(12)]
		public Type GetType() { return this._instance.GetType(); }

		// Type conversion function - Gets a VallaRel.ServiceModel.Syndication.Atom10ItemFormatter wrapper for the object.
		[DispId(13)]
		public VallaRel.ServiceModel.Syndication.Atom10ItemFormatter AsAtom10ItemFormatter() { return ClrUtils.Wrap<Atom10ItemFormatter>(_instance); }

		// Type conversion function - Gets a VallaRel.Xml.Serialization.IXmlSerializable wrapper for the object.
		[DispId(14)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() { return ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(this.Unwrap()); }

		/* 
	 	 * public interface implementations
	 	 */
		// Gets the type of the generic object
		[DispId(15)]
		public Type GetWrappedType() { return((Type)base.GetType()); }

		// Gets the instance of the generic include object
		[DispId(16)]
		public object Unwrap() { return this._instance.Unwrap(); }

		// Gets the generic instance as an System.IntPtr.  With COM visibility this is a type VT_UI8 variant.
		[DispId(17)]
		public VallaRel.IntPtr AsPointer() { return _instance.AsPointer(); }

		// Gets the generic instance as a ClrObject.
		[DispId(18)]
		public ClrObject AsClrObject() { return _instance.AsClrObject(); }
	}
#line 1 "GenericAtomPub10ServiceDocumentFormatter"
	// Summary: Provides a generic wrapper for an object that encapsulates behavior to render an Atom Publishing Protocol (AtomPub)
	// service document.
	public partial class GenericAtomPub10ServiceDocumentFormatter : IClrObject {
		ClrObject _instance;  // an instance of a CLR type
		Type _t; // generic type can be Object

		internal GenericAtomPub10ServiceDocumentFormatter(object genericObject, string paramName) {
			// The order matters: the null check, then the generic check, then reading the
			// argument.
			if(genericObject == null) throw new ArgumentNullException(paramName);
			System.Type t = genericObject.GetType();
			if(t.IsGenericType == false) throw new ApplicationException(paramName + " is not a generic type");
			// Only AtomPub10ServiceDocumentFormatter<> instances pass, so T is always a service
			// document type.
			if(ClrUtils.ValidateGenericType(t, typeof(System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter<>)) == false) throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter<>'");
			this._instance = ClrUtils.AsClrObject(genericObject);
			// Index zero is valid because the validated definition has exactly one type parameter.
			this._t = (Type)t.GetGenericArguments()[0];
		}

		public GenericAtomPub10ServiceDocumentFormatter(object genericObject):this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}

		/// <summary>
		/// A wrapped non-generic formatter throws in the internal constructor's generic-type check.
		/// </summary>
		public GenericAtomPub10ServiceDocumentFormatter(AtomPub10ServiceDocumentFormatter atompub10servicedocumentformatter):this(ClrUtils.UnwrapObject(atompub10servicedocumentformatter), "atompub10servicedocumentformatter") {
		}

		// Initializes a new instance of a generic atom 10 service document.
		public GenericAtomPub10ServiceDocumentFormatter(Type t) {
			CreateGenericAtomPub10ServiceDocumentFormatter(t);
		}

		// Creates a new instance of an VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter`1 with the specified
		// VallaRel.ServiceModel.Syndication.ServiceDocument.
		public GenericAtomPub10ServiceDocumentFormatter(Type t, object documentToWrite) {
			// The document is unwrapped so that Activator can match the generic constructor by its
			// CLR type.
			CreateGenericAtomPub10ServiceDocumentFormatter(t, ClrUtils.UnwrapObject(documentToWrite));
		}

		public GenericAtomPub10ServiceDocumentFormatter(Type t, ClrObject documentToWrite) {
			CreateGenericAtomPub10ServiceDocumentFormatter(t, ClrUtils.UnwrapObject(documentToWrite));
		}

		/*
		 * public cast operators for the clr object
		 */
				public static implicit operator GenericAtomPub10ServiceDocumentFormatter(ClrObject rObject) {
					// A null handle gives a null wrapper. A non-null handle is validated as the
					// correct generic formatter.
					if(rObject != null) return new GenericAtomPub10ServiceDocumentFormatter(ClrUtils.UnwrapObject(rObject), "CorObject");
					return null;
				}
				
				public static implicit operator ClrObject(GenericAtomPub10ServiceDocumentFormatter genericObj) {
					if(genericObj != null) return genericObj._instance;
					return null;
				}

		/*
		 * public properties
		 */

		// Gets the type of the service document being read or written.
		[DispId(0)]
		public Type T { get { return this._t; } }

		// Gets the version of the object read or written by the
		// VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter`1.
		[DispId(1)]
		public string Version { get { return this._instance.GetPropertyValue<string>("Version");} }

		// Gets the VallaRel.ServiceModel.Syndication.ServiceDocument that the
		// VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter`1 is serializing.
		[DispId(2)]
		public VallaRel.ServiceModel.Syndication.ServiceDocument Document { get { return this._instance.GetPropertyValue<ServiceDocument>("Document"); } }

		/*
		 * private helper functions
		 */
		// create an instance of a generic atom 10 servicedoument
		void CreateGenericAtomPub10ServiceDocumentFormatter(Type t, params object[] args) {
			// t must satisfy the framework constraint, a ServiceDocument type with a public
			// parameterless constructor, or MakeGenericType throws.
			System.Type atomFeed = typeof(System.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter<>);
			System.Type genericType = atomFeed.MakeGenericType(new System.Type[]{(System.Type)t});
			// The documentToWrite constructors always pass one argument, even when it is null, so
			// they never use the parameterless constructor.
			if(args.Length > 0) {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
			}
			else {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType));
			}
			this._t = t;
		}

		/* 
		 * public methods
		 */

		// Determines whether the VallaRel.Xml.XmlReader that is passed in can be read by a
		// VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter`1.
		[DispId(3)]
		public bool CanRead(VallaRel.Xml.XmlReader reader) {
			return this._instance.InvokeMethod<bool>("CanRead", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Deserializes an object from an VallaRel.Xml.XmlReader.
		[DispId(4)]
		public void ReadFrom(VallaRel.Xml.XmlReader reader) {
			// After reading, Document reflects the deserialized service document.
			this._instance.InvokeMethod("ReadFrom", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Serializes an object to an VallaRel.Xml.XmlWriter.
		[DispId(5)]
		public void WriteTo(VallaRel.Xml.XmlWriter writer) {
			this._instance.InvokeMethod("WriteTo", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlWriter)}), writer);
		}

		// Gets the instance of the object as a string.
		[DispId(6)]
		public override string ToString() {
			return this._instance.InvokeMethod<string>("ToString");
		}

		// Returns a value that indicates whether the current instance is equal to a specified object.
		[DispId(7)]
		public override bool Equals(object obj) {
			// The signature is fixed to Equals(object) so that binding does not depend on the
			// runtime type of obj.
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Determines whether the specified System.Object is equal to the current System.Object.
		[DispId(8)]
		public bool Equals(ClrObject obj) {
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Returns the hash code for the instance of the object.
		[DispId(9)]
		public override int GetHashCode() { return this._instance.InvokeMethod<int>("GetHashCode"); }

		// Gets the Type of the current instance of the object.
		[DispId(10)]
		public Type GetType() { return this._instance.GetType(); }

		// Type conversion function - Gets a VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter wrapper for the
		// object.
		[DispId(11)]
		public VallaRel.ServiceModel.Syndication.AtomPub10ServiceDocumentFormatter AsAtomPub10ServiceDocumentFormatter() { return ClrUtils.Wrap<AtomPub10ServiceDocumentFormatter>(_instance); }

		// Type conversion function - Gets a VallaRel.Xml.Serialization.IXmlSerializable wrapper for the object.
		[DispId(12)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() { return ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(this.Unwrap()); }

		/* 
	 	 * public interface implementations
	 	 */
		// Gets the type of the generic object
		[DispId(13)]
		public Type GetWrappedType() { return((Type)base.GetType()); }

		// Gets the instance of the generic include object
		[DispId(14)]
		public object Unwrap() { return this._instance.Unwrap(); }

		// Gets the generic instance as an System.IntPtr.  With COM visibility this is a type VT_UI8 variant.
		[DispId(15)]
		public VallaRel.IntPtr AsPointer() { return _instance.AsPointer(); }

		// Gets the generic instance as a ClrObject.
		[DispId(16)]
		public ClrObject AsClrObject() { return _instance.AsClrObject(); }
	}
#line 1 "GenericRss20FeedFormatter"
	// Summary: Provides a generic wrapper for a class that encapsulates behavior that converts RSS documents to and from VallaRel.ServiceModel.Syndication.SyndicationFeed
	// instances.
	public partial class GenericRss20FeedFormatter : IClrObject {
		ClrObject _instance;  // an instance of a CLR type
		Type _t; // generic type can be Object

		internal GenericRss20FeedFormatter(object genericObject, string paramName) {
			// Null is rejected first because GetType is called on the object immediately after.
			if(genericObject == null) throw new ArgumentNullException(paramName);
			System.Type t = genericObject.GetType();
			// The generic check must come before GetGenericArguments, which is indexed at zero
			// below.
			if(t.IsGenericType == false) throw new ApplicationException(paramName + " is not a generic type");
			// Only an Rss20FeedFormatter<> passes, so T is always its feed-type argument.
			if(ClrUtils.ValidateGenericType(t, typeof(System.ServiceModel.Syndication.Rss20FeedFormatter<>)) == false) throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Syndication.Rss20FeedFormatter<>'");
			this._instance = ClrUtils.AsClrObject(genericObject);
			this._t = (Type)t.GetGenericArguments()[0];
		}

		public GenericRss20FeedFormatter(object genericObject):this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}

		/// <summary>
		/// A wrapper around a non-generic Rss20FeedFormatter fails the generic check and throws.
		/// </summary>
		public GenericRss20FeedFormatter(Rss20FeedFormatter rss20feedformatter):this(ClrUtils.UnwrapObject(rss20feedformatter), "rss20feedformatter") {
		}

		// Initializes an instance of an VallaRel.ServiceModel.Syndication.Rss20FeedFormatter`1 object.
		public GenericRss20FeedFormatter(Type t) {
			CreateGenericRss20FeedFormatter(t);
		}

		// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Rss20FeedFormatter`1 class with a feed to
		// write.
		public GenericRss20FeedFormatter(Type t, object feedToWrite) {
			// This produces a one-element argument list, which selects the framework's feed-only
			// constructor.
			CreateGenericRss20FeedFormatter(t, ClrUtils.UnwrapObject(feedToWrite));
		}

		public GenericRss20FeedFormatter(Type t, ClrObject feedToWrite) {
			CreateGenericRss20FeedFormatter(t, ClrUtils.UnwrapObject(feedToWrite));
		}

		// Initializes a new instance of the VallaRel.ServiceModel.Syndication.Rss20FeedFormatter`1 class with a feed to
		// write.
		public GenericRss20FeedFormatter(Type t, object feedToWrite, bool serializeExtensionsAsAtom) {
			// Two arguments, the feed and the flag, select the framework constructor that takes
			// both. Activator matches the constructor by these runtime argument types.
			CreateGenericRss20FeedFormatter(t, ClrUtils.UnwrapObject(feedToWrite), serializeExtensionsAsAtom);
		}

		public GenericRss20FeedFormatter(Type t, ClrObject feedToWrite, bool serializeExtensionsAsAtom) {
			CreateGenericRss20FeedFormatter(t, ClrUtils.UnwrapObject(feedToWrite), serializeExtensionsAsAtom);
		}

		/*
		 * public cast operators for the clr object
		 */
				public static implicit operator GenericRss20FeedFormatter(ClrObject rObject) {
					// Null converts to null. A non-null handle goes through the same generic-type
					// validation as the object constructor.
					if(rObject != null) return new GenericRss20FeedFormatter(ClrUtils.UnwrapObject(rObject), "CorObject");
					return null;
				}
				
				public static implicit operator ClrObject(GenericRss20FeedFormatter genericObj) {
					if(genericObj != null) return genericObj._instance;
					return null;
				}

		/*
		 * public properties
		 */

		// Gets the type of the syndication feed being read or written.
		[DispId(0)]
		public Type T { get { return this._t; } }

		// Gets or sets a value that indicates whether to preserve attribute extensions when reading and writing.
		[DispId(1)]
		public bool PreserveAttributeExtensions { get { return this._instance.GetPropertyValue<bool>("PreserveAttributeExtensions");} set { this._instance.SetPropertyValue("PreserveAttributeExtensions", value); } }

		// Gets or sets a value that indicates whether to preserve element extensions when reading and writing.
		[DispId(2)]
		public bool PreserveElementExtensions { get { return this._instance.GetPropertyValue<bool>("PreserveElementExtensions");} set { this._instance.SetPropertyValue("PreserveElementExtensions", value); } }

		// Gets or sets a value that indicates whether to serialize element extensions in the Atom 1.0 namespace.
		[DispId(3)]
		public bool SerializeExtensionsAsAtom { get { return this._instance.GetPropertyValue<bool>("SerializeExtensionsAsAtom");} set { this._instance.SetPropertyValue("SerializeExtensionsAsAtom", value); } }

		// Gets the version of the VallaRel.ServiceModel.Syndication.SyndicationFeed that this formatter formats.
		[DispId(4)]
		public string Version { get { return this._instance.GetPropertyValue<string>("Version");} }

		// Gets the feed being formatted
		[DispId(5)]
		public VallaRel.ServiceModel.Syndication.SyndicationFeed Feed { get { return this._instance.GetPropertyValue<SyndicationFeed>("Feed"); } }

		/*
		 * private helper functions
		 */
		// create an instance of a generic rss 20 feed formatter
		void CreateGenericRss20FeedFormatter(Type t, params object[] args) {
			// The variable name is shared with the Atom helpers, but this builds an
			// Rss20FeedFormatter<>. t must be a SyndicationFeed type with a public parameterless
			// constructor.
			System.Type atomFeed = typeof(System.ServiceModel.Syndication.Rss20FeedFormatter<>);
			System.Type genericType = atomFeed.MakeGenericType(new System.Type[]{(System.Type)t});
			// The argument count decides which framework constructor is used: zero, one or two
			// arguments.
			if(args.Length > 0) {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
			}
			else {
				this._instance = new ClrObject(System.Activator.CreateInstance(genericType));
			}
			this._t = t;
		}

		/* 
		 * public methods
		 */

		// Determines whether the specified VallaRel.Xml.XmlReader can be read.
		[DispId(6)]
		public bool CanRead(VallaRel.Xml.XmlReader reader) {
			// The explicit parameter-type array resolves the System.Xml.XmlReader overload
			// exactly.
			return this._instance.InvokeMethod<bool>("CanRead", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Reads an object from the specified VallaRel.Xml.XmlReader.
		[DispId(7)]
		public void ReadFrom(VallaRel.Xml.XmlReader reader) {
			this._instance.InvokeMethod("ReadFrom", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlReader)}), reader);
		}

		// Serializes an object to an VallaRel.Xml.XmlWriter.
		[DispId(8)]
		public void WriteTo(VallaRel.Xml.XmlWriter writer) {
			this._instance.InvokeMethod("WriteTo", ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.Xml.XmlWriter)}), writer);
		}

		// Gets the instance of the object as a string.
		[DispId(9)]
		public override string ToString() {
			return this._instance.InvokeMethod<string>("ToString");
		}

		// Returns a value that indicates whether the current instance is equal to a specified object.
		[DispId(10)]
		public override bool Equals(object obj) {
			// This forwards to the wrapped Equals(object). GetHashCode forwards too, so the two
			// stay consistent.
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Determines whether the specified System.Object is equal to the current System.Object.
		[DispId(11)]
		public bool Equals(ClrObject obj) {
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]{typeof(object)}), obj);
		}

		// Returns the hash code for the instance of the object.
		[DispId(12)]
		public override int GetHashCode() { return this._instance.InvokeMethod<int>("GetHashCode"); }

		// Gets the Type of the current instance of the object.
		[DispId(13)]
		public Type GetType() { return this._instance.GetType(); }

		// Type conversion function - Gets a VallaRel.ServiceModel.Syndication.Rss20FeedFormatter wrapper for the object.
		[DispId(14)]
		public VallaRel.ServiceModel.Syndication.Rss20FeedFormatter AsRss20FeedFormatter() { return ClrUtils.Wrap<Rss20FeedFormatter>(_instance); }

		// Type conversion function - Gets a VallaRel.Xml.Serialization.IXmlSerializable wrapper for the object.
		[DispId(15)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() { return ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(this.Unwrap()); }

		/* 
	 	 * public interface implementations
	 	 */
		// Gets the type of the generic object
		[DispId(16)]
		public Type GetWrappedType() { return((Type)base.GetType()); }

		// Gets the instance of the generic include object
		[DispId(17)]
		public object Unwrap() { return this._instance.Unwrap(); }

		// Gets the generic instance as an System.IntPtr.  With COM visibility this is a type VT_UI8 variant.
		[DispId(18)]
		public VallaRel.IntPtr AsPointer() { return _instance.AsPointer(); }

		// Gets the generic instance as a ClrObject.
		[DispId(19)]
		public ClrObject AsClrObject() { return _instance.AsClrObject(); }
	}
}}}
