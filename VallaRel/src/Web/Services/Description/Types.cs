using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using sw = System.Web.Services;
using sc = System.Collections;
using csc = VallaRel.Collections;
using WebServiceType = VallaRel.Web.Services.Description.Types;
using XmlSchemas = VallaRel.Xml.Serialization.XmlSchemas;
using XmlElement = VallaRel.Xml.XmlElement;
using XmlAttribute = VallaRel.Xml.XmlAttribute;
using XmlAttributeArray = VallaRel.Xml.XmlAttributeArray;
using XmlSerializerNamespaces = VallaRel.Xml.Serialization.XmlSerializerNamespaces;

namespace VallaRel.Web.Services.Description
{
	/// <summary>Defines the XML Schema definition language type system used by an XML Web service.</summary>
	[Guid("7D958879-8FE6-3BFF-B8A6-FFC61EC30BFD")]
	[ComVisible(true)]
	public class Types :
		IClrObject
	{
		#region System.Web.Services.Description.Types _Types

		/// <summary>
		/// The single backing object for every member; no null check is made, so a null here fails
		/// on the first forwarded call.
		/// </summary>
		private sw.Description.Types _Types;

		/// <summary>Initializes a new instance of the <see cref="Types"/> class. This internal constructor is only used by internal code, so it takes 
		/// a <see cref="sw.Description.Types"/>.</summary>
		/// <param name="types">The <see cref="sw.Description.Types"/> to convert to the module's runtime class.</param>
		public Types(sw.Description.Types types)
		{
			_Types = types;
		}

		/// <summary>Initializes a new instance of the <see cref="Types"/> class. This is the default constructor.</summary>
		public Types()
		{
			// Starts a new empty type system that COM clients can fill through Schemas and
			// Extensions.
			_Types = new sw.Description.Types();
		}

		/// <summary>Initializes a new instance of the <see cref="Types"/> class. This internal constructor is only used by internal code, so it takes
		/// a <see cref="DocumentableItem"/>.</summary>
		/// <param name="documentableitem">The <see cref="DocumentableItem" /> to convert to the module's runtime class.</param>
		public Types(DocumentableItem documentableitem) : this(ClrUtils.UnWrap<sw.Description.Types>(documentableitem))
		{}

		/// <summary>Converts the specified <see cref="sw.Description.Types"/> to the module's runtime class instance.</summary>
		/// <param name="types">The <see cref="Types" /> to convert into the module's runtime class.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator Types(sw.Description.Types types)
		{
			// Null stays null, so an absent types element is reported as null rather than as an
			// empty wrapper.
			if (types != null)
				return new Types(types);
			return null;
		}

		/// <summary>Unwraps the specified <see cref="VallaRel.Web.Services.Description.Types" />.</summary>
		/// <param name="types">The <see cref="VallaRel.Web.Services.Description.Types" /> to unwrap.</param>
		/// <returns>The result of the unwrap.</returns>
		public static implicit operator sw.Description.Types(Types types)
		{
			if (types != null)
				return types._Types;
			return null;
		}

		/// <summary>Converts the specified <see cref="ClrObject"/> to the module's runtime class instance.</summary>
		/// <param name="rObject">The <see cref="ClrObject"/> to convert into the module's runtime class.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator Types(ClrObject rObject)
		{
			// An unrelated object inside the handle raises InvalidCastException; a null handle
			// gives null.
			if (rObject != null)
				return new Types((sw.Description.Types)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>Converts the specified <see cref="VallaRel.Web.Services.Description.Types"/> to a <see cref="ClrObject"/>.</summary>
		/// <param name="types">The <see cref="VallaRel.Web.Services.Description.Types" /> to convert into a <see cref="ClrObject" />.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(Types types)
		{
			if (types != null)
				return ClrUtils.AsClrObject(types._Types);
			return null;
		}

		#endregion

		/// <summary>Gets a collection of additional nodes to serialize to the format extensions of a <see cref="Types" /> object.</summary>
		/// <returns>A <see cref="ServiceDescriptionFormatExtensionCollection" /> that identifies the additional essential XML nodes to serialize.</returns>
		[DispId(0)]
		public new ServiceDescriptionFormatExtensionCollection Extensions
		{
			// Returns a wrapper over the live inner collection, so extensions added through it
			// change this Types object.
			get { return (ServiceDescriptionFormatExtensionCollection)_Types.Extensions; }
		}

		/// <summary>Gets the collection types in the type system of a <see cref="Types" /> object.</summary>
		/// <returns>An <see cref="XmlSchemas" /> instance that contains a collection of XML Schema definition language (XSD) types.</returns>
		[DispId(1)]
		public XmlSchemas Schemas
		{
			// The schemas are wrapped, not copied; edits made through the result go straight into
			// the underlying description.
			get { return (XmlSchemas)_Types.Schemas; }
		}

		/// <summary>Gets or sets the long description of a service, port type, operation, or message in a Web Services Description Language (WSDL) file.</summary>
		/// <returns>A <see cref="string" /> that represents human-readable information about the function of the current item.</returns>
		[DispId(2)]
		public string Documentation
		{
			get { return _Types.Documentation; }
			set { _Types.Documentation = value; }
		}

		/// <summary>Gets or sets an unprocessed, raw XML element that can be used instead of the <see cref="Documentation" /> property.</summary>
		/// <returns>An <see cref="XmlElement" /> that contains the unprocessed raw documentation element.</returns>
		[DispId(3)]
		public XmlElement DocumentationElement
		{
			get { return (XmlElement)_Types.DocumentationElement; }
			// The wrapper is unwrapped to System.Xml form before storing, so the inner object
			// never keeps a wrapper.
			set { _Types.DocumentationElement = value; }
		}

		/// <summary>Represents an array of XML attributes within a <see cref="DocumentableItem" />.</summary>
		/// <returns>An array of <see cref="XmlAttribute" /> elements within a <see cref="DocumentableItem" />.</returns>
		[DispId(4)]
		public XmlAttributeArray ExtensibleAttributes
		{
			get { return (XmlAttributeArray)_Types.ExtensibleAttributes; }
			// The array wrapper is converted both ways, so reads return a wrapper and writes store
			// the plain .NET array.
			set { _Types.ExtensibleAttributes = value; }
		}

		/// <summary>Gets the namespace collections defined within a <see cref="DocumentableItem" />.</summary>
		/// <returns>An <see cref="XmlSerializerNamespaces" /> that represents a collection of namespaces defined in a <see cref="DocumentableItem" />.</returns>
		[DispId(5)]
		public new XmlSerializerNamespaces Namespaces
		{
			get { return (XmlSerializerNamespaces)_Types.Namespaces; }
			// Set through the inner object, so the namespaces used when serializing are the ones
			// held there.
			set { _Types.Namespaces = value; }
		}
		/// <summary>Returns a <see cref="string" /> that represents the current <see cref="VallaRel.Web.Services.Description.Types" />.</summary>
		/// <returns>A <see cref="string" /> that represents the current <see cref="VallaRel.Web.Services.Description.Types" />.</returns>
		[DispId(6)]
		public override string ToString()
		{
			return _Types.ToString();
		}

		/// <summary>Determines whether the specified <see cref="object" />, is equal to this object.</summary>
		/// <param name="obj">The <see cref="object" /> to compare with this object.</param>
		/// <returns>true if the specified <see cref="object" /> is equal to this object; otherwise, false.</returns>
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// Compares the inner objects, so a wrapper and its bare .NET Types count as equal.
			return _Types.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Determines whether the specified <see cref="ClrObject" /> object is equal to this object.</summary>
		/// <param name="obj">The <see cref="ClrObject" /> object to compare with this object.</param>
		/// <returns>true if the specified <see cref="ClrObject" /> object is equal to this object; otherwise, false.</returns>
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _Types.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		/// <returns>A hash code for this object.</returns>
		[DispId(9)]
		public override int GetHashCode()
		{
			return _Types.GetHashCode();
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Web.Services.Description.DocumentableItem" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Web.Services.Description.DocumentableItem" /> instance.</returns>
		[DispId(10)]
		public DocumentableItem AsDocumentableItem()
		{
			// Gives a base-class view over the same inner object; nothing is copied.
			return ClrUtils.Wrap<DocumentableItem>(_Types);
		}

		/// <summary>Gets the <see cref="Type" /> of the current instance.</summary>
		/// <returns>The <see cref="Type" /> instance that represents the exact runtime type of the current instance.</returns>
		[DispId(11)]
		public new Type GetType()
		{
			// Reports the wrapped .NET type; the wrapper's own type comes from GetWrappedType.
			return _Types.GetType();
		}

		/// <summary>Gets the type of the wrapper instance.</summary>
		/// <returns>The type of the wrapper instance.</returns>
		[DispId(12)]
		public new Type GetWrappedType()
		{
			// Calls object.GetType past the hiding member, returning this wrapper class.
			return base.GetType();
		}

		/// <summary>Unwraps the wrapped instance as an object.</summary>
		/// <returns>An object.</returns>
		[DispId(13)]
		public new object Unwrap()
		{
			return _Types;
		}

		/// <summary>Gets the wrapped object as a pointer in memory.</summary>
		/// <returns>The <see cref="IntPtr" /> instance that represents the pointer to the object in memory.</returns>
		[DispId(14)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Types);
		}

		/// <summary>Gets the wrapped object as a <see cref="ClrObject>" />.</summary>
		/// <returns>A <see cref="ClrObject" /> instance that contains identifyng information about the current instance.</returns>
		[DispId(15)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Types);
		}
	}
}
