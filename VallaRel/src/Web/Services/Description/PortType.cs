/*
 * Wraps a framework PortType, the named group of operations in a service description, for VallaRel
 * callers. A single field references the framework object, and each property and method forwards
 * to it, converting values between wrapper and framework types by cast. The implicit operators
 * convert both ways with null mapped to null. Operation.PortType reaches this class through that
 * conversion, so each read of it yields a new wrapper. DispIds run from 0 in member order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System.Web.Services.Description;

namespace VallaRel.Web.Services.Description
{
  public class PortType : IClrObject
  {
    /// <summary>
    /// The only state; every member forwards to this reference, so changes made through the wrapper
    /// land on the framework object.
    /// </summary>
    private System.Web.Services.Description.PortType _PortType;
    public PortType(System.Web.Services.Description.PortType portType)
    {
      // Stores the given framework port type as it is; nothing is copied.
      _PortType = portType;
    }
    public PortType()
    {
      // Creates a fresh framework PortType that only this wrapper references until it is handed
      // out.
      _PortType = new System.Web.Services.Description.PortType();
    }
    /// <summary>
    /// Accepts the NamedItem view that AsNamedItem returns, recovering the framework object through
    /// ClrUtils.UnWrap.
    /// </summary>
    public PortType(NamedItem nameditem) : this(ClrUtils.UnWrap<System.Web.Services.Description.PortType>(nameditem))
    {
    }
    /// <summary>
    /// A new wrapper per conversion means wrapper references differ even for the same framework
    /// object, so compare with Equals.
    /// </summary>
    public static implicit operator PortType(System.Web.Services.Description.PortType portType) { if (portType!=null) { return new PortType(portType); } return null; }
    public static implicit operator System.Web.Services.Description.PortType(PortType portType) { if (portType!=null) { return portType._PortType; } return null; }
    /// <summary>
    /// A ClrObject whose unwrapped value is not a framework PortType fails at this cast with
    /// InvalidCastException.
    /// </summary>
    public static implicit operator PortType(ClrObject rObject) { if (rObject!=null) { return new PortType((System.Web.Services.Description.PortType)ClrUtils.UnwrapObject(rObject)); } return null; }
    public static implicit operator ClrObject(PortType portType) { if (portType!=null) { return ClrUtils.AsClrObject(portType._PortType); } return null; }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public ServiceDescriptionFormatExtensionCollection Extensions
    {
      get { return (ServiceDescriptionFormatExtensionCollection)_PortType.Extensions; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public ServiceDescription ServiceDescription
    {
      // Read-only here; the value is whatever owning description the framework object reports,
      // converted by cast.
      get { return (ServiceDescription)_PortType.ServiceDescription; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public OperationCollection Operations
    {
      // Read-only: the list is changed through the returned collection, never replaced.
      get { return (OperationCollection)_PortType.Operations; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public String Name
    {
      get { return _PortType.Name; }
      set { _PortType.Name=value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public String Documentation
    {
      get { return _PortType.Documentation; }
      set { _PortType.Documentation=value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public VallaRel.Xml.XmlElement DocumentationElement
    {
      get { return (VallaRel.Xml.XmlElement)_PortType.DocumentationElement; }
      set { _PortType.DocumentationElement=(System.Xml.XmlElement)value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes
    {
      get { return (VallaRel.Xml.XmlAttributeArray)_PortType.ExtensibleAttributes; }
      set { _PortType.ExtensibleAttributes=(System.Xml.XmlAttribute[])value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
    {
      get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_PortType.Namespaces; }
      set { _PortType.Namespaces=(System.Xml.Serialization.XmlSerializerNamespaces)value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public override String ToString()
    {
      return _PortType.ToString(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public override Boolean Equals(Object obj)
    {
      // obj is unwrapped through ClrUtils.UnwrapObject, and equality is then the framework
      // PortType's own, not wrapper identity.
      return _PortType.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public Boolean Equals(ClrObject obj)
    {
      // The cast to System.Object selects Object.Equals(Object), matching the rule of the Object
      // overload.
      return ((System.Object)_PortType).Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public override Int32 GetHashCode()
    {
      // Forwarded so that hash codes agree with the forwarded Equals.
      return _PortType.GetHashCode(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public VallaRel.Web.Services.Description.NamedItem AsNamedItem()
    {
      return ClrUtils.Wrap<VallaRel.Web.Services.Description.NamedItem>(_PortType);
    }
    /// <remarks>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </remarks>
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public new Type GetType()
    {
      // Hides Object.GetType with new and reports the wrapped framework type as VallaRel's Type.
      return (Type)_PortType.GetType(
        );
    }
    /// <summary>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public Type GetWrappedType()
    {
      // Object.GetType on this instance, so it yields the wrapper class's type rather than the
      // wrapped object's.
      return (Type)base.GetType(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public Object Unwrap()
    {
      // Returns the framework PortType itself, not a copy.
      return _PortType;
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_PortType);
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_PortType);
    }
  }
}
