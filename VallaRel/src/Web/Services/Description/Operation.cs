/*
 * Wraps a System.Web.Services.Description.Operation so that VallaRel callers can work with it
 * through VallaRel types. A single private field holds the framework instance, and every property
 * and method forwards to it. Arguments and results are converted between wrapper and framework
 * types by casts and the ClrUtils helpers. Implicit operators convert in both directions and map
 * null to null. Each public member carries a distinct DispId, numbered from 0 in member order,
 * which fixes its COM dispatch identifier.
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
  public class Operation : IClrObject
  {
    /// <summary>
    /// The wrapper's only state. Every member reads or writes through this reference, so a change
    /// made via the wrapper lands on the framework object itself, which other code may also hold.
    /// </summary>
    private System.Web.Services.Description.Operation _Operation;
    /// <summary>
    /// Stores the given framework operation as it is; nothing is copied.
    /// </summary>
    public Operation(System.Web.Services.Description.Operation operation)
    {
      _Operation = operation;
    }
    /// <summary>
    /// Creates a fresh framework operation, which only this wrapper references until it is handed
    /// out.
    /// </summary>
    public Operation()
    {
      _Operation = new System.Web.Services.Description.Operation();
    }
    /// <summary>
    /// Accepts the NamedItem view that AsNamedItem returns, recovers the framework operation
    /// through ClrUtils.UnWrap, and then chains to the main constructor.
    /// </summary>
    public Operation(NamedItem nameditem) : this(ClrUtils.UnWrap<System.Web.Services.Description.Operation>(nameditem))
    {
    }
    /// <summary>
    /// Each conversion allocates a new wrapper, so two conversions of the same framework operation
    /// give different wrapper references. Comparisons must therefore go through Equals, which
    /// forwards to the wrapped object.
    /// </summary>
    public static implicit operator Operation(System.Web.Services.Description.Operation operation) { if (operation!=null) { return new Operation(operation); } return null; }
    public static implicit operator System.Web.Services.Description.Operation(Operation operation) { if (operation!=null) { return operation._Operation; } return null; }
    /// <summary>
    /// The result of ClrUtils.UnwrapObject is cast to the framework type, so a ClrObject holding
    /// anything other than a framework Operation fails here with InvalidCastException.
    /// </summary>
    public static implicit operator Operation(ClrObject rObject) { if (rObject!=null) { return new Operation((System.Web.Services.Description.Operation)ClrUtils.UnwrapObject(rObject)); } return null; }
    public static implicit operator ClrObject(Operation operation) { if (operation!=null) { return ClrUtils.AsClrObject(operation._Operation); } return null; }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public ServiceDescriptionFormatExtensionCollection Extensions
    {
      get { return (ServiceDescriptionFormatExtensionCollection)_Operation.Extensions; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public PortType PortType
    {
      // Goes through PortType's implicit conversion, so a null framework PortType comes back as
      // null rather than as a wrapper around null.
      get { return (PortType)_Operation.PortType; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public String ParameterOrderString
    {
      get { return _Operation.ParameterOrderString; }
      set { _Operation.ParameterOrderString=value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public StringArray ParameterOrder
    {
      get { return (StringArray)_Operation.ParameterOrder; }
      set { _Operation.ParameterOrder=(System.String[])value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public OperationMessageCollection Messages
    {
      // Goes through OperationMessageCollection's implicit conversion, which wraps the framework's
      // collection without copying it. Adding or removing messages through the result therefore
      // edits this operation.
      get { return (OperationMessageCollection)_Operation.Messages; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public OperationFaultCollection Faults
    {
      get { return (OperationFaultCollection)_Operation.Faults; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public String Name
    {
      get { return _Operation.Name; }
      set { _Operation.Name=value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public String Documentation
    {
      get { return _Operation.Documentation; }
      set { _Operation.Documentation=value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public VallaRel.Xml.XmlElement DocumentationElement
    {
      get { return (VallaRel.Xml.XmlElement)_Operation.DocumentationElement; }
      set { _Operation.DocumentationElement=(System.Xml.XmlElement)value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes
    {
      get { return (VallaRel.Xml.XmlAttributeArray)_Operation.ExtensibleAttributes; }
      set { _Operation.ExtensibleAttributes=(System.Xml.XmlAttribute[])value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
    {
      get { return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_Operation.Namespaces; }
      set { _Operation.Namespaces=(System.Xml.Serialization.XmlSerializerNamespaces)value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public Boolean IsBoundBy(OperationBinding operationBinding)
    {
      // The binding wrapper is cast back to a framework OperationBinding, and the framework then
      // decides whether that binding binds this operation.
      return _Operation.IsBoundBy(
        (System.Web.Services.Description.OperationBinding)operationBinding);
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public override String ToString()
    {
      return _Operation.ToString(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public override Boolean Equals(Object obj)
    {
      // obj is first passed through ClrUtils.UnwrapObject. The result is compared by the wrapped
      // operation's own Equals, not by wrapper identity.
      return _Operation.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public Boolean Equals(ClrObject obj)
    {
      // The cast to System.Object selects Object.Equals(Object), so this ClrObject overload
      // applies the same rule as the Object overload above.
      return ((System.Object)_Operation).Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public override Int32 GetHashCode()
    {
      // Forwarded so that hash codes stay consistent with the forwarded Equals; two wrappers that
      // compare equal hash alike.
      return _Operation.GetHashCode(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public VallaRel.Web.Services.Description.NamedItem AsNamedItem()
    {
      return ClrUtils.Wrap<VallaRel.Web.Services.Description.NamedItem>(_Operation);
    }
    /// <remarks>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </remarks>
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public new Type GetType()
    {
      // Hides Object.GetType with new. It reports the wrapped framework object's type, converted
      // to VallaRel's Type.
      return (Type)_Operation.GetType(
        );
    }
    /// <summary>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public Type GetWrappedType()
    {
      // base.GetType() is Object.GetType on this instance. Despite its name, this method returns
      // the wrapper class's runtime type, not the wrapped object's.
      return (Type)base.GetType(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public Object Unwrap()
    {
      // Hands out the framework instance itself, not a copy, so edits made to it are seen through
      // this wrapper.
      return _Operation;
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_Operation);
    }
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_Operation);
    }
  }
}
