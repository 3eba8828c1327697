/*
 * Wraps a System.Web.Services.Description.Port for COM late binding, and nearly every member
 * forwards to the one inner port held in _Port. Implicit conversions move between the wrapper, the
 * inner port and ClrObject, and each one maps null to null. The DispId numbers are the dispatch
 * identifiers COM callers use, so renumbering them changes which member those callers reach.
 */
using System;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using VallaRel.Common;

namespace VallaRel.Web.Services.Description
{
	[Guid("8BD21238-09B6-11d3-B20F-00C04F8EF6E3")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ProgId("ClrLibrary.Web.Services.Description.Port")]
	public class Port : IClrObject
	{
		/// <summary>Initializes a new instance of the Port class.</summary>
		public Port (System.Web.Services.Description.Port port)
		{
			// The argument is stored without a null check, so a null inner port makes every member
			// that dereferences _Port throw NullReferenceException.
			_Port = port;
		}
        [SuppressMessage("Microsoft.Portability", "CA1906:PInvokesShouldNotBeVisible")]
		public Port () { _Port = new System.Web.Services.Description.Port(); }
		public Port (NamedItem nameditem) : this(ClrUtils.UnWrap<System.Web.Services.Description.Port>(nameditem)) { }
		public static implicit operator Port (System.Web.Services.Description.Port port) => (port == null ? default(Port) : new Port(port));
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		public static implicit operator System.Web.Services.Description.Port (Port port) => (port == null ? default(System.Web.Services.Description.Port) : port._Port);
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds something other than a
		/// port.
		/// </summary>
		public static implicit operator Port (ClrObject rObject) => (rObject == null ? default(Port) : new Port((System.Web.Services.Description.Port) ClrUtils.UnwrapObject(rObject)));
		public static implicit operator ClrObject (Port port) => (port == null ? default(ClrObject) : ClrUtils.AsClrObject(port._Port));

		[DispId(0)]
		public Service Service => (Service) _Port.Service;
		[DispId(1)]
		public ServiceDescriptionFormatExtensionCollection Extensions => (ServiceDescriptionFormatExtensionCollection) _Port.Extensions;
		[DispId(2)]
		public Xml.XmlQualifiedName Binding { get => (Xml.XmlQualifiedName) _Port.Binding; set => _Port.Binding = (XmlQualifiedName) value; }
		[DispId(3)]
		public string Name { get => _Port.Name; set => _Port.Name = value; }
		[DispId(4)]
		public string Documentation { get => _Port.Documentation; set => _Port.Documentation = value; }
		[DispId(5)]
		public Xml.XmlElement DocumentationElement { get => (Xml.XmlElement) _Port.DocumentationElement; set => _Port.DocumentationElement = (XmlElement) value; }
		[DispId(6)]
		public Xml.XmlAttributeArray ExtensibleAttributes { get => (Xml.XmlAttributeArray) _Port.ExtensibleAttributes; set => _Port.ExtensibleAttributes = (XmlAttribute[]) value; }
		[DispId(7)]
		public Xml.Serialization.XmlSerializerNamespaces Namespaces { get => (Xml.Serialization.XmlSerializerNamespaces) _Port.Namespaces; set => _Port.Namespaces = (XmlSerializerNamespaces) value; }

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		[DispId(8)]
		public override string ToString() => _Port.ToString();
		[SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "*", Justification = "The port parameter can also be passed back as a managed port reference instead of a wrapped port reference. In these cases, the Port.Equals(ClrObject obj) method will be called.")]
		[DispId(9)]
		public override bool Equals (object obj) => _Port.Equals(ClrUtils.UnwrapObject(obj));
		[SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "*")]
		[DispId(10)]
		public bool Equals (ClrObject obj) => _Port.Equals(ClrUtils.UnwrapObject(obj));

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [DispId(11)]
		public override int GetHashCode() => _Port.GetHashCode();
		[DispId(12)]
		public NamedItem AsNamedItem() => ClrUtils.Wrap<NamedItem>(_Port);
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [DispId(13)]
		public new Type GetType() => _Port.GetType();
		[DispId(14)]
		public new Type GetWrappedType() => base.GetType();
		[DispId(15)]
		public object Unwrap() => _Port;
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "_Port", Justification = "By design.")]
        [DispId(16)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_Port);
		[DispId(17)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_Port);

        /// <summary>
        /// The single inner port that the forwarding members read; only the constructors assign it.
        /// </summary>
        System.Web.Services.Description.Port _Port;
	}
}
