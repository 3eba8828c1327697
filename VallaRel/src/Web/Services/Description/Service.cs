/*
 * Wraps a System.Web.Services.Description.Service for COM late binding in the same way Port does:
 * one inner service sits in _Service, and properties, equality, hashing and string conversion
 * forward to it. Implicit conversions move between the wrapper, the inner service and ClrObject,
 * mapping null to null in each direction. Port.Service reaches this type through the conversion
 * from the inner service, so each read there yields a new wrapper over the same object.
 */
using System;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using VallaRel.Common;

namespace VallaRel.Web.Services.Description
{
	[Guid("8BD21239-09B6-11d3-B20F-00C04F8EF6E3")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ProgId("ClrLibrary.Web.Services.Description.Service")]
	[SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Web.Services.Description.Service", Justification = "By design.")]
    public class Service : IClrObject
	{
		/// <summary>Initializes a new instance of the Service class.</summary>
		public Service (System.Web.Services.Description.Service service)
		{
			// Stored without a null check, so a null inner service makes every member that
			// dereferences _Service throw NullReferenceException.
			_Service = service;
		}
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Web.Services.Description.Service.#ctor", Justification = "By design.")]
		public Service () { _Service = new System.Web.Services.Description.Service(); }
		public Service (NamedItem nameditem) : this(ClrUtils.UnWrap<System.Web.Services.Description.Service>(nameditem)) { }
		/// <summary>
		/// Allocates a new wrapper on every conversion, so two conversions of one inner service
		/// give two distinct wrappers; == compares wrappers by reference, so compare them with
		/// Equals.
		/// </summary>
		public static implicit operator Service (System.Web.Services.Description.Service service) => (service == null ? default(Service) : new Service(service));
		/// <summary>
		/// Returns the inner service itself, or null for a null wrapper.
		/// </summary>
		public static implicit operator System.Web.Services.Description.Service (Service service) => service?._Service;
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds something other than a
		/// service.
		/// </summary>
		public static implicit operator Service (ClrObject rObject) => (rObject == null ? default(Service) : new Service((System.Web.Services.Description.Service) ClrUtils.UnwrapObject(rObject)));
		public static implicit operator ClrObject (Service service) => (service == null ? default(ClrObject) : ClrUtils.AsClrObject(service._Service));

		[DispId(0)]
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "*", Justification = "By design.")]
		public ServiceDescription ServiceDescription => (ServiceDescription) _Service.ServiceDescription;
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "*", Justification = "By design.")]
        [DispId(1)]
		public ServiceDescriptionFormatExtensionCollection Extensions => (ServiceDescriptionFormatExtensionCollection) _Service.Extensions;
        [DispId(2)]
		public PortCollection Ports => (PortCollection) _Service.Ports;
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "*", Justification = "By design.")]
        [DispId(3)]
		public string Name { get => _Service.Name; set => _Service.Name = value; }
		[DispId(4)]
		public string Documentation { get => _Service.Documentation; set => _Service.Documentation = value; }
		[DispId(5)]
		public Xml.XmlElement DocumentationElement { get => (Xml.XmlElement) _Service.DocumentationElement; set => _Service.DocumentationElement = (XmlElement) value; }
		[DispId(6)]
		public Xml.XmlAttributeArray ExtensibleAttributes { get => (Xml.XmlAttributeArray) _Service.ExtensibleAttributes; set => _Service.ExtensibleAttributes = (XmlAttribute[]) value; }
		[DispId(7)]
		public Xml.Serialization.XmlSerializerNamespaces Namespaces { get => (Xml.Serialization.XmlSerializerNamespaces) _Service.Namespaces; set => _Service.Namespaces = (XmlSerializerNamespaces) value; }

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [DispId(8)]
		public override string ToString() => _Service.ToString();
		[SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "*")]
        [SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals")]
        [DispId(9)]
		public override bool Equals (object obj) => _Service.Equals(ClrUtils.UnwrapObject(obj));
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "*")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		[DispId(10)]
		public bool Equals (ClrObject obj) => _Service.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(11)]
		public override int GetHashCode() => _Service.GetHashCode();
		[DispId(12)]
		public NamedItem AsNamedItem() => ClrUtils.Wrap<NamedItem>(_Service);
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [DispId(13)]
		public new Type GetType() => _Service.GetType();
		[DispId(14)]
		public new Type GetWrappedType() => base.GetType();
		[DispId(15)]
		public object Unwrap() => _Service;
		[DispId(16)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_Service);
		[DispId(17)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_Service);

        /// <summary>
        /// The single inner service the forwarding members read; only the constructors assign it.
        /// </summary>
        System.Web.Services.Description.Service _Service;
	}
}
