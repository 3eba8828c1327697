/*
 * Exposes the framework's LINQ-to-XML schema extension methods as instance methods with fixed
 * dispatch ids, so that late-bound callers can reach them through an object. Each method casts its
 * VallaRel arguments to the framework types and calls System.Xml.Schema.Extensions. It then either
 * wraps the returned schema info with ClrUtils.Wrap or forwards validation events through a
 * delegate that converts their arguments. The class keeps no state. GetSchemaInfo only finds data
 * on nodes that an earlier Validate call annotated with addSchemaInfo set to true.
 */
using System.Dynamic;
using System.Windows;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Numerics;
using System.Windows.Shell;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Serialization.Advanced;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
	public class Extensions_Schema
	{
		#region Methods
		/// <summary>
		/// The dispatch ids pin each overload to a number that late-bound callers may bind to, so
		/// changing an id changes which method those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public IXmlSchemaInfo GetSchemaInfo(VallaRel.Xml.Linq.XElement source)
		{
			// The framework yields null for an element that was not validated with addSchemaInfo
			// true, and that result is handed to ClrUtils.Wrap either way.
			return ClrUtils.Wrap<IXmlSchemaInfo>(System.Xml.Schema.Extensions.GetSchemaInfo((System.Xml.Linq.XElement)source));
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public IXmlSchemaInfo GetSchemaInfo(VallaRel.Xml.Linq.XAttribute source)
		{
			// An attribute carries its own annotation, which exists only after its element or the
			// attribute itself was validated with addSchemaInfo true.
			return ClrUtils.Wrap<IXmlSchemaInfo>(System.Xml.Schema.Extensions.GetSchemaInfo((System.Xml.Linq.XAttribute)source));
		}
		
		/// <summary>
		/// This overload uses the framework default of addSchemaInfo false, so validation adds no
		/// schema info to the tree.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Validate(VallaRel.Xml.Linq.XDocument source, XmlSchemaSet schemas, ValidationEventHandler validationEventHandler)
		{
			// The caller's handler is wrapped so that each framework event argument is converted
			// before it is forwarded. A null handler is passed on as null, so the framework throws
			// XmlSchemaValidationException.
			System.Xml.Schema.Extensions.Validate((System.Xml.Linq.XDocument)source, (System.Xml.Schema.XmlSchemaSet)schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((object sender, System.Xml.Schema.ValidationEventArgs e) => {validationEventHandler(sender, (ValidationEventArgs)e);}));
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public void Validate(VallaRel.Xml.Linq.XDocument source, XmlSchemaSet schemas, ValidationEventHandler validationEventHandler, bool addSchemaInfo)
		{
			// With addSchemaInfo true, the framework stores schema info on the validated elements
			// and attributes for GetSchemaInfo to read, and it may also add default attributes
			// from the schema to the tree.
			System.Xml.Schema.Extensions.Validate((System.Xml.Linq.XDocument)source, (System.Xml.Schema.XmlSchemaSet)schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((object sender, System.Xml.Schema.ValidationEventArgs e) => {validationEventHandler(sender, (ValidationEventArgs)e);}), addSchemaInfo);
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Validate(VallaRel.Xml.Linq.XElement source, XmlSchemaObject partialValidationType, XmlSchemaSet schemas, ValidationEventHandler validationEventHandler)
		{
			// partialValidationType is the schema element or type that the source element is
			// checked against, so a subtree can be validated without its ancestors.
			System.Xml.Schema.Extensions.Validate((System.Xml.Linq.XElement)source, (System.Xml.Schema.XmlSchemaObject)partialValidationType, (System.Xml.Schema.XmlSchemaSet)schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((object sender, System.Xml.Schema.ValidationEventArgs e) => {validationEventHandler(sender, (ValidationEventArgs)e);}));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public void Validate(VallaRel.Xml.Linq.XElement source, XmlSchemaObject partialValidationType, XmlSchemaSet schemas, ValidationEventHandler validationEventHandler, bool addSchemaInfo)
		{
			System.Xml.Schema.Extensions.Validate((System.Xml.Linq.XElement)source, (System.Xml.Schema.XmlSchemaObject)partialValidationType, (System.Xml.Schema.XmlSchemaSet)schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((object sender, System.Xml.Schema.ValidationEventArgs e) => {validationEventHandler(sender, (ValidationEventArgs)e);}), addSchemaInfo);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Validate(VallaRel.Xml.Linq.XAttribute source, XmlSchemaObject partialValidationType, XmlSchemaSet schemas, ValidationEventHandler validationEventHandler)
		{
			// The attribute is checked on its own, and here partialValidationType describes an
			// attribute or simple type rather than an element.
			System.Xml.Schema.Extensions.Validate((System.Xml.Linq.XAttribute)source, (System.Xml.Schema.XmlSchemaObject)partialValidationType, (System.Xml.Schema.XmlSchemaSet)schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((object sender, System.Xml.Schema.ValidationEventArgs e) => {validationEventHandler(sender, (ValidationEventArgs)e);}));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void Validate(VallaRel.Xml.Linq.XAttribute source, XmlSchemaObject partialValidationType, XmlSchemaSet schemas, ValidationEventHandler validationEventHandler, bool addSchemaInfo)
		{
			// This is the same attribute check as the overload above, with addSchemaInfo deciding
			// whether the attribute is annotated for a later GetSchemaInfo call.
			System.Xml.Schema.Extensions.Validate((System.Xml.Linq.XAttribute)source, (System.Xml.Schema.XmlSchemaObject)partialValidationType, (System.Xml.Schema.XmlSchemaSet)schemas, validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((object sender, System.Xml.Schema.ValidationEventArgs e) => {validationEventHandler(sender, (ValidationEventArgs)e);}), addSchemaInfo);
		}
#endregion
	}
}
