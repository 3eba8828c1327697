using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using VallaRel.Web.Services.Description;
using VallaRel.Collections.Specialized;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.Xml.Schema;

namespace VallaRel.Web.Services.Description
{
  /// <summary>Class Binding</summary>
  public class Binding : IClrObject
  {
    private System.Web.Services.Description.Binding _Binding;

    /// <summary>/// <summary>/// Gets/sets the service description of the web service./// </summary>/// <returns>/// A <see cref="T:System.Web.Services.Description.ServiceDescription" /> that contains the service description of the web service./// </returns>
    [DispId(0)]
    public ServiceDescription ServiceDescription { get { return _Binding.ServiceDescription; } }
    /// <summary>/// <summary>/// Gets the collection of operations that the service supports./// </summary>/// <returns>/// An <see cref="T:System.Web.Services.Description.OperationBindingCollection" /> that contains the operations that the web server supports../// </returns>
    [DispId(2)]
    public OperationBindingCollection Operations { get { return _Binding.Operations; } }
    /// <summary>/// <summary>/// Gets or sets the qualified name of the binding itself./// </summary>/// <returns>/// A <see cref="T:System.Xml.XmlQualifiedName" /> that contains the qualified name of the XML binding element./// </returns>
    [DispId(3)]
    public VallaRel.Xml.XmlQualifiedName Type { get { return _Binding.Type; } set { _Binding.Type = value; } }
    

    /// <summary>Static cast operator</summary>
    public static implicit operator Binding(System.Web.Services.Description.Binding binding)
    {
      // Both conversion directions map null to null, so a missing framework value reaches a
      // late-binding caller as null rather than as a wrapper around nothing.
      return binding == null ? null : new Binding(binding);
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator System.Web.Services.Description.Binding(Binding binding)
    {
      // The result is the same framework object this wrapper holds, not a copy, so changes made
      // through either side show on both.
      return binding == null ? null : binding._Binding;
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator Binding(ClrObject rObject)
    {
      // The unwrapped object must be a framework Binding. Any other type makes the cast throw an
      // InvalidCastException instead of returning null.
      return rObject == null ? null
        : new Binding((System.Web.Services.Description.Binding)rObject.UnwrapObject());
    }


    /// <summary>Static cast operator</summary>
    public static implicit operator ClrObject(Binding binding)
    {
      // This goes through the framework object rather than the wrapper, so the ClrObject holds the
      // unwrapped Binding.
      return binding == null ? null : binding._Binding.AsClrObject();
    }
    /// <summary>Intializes a new instance</summary>
    public Binding(System.Web.Services.Description.Binding binding)
    {
      // The wrapper stores the reference without copying it. Several wrappers may share one
      // framework object, and every setter below writes through to it.
      _Binding = binding;
    }
    /// <summary>Intializes a new instance</summary>
    public Binding()
    {
      // The parameterless form is the only constructor that creates a new framework object; the
      // others adopt an existing one.
      _Binding = new System.Web.Services.Description.Binding();
    }
    /// <summary>Intializes a new instance</summary>
    public Binding(NamedItem nameditem) :  this(nameditem.UnWrap<System.Web.Services.Description.Binding>())
    {
    }


    /// <summary>get the type of the current instance and return corresponding System.Type runtime object.</summary>
    /// <returns>return corresponding System.Type runtime object.</returns>
    [DispId(14)]
    new public Type GetType()
    {
      // This hides object.GetType, so late-bound callers see the framework type, not the wrapper
      // type.
      return _Binding.GetType();
    }

    /// <summary>Get the wrapped type in API</summary>
    /// <returns>System.Type object</returns>
    [DispId(15)]
    public Type GetWrappedType()
    {
      // base.GetType is object.GetType on this instance, so it returns the wrapper class itself.
      // This is the reverse of what GetType above returns.
      return base.GetType();
    }
    /// <summary>wrap current instance in a generic library level method.</summary>
    /// <returns>Returns System.Object.</returns>
    [DispId(16)]
    public object Unwrap()
    {
      // The field is returned as is, so callers get the live framework object that this wrapper
      // edits.
      return _Binding;
    }
    /// <summary>wrap the current instance into an System.IntPtr instance</summary>
    /// <returns>A System.IntPtr typed, unsafe memory pointer instance.</returns>
    [DispId(17)]
    public IntPtr AsPointer()
    {
      return _Binding.AsPointer();
    }
    /// <summary>wrap the current instance into an VallaRel.ClrObject instance</summary>
    /// <returns>Returns VallaRel.ClrObject typed object instance.</returns>
    [DispId(18)]
    public ClrObject AsClrObject()
    {
      // The result wraps the framework object, not this wrapper, so unwrapping it later gives back
      // the framework Binding.
      return _Binding.AsClrObject();
    }
    /// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(9)]
    public override string ToString()
    {
      return _Binding.ToString();
    }
    /// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>
    [DispId(10)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper and the framework object it holds can
      // compare equal. The answer then comes from the framework object's own Equals.
      return _Binding.Equals(obj.UnwrapObject());
    }
    /// <summary>Determines whether the specified object is the same instance as the current instance.</summary>
    /// <param name="obj">The Object to compare with the current instance.</param>
    /// <returns>true if obj is the same instance; otherwise, false.</returns>
    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      return _Binding.Equals(obj.UnwrapObject());
    }
    /// <summary>/// <summary>Serves as a hash function for a particular type. </summary> /// <returns>/// A hash code for the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(12)]
    public override int GetHashCode()
    {
      // The hash comes from the framework object, which keeps it consistent with Equals above: two
      // wrappers of one object hash alike.
      return _Binding.GetHashCode();
    }
    /// <summary>/// <summary>/// Converts the to a <see cref="T:System.Web.Services.Description.NamedItem" />./// </summary>/// <returns>/// A <see cref="T:System.Web.Services.Description.NamedItem" /> that represents the specified /// <see cref="T:System.Web.Services.Description.BindingBase" />./// </returns>
    [DispId(13)]
    public NamedItem AsNamedItem()
    {
      // The returned NamedItem wraps the same framework object, so edits through it show here too.
      return _Binding.Wrap<NamedItem>();
    }

    /// <summary>Gets or sets the name of the binding.</summary>
    [DispId(4)]
    public string Name
    {
      get{
        return _Binding.Name;
      }
      set{
        _Binding.Name = value;
      }
    }
    /// <summary>Gets or sets the documentation text of the binding.</summary>
    [DispId(5)]
    public string Documentation
    {
      get{
        return _Binding.Documentation;
      }
      set{
        _Binding.Documentation = value;
      }
    }
    /// <summary>Gets or sets the documentation element of the binding.</summary>
    [DispId(6)]
    public VallaRel.Xml.XmlElement DocumentationElement
    {
      get{
        return _Binding.DocumentationElement;
      }
      set{
        _Binding.DocumentationElement = value;
      }
    }
    /// <summary>Gets or sets the extensible attributes of the binding.</summary>
    [DispId(7)]
    public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes
    {
      get{
        return _Binding.ExtensibleAttributes;
      }
      set{
        _Binding.ExtensibleAttributes = value;
      }
    }
    /// <summary>Gets or sets the namespaces of the binding.</summary>
    [DispId(8)]
    public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
    {
      get{
        return _Binding.Namespaces;
      }
      set{
        _Binding.Namespaces = value;
      }
    }

    /// <summary>Gets the collection of extensions of the binding.</summary>
    [DispId(1)]
    public ServiceDescriptionFormatExtensionCollection Extensions
    {
      get{
        // The explicit cast goes through the implicit operator of the wrapper collection, so a
        // null framework collection comes back as null.
        return (ServiceDescriptionFormatExtensionCollection)_Binding.Extensions;
      }
    }

  }

  /// <summary>Class NamedItem</summary>
  public class NamedItem : IClrObject
  {
    private System.Web.Services.Description.NamedItem _NamedItem;

    /// <summary>Static cast operator</summary>
    public static implicit operator NamedItem(System.Web.Services.Description.NamedItem namedItem)
    {
      // Both conversion directions map null to null.
      return namedItem == null ? null : new NamedItem(namedItem);
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator System.Web.Services.Description.NamedItem(NamedItem namedItem)
    {
      return namedItem == null ? null : namedItem._NamedItem;
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator NamedItem(ClrObject rObject)
    {
      // The unwrapped object must derive from the framework NamedItem, or the cast throws an
      // InvalidCastException.
      return rObject == null ? null
        : new NamedItem((System.Web.Services.Description.NamedItem)rObject.UnwrapObject());
    }


    /// <summary>Static cast operator</summary>
    public static implicit operator ClrObject(NamedItem namedItem)
    {
      return namedItem == null ? null : namedItem._NamedItem.AsClrObject();
    }
    /// <summary>Intializes a new instance</summary>
    public NamedItem(System.Web.Services.Description.NamedItem namedItem)
    {
      // The reference is kept as given, not copied, so this wrapper and its source share state.
      _NamedItem = namedItem;
    }
    /// <summary>Intializes a new instance</summary>
    public NamedItem(DocumentableItem documentableitem) :  this(documentableitem.UnWrap<System.Web.Services.Description.NamedItem>())
    {
    }


    /// <summary>get the type of the current instance and return corresponding System.Type runtime object.</summary>
    /// <returns>return corresponding System.Type runtime object.</returns>
    [DispId(11)]
    new public Type GetType()
    {
      // This hides object.GetType and reports the framework type of the wrapped item. For a
      // wrapped Binding, for example, it reports Binding rather than NamedItem.
      return _NamedItem.GetType();
    }

    /// <summary>Get the wrapped type in API</summary>
    /// <returns>System.Type object</returns>
    [DispId(12)]
    public Type GetWrappedType()
    {
      // This returns the wrapper class, because base.GetType is object.GetType on this instance.
      return base.GetType();
    }
    /// <summary>wrap current instance in a generic library level method.</summary>
    /// <returns>Returns System.Object.</returns>
    [DispId(13)]
    public object Unwrap()
    {
      return _NamedItem;
    }
    /// <summary>wrap the current instance into an System.IntPtr instance</summary>
    /// <returns>A System.IntPtr typed, unsafe memory pointer instance.</returns>
    [DispId(14)]
    public IntPtr AsPointer()
    {
      return _NamedItem.AsPointer();
    }
    /// <summary>wrap the current instance into an VallaRel.ClrObject instance</summary>
    /// <returns>Returns VallaRel.ClrObject typed object instance.</returns>
    [DispId(15)]
    public ClrObject AsClrObject()
    {
      return _NamedItem.AsClrObject();
    }
    /// <summary>/// <summary>Gets/sets the name of the element.</summary> /// <returns>/// A <see cref="T:System.String" /> that contains the name of the /// element. /// </returns>
    [DispId(0)]
    public string Name { get { return _NamedItem.Name; } set { _NamedItem.Name = value; } }
    /// <summary>/// <summary>/// Gets/sets the documentation of the <see cref="T:System.Web.Services.Description.DocumentableItem" />./// </summary>/// <returns>/// A <see cref="T:System.String" /> that contains documentation text./// </returns>
    [DispId(1)]
    public string Documentation { get { return _NamedItem.Documentation; } set { _NamedItem.Documentation = value; } }
    /// <summary>/// <summary>Gets or sets the documentation element of the <see cref="T:System.Web.Services.Description.DocumentableItem" />.</summary>/// <returns>/// An <see cref="T:System.Xml.XmlElement" /> that contains the documentation element./// </returns>
    [DispId(2)]
    public VallaRel.Xml.XmlElement DocumentationElement { get { return _NamedItem.DocumentationElement; } set { _NamedItem.DocumentationElement = value; } }
    /// <summary>/// <summary>Gets or sets the array of extensible attributes on the element.</summary>/// <returns>/// A array of <see cref="T:System.Xml.XmlAttribute" /> that contains the extensible attributes./// </returns>
    [DispId(3)]
    public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes { get { return _NamedItem.ExtensibleAttributes; } set { _NamedItem.ExtensibleAttributes = value; } }
    /// <summary>/// <summary>Gets or sets the namespaces of the <see cref="T:System.Web.Services.Description.DocumentableItem" />.</summary>/// <returns>/// An <see cref="T:System.Xml.Serialization.XmlSerializerNamespaces" /> that contains the namespaces of the /// <see cref="T:System.Web.Services.Description.DocumentableItem" />.///.// </returns>
    [DispId(4)]
    public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return _NamedItem.Namespaces; } set { _NamedItem.Namespaces = value; } }
    /// <summary>/// <summary>Gets a collection of extensions to the DocumentableItem object.</summary>/// <returns>Returns ServiceDescriptionFormatExtensionCollection.</returns>
    [DispId(5)]
    public ServiceDescriptionFormatExtensionCollection Extensions { get { return (ServiceDescriptionFormatExtensionCollection)_NamedItem.Extensions; } }
    /// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(6)]
    public override string ToString()
    {
      return _NamedItem.ToString();
    }
    /// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>
    [DispId(7)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so equality is decided on framework objects and not on
      // wrapper identity.
      return _NamedItem.Equals(obj.UnwrapObject());
    }
    /// <summary>Determines whether the specified object is the same instance as the current instance.</summary>
    /// <param name="obj">The Object to compare with the current instance.</param>
    /// <returns>true if obj is the same instance; otherwise, false.</returns>
    [DispId(8)]
    public bool Equals(ClrObject obj)
    {
      return _NamedItem.Equals(obj.UnwrapObject());
    }
    /// <summary>/// <summary>Serves as a hash function for a particular type. </summary> /// <returns>/// A hash code for the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(9)]
    public override int GetHashCode()
    {
      // The hash is delegated to the framework object so that it agrees with Equals.
      return _NamedItem.GetHashCode();
    }
    /// <summary>Gets the current instance as a DocumentableItem.</summary>
    /// <returns>A DocumentableItem wrapping the same object.</returns>
    [DispId(10)]
    public DocumentableItem AsDocumentableItem()
    {
      // The result shares the wrapped object, so changes through the DocumentableItem view show
      // here too.
      return _NamedItem.Wrap<DocumentableItem>();
    }

  }

  /// <summary>Class ServiceDescription</summary>
  public class ServiceDescription : IClrObject
  {
    private System.Web.Services.Description.ServiceDescription _ServiceDescription;

    /// <summary>Static cast operator</summary>
    public static implicit operator ServiceDescription(System.Web.Services.Description.ServiceDescription serviceDescription)
    {
      // Both conversion directions map null to null.
      return serviceDescription == null ? null : new ServiceDescription(serviceDescription);
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator System.Web.Services.Description.ServiceDescription(ServiceDescription serviceDescription)
    {
      return serviceDescription == null ? null : serviceDescription._ServiceDescription;
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator ServiceDescription(ClrObject rObject)
    {
      // The unwrapped object must be a framework ServiceDescription, or the cast throws an
      // InvalidCastException.
      return rObject == null ? null
        : new ServiceDescription((System.Web.Services.Description.ServiceDescription)rObject.UnwrapObject());
    }


    /// <summary>Static cast operator</summary>
    public static implicit operator ClrObject(ServiceDescription serviceDescription)
    {
      return serviceDescription == null ? null : serviceDescription._ServiceDescription.AsClrObject();
    }
    /// <summary>Intializes a new instance</summary>
    public ServiceDescription(System.Web.Services.Description.ServiceDescription serviceDescription)
    {
      // The framework object is shared by reference. Writes through this wrapper change it for
      // every other holder.
      _ServiceDescription = serviceDescription;
    }
    /// <summary>Intializes a new instance</summary>
    public ServiceDescription()
    {
      // This creates a new, empty framework ServiceDescription.
      _ServiceDescription = new System.Web.Services.Description.ServiceDescription();
    }
    /// <summary>Intializes a new instance</summary>
    public ServiceDescription(NamedItem nameditem) :  this(nameditem.UnWrap<System.Web.Services.Description.ServiceDescription>())
    {
    }

    /// <summary>get the type of the current instance and return corresponding System.Type runtime object.</summary>
    /// <returns>return corresponding System.Type runtime object.</returns>
    [DispId(25)]
    new public Type GetType()
    {
      // This reports the framework type, because it hides object.GetType.
      return _ServiceDescription.GetType();
    }

    /// <summary>Get the wrapped type in API</summary>
    /// <returns>System.Type object</returns>
    [DispId(26)]
    public Type GetWrappedType()
    {
      // This returns the wrapper class itself.
      return base.GetType();
    }
    /// <summary>wrap current instance in a generic library level method.</summary>
    /// <returns>Returns System.Object.</returns>
    [DispId(27)]
    public object Unwrap()
    {
      return _ServiceDescription;
    }
    /// <summary>wrap the current instance into an System.IntPtr instance</summary>
    /// <returns>A System.IntPtr typed, unsafe memory pointer instance.</returns>
    [DispId(28)]
    public IntPtr AsPointer()
    {
      return _ServiceDescription.AsPointer();
    }
    /// <summary>wrap the current instance into an VallaRel.ClrObject instance</summary>
    /// <returns>Returns VallaRel.ClrObject typed object instance.</returns>
    [DispId(29)]
    public ClrObject AsClrObject()
    {
      return _ServiceDescription.AsClrObject();
    }
    /// <summary>/// <summary>Gets/sets the address of the XML service description.</summary>/// <returns>/// A <see cref="T:System.String" /> that contains the URL of the XML service description.  The format is /// determined by the URL, if it ends in "asmx," the format is /// "http://server_name/samples/MyService.asmx?WSDL." /// </returns>
    [DispId(0)]
    public string RetrievalUrl { get { return _ServiceDescription.RetrievalUrl; } set { _ServiceDescription.RetrievalUrl = value; } }
    /// <summary>/// <summary>Gets a collection of <see cref="T:System.Web.Services.Description.ServiceDescription" />.</summary>/// <returns>Returns ServiceDescriptionCollection.</returns>
    [DispId(1)]
    public ServiceDescriptionCollection ServiceDescriptions { get { return (ServiceDescriptionCollection)_ServiceDescription.ServiceDescriptions; } }
    /// <summary>/// <summary>Gets a collection of extensions to the DocumentableItem object.</summary>/// <returns>Returns ServiceDescriptionFormatExtensionCollection.</returns>
    [DispId(2)]
    public ServiceDescriptionFormatExtensionCollection Extensions { get { return (ServiceDescriptionFormatExtensionCollection)_ServiceDescription.Extensions; } }
    /// <summary>/// <summary>Gets a collection of <see cref="T:System.Web.Services.Description.Import" /> objects.</summary>/// <returns>/// An <see cref="T:System.Web.Services.Description.ImportCollection" /> that contains the collection of /// the <see cref="T:System.Web.Services.Description.ServiceDescription" />  /// imports.../// </returns>
    [DispId(3)]
    public ImportCollection Imports { get { return (ImportCollection)_ServiceDescription.Imports; } }
    /// <summary>/// <summary>Gets or sets a collection of data type definitions for the XML Web service.</summary>/// <returns>/// An <see cref="T:System.Web.Services.Description.Types" /> of type <see cref="T:System.Xml.Schema.XmlSchema" /> as defined by the World Wide Web Consortium (W3C).  /// </returns>
    [DispId(4)]
    public Types Types { get { return (Types)_ServiceDescription.Types; } set { _ServiceDescription.Types = value; } }
    /// <summary>/// <summary>Gets the collection of XML Web service messages that the service processes.</summary>/// <returns>/// A <see cref="T:System.Web.Services.Description.MessageCollection" /> that contains the messages./// </returns>
    [DispId(5)]
    public MessageCollection Messages { get { return (MessageCollection)_ServiceDescription.Messages; } }
    /// <summary>/// <summary>Gets the collection of XML Web service port types that the service defines.</summary>/// <returns>/// A <see cref="T:System.Web.Services.Description.PortTypeCollection" /> that contains the port types./// </returns>
    [DispId(6)]
    public PortTypeCollection PortTypes { get { return (PortTypeCollection)_ServiceDescription.PortTypes; } }
    /// <summary>/// <summary>Gets a collection of XML Web service bindings that the service supports.</summary>/// <returns>/// A <see cref="T:System.Web.Services.Description.BindingCollection" /> that contains the collection of /// bindings./// </returns>
    [DispId(7)]
    public BindingCollection Bindings { get { return (BindingCollection)_ServiceDescription.Bindings; } }
    /// <summary>/// <summary>Gets a collection of XML Web services that the </summary>/// <returns>/// A <see cref="T:System.Web.Services.Description.ServiceCollection" /> that contains the collection of /// services.../// </returns>
    [DispId(8)]
    public ServiceCollection Services { get { return (ServiceCollection)_ServiceDescription.Services; } }
    /// <summary>/// <summary>Gets or sets the target XML schema namespace for an XML Web service.</summary>/// <returns>/// A <see cref="T:System.String" /> that contains the URI of the target namespace of the XML Web service./// </returns>
    [DispId(9)]
    public string TargetNamespace { get { return _ServiceDescription.TargetNamespace; } set { _ServiceDescription.TargetNamespace = value; } }
    /// <summary>/// <summary>Gets a collection of validation warnings encountered when connecting to an XML Web service.</summary>/// <returns>/// A <see cref="T:System.Collections.Specialized.StringCollection" /> that contains any warnings while /// connecting to an XML Web service./// </returns>
    [DispId(10)]
    public VallaRel.Collections.Specialized.StringCollection ValidationWarnings { get { return (VallaRel.Collections.Specialized.StringCollection)_ServiceDescription.ValidationWarnings; } }
    /// <summary>/// <summary>Gets/sets the name of the element.</summary> /// <returns>/// A <see cref="T:System.String" /> that contains the name of the /// element. /// </returns>
    [DispId(11)]
    public string Name { get { return _ServiceDescription.Name; } set { _ServiceDescription.Name = value; } }
    /// <summary>/// <summary>/// Gets/sets the documentation of the <see cref="T:System.Web.Services.Description.DocumentableItem" />./// </summary>/// <returns>/// A <see cref="T:System.String" /> that contains documentation text./// </returns>
    [DispId(12)]
    public string Documentation { get { return _ServiceDescription.Documentation; } set { _ServiceDescription.Documentation = value; } }
    /// <summary>/// <summary>Gets or sets the documentation element of the <see cref="T:System.Web.Services.Description.DocumentableItem" />.</summary>/// <returns>/// An <see cref="T:System.Xml.XmlElement" /> that contains the documentation element./// </returns>
    [DispId(13)]
    public VallaRel.Xml.XmlElement DocumentationElement { get { return _ServiceDescription.DocumentationElement; } set { _ServiceDescription.DocumentationElement = value; } }
    /// <summary>/// <summary>Gets or sets the array of extensible attributes on the element.</summary>/// <returns>/// A array of <see cref="T:System.Xml.XmlAttribute" /> that contains the extensible attributes./// </returns>
    [DispId(14)]
    public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes { get { return _ServiceDescription.ExtensibleAttributes; } set { _ServiceDescription.ExtensibleAttributes = value; } }
    /// <summary>/// <summary>Gets or sets the namespaces of the <see cref="T:System.Web.Services.Description.DocumentableItem" />.</summary>/// <returns>/// An <see cref="T:System.Xml.Serialization.XmlSerializerNamespaces" /> that contains the namespaces of the /// <see cref="T:System.Web.Services.Description.DocumentableItem" />.///.// </returns>
    [DispId(15)]
    public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return _ServiceDescription.Namespaces; } set { _ServiceDescription.Namespaces = value; } }
    /// <summary>/// <summary>Writes the XML Web service description to a file.</summary>/// <param name="fileName">The name of a file including the complete directory path in which method attempts to save your XML Web service description.</param>
    [DispId(16)]
    public void Write(string fileName)
    {
      // The call forwards to the framework Write for a file name, which writes to that path.
      _ServiceDescription.Write(fileName);
    }
    /// <summary>/// <summary>Writes the XML Web service description to a <see cref="T:System.IO.TextWriter" />.</summary>/// <param name="writer">The <see cref="T:System.IO.TextWriter" /> used to write the XML Web service description.</param>
    [DispId(17)]
    public void Write(VallaRel.IO.TextWriter writer)
    {
      // The writer converts to the framework TextWriter before the call. It is not closed here, so
      // its owner stays responsible for it.
      _ServiceDescription.Write(writer);
    }
    /// <summary>/// <summary>Writes the XML Web service description to a <see cref="T:System.IO.Stream" />.</summary>/// <param name="stream">The <see cref="T:System.IO.Stream" /> used to write the XML Web service description.</param>
    [DispId(18)]
    public void Write(VallaRel.IO.Stream stream)
    {
      // The stream is not closed here, so the caller that supplied it must still dispose it.
      _ServiceDescription.Write(stream);
    }
    /// <summary>/// <summary>Writes the XML Web service description to a <see cref="T:System.Xml.XmlWriter" />.</summary>/// <param name="writer">The <see cref="T:System.Xml.XmlWriter" /> used to write the XML Web service description.</param>
    [DispId(19)]
    public void Write(VallaRel.Xml.XmlWriter writer)
    {
      _ServiceDescription.Write(writer);
    }
    /// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(20)]
    public override string ToString()
    {
      return _ServiceDescription.ToString();
    }
    /// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>
    [DispId(21)]
    public override bool Equals(object obj)
    {
      // Both sides compare as framework objects, because the argument is unwrapped first.
      return _ServiceDescription.Equals(obj.UnwrapObject());
    }
    /// <summary>Determines whether the specified object is the same instance as the current instance.</summary>
    /// <param name="obj">The Object to compare with the current instance.</param>
    /// <returns>true if obj is the same instance; otherwise, false.</returns>
    [DispId(22)]
    public bool Equals(ClrObject obj)
    {
      return _ServiceDescription.Equals(obj.UnwrapObject());
    }
    /// <summary>/// <summary>Serves as a hash function for a particular type. </summary> /// <returns>/// A hash code for the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(23)]
    public override int GetHashCode()
    {
      // The hash is delegated to the framework object so that it agrees with Equals.
      return _ServiceDescription.GetHashCode();
    }
    /// <summary>/// <summary>/// Converts the to a <see cref="T:System.Web.Services.Description.NamedItem" />./// </summary>/// <returns>/// A <see cref="T:System.Web.Services.Description.NamedItem" /> that represents the specified /// <see cref="T:System.Web.Services.Description.ServiceDescription" />.../// </returns>
    [DispId(24)]
    public NamedItem AsNamedItem()
    {
      // The NamedItem view shares this framework object.
      return _ServiceDescription.Wrap<NamedItem>();
    }

  }

  /// <summary>Class ServiceDescriptionFormatExtensionCollection</summary>
  public class ServiceDescriptionFormatExtensionCollection : IClrObject
  {
    private System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection _ServiceDescriptionFormatExtensionCollection;

    /// <summary>Static cast operator</summary>
    public static implicit operator ServiceDescriptionFormatExtensionCollection(System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection serviceDescriptionFormatExtensionCollection)
    {
      // Both conversion directions map null to null.
      return serviceDescriptionFormatExtensionCollection == null ? null : new ServiceDescriptionFormatExtensionCollection(serviceDescriptionFormatExtensionCollection);
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection(ServiceDescriptionFormatExtensionCollection serviceDescriptionFormatExtensionCollection)
    {
      return serviceDescriptionFormatExtensionCollection == null ? null : serviceDescriptionFormatExtensionCollection._ServiceDescriptionFormatExtensionCollection;
    }

    /// <summary>Static cast operator</summary>
    public static implicit operator ServiceDescriptionFormatExtensionCollection(ClrObject rObject)
    {
      // The unwrapped object must be a framework ServiceDescriptionFormatExtensionCollection, or
      // the cast throws an InvalidCastException.
      return rObject == null ? null
        : new ServiceDescriptionFormatExtensionCollection((System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection)rObject.UnwrapObject());
    }


    /// <summary>Static cast operator</summary>
    public static implicit operator ClrObject(ServiceDescriptionFormatExtensionCollection serviceDescriptionFormatExtensionCollection)
    {
      return serviceDescriptionFormatExtensionCollection == null ? null : serviceDescriptionFormatExtensionCollection._ServiceDescriptionFormatExtensionCollection.AsClrObject();
    }
    /// <summary>Intializes a new instance</summary>
    public ServiceDescriptionFormatExtensionCollection(System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection serviceDescriptionFormatExtensionCollection)
    {
      // The collection is shared by reference, so adding or removing items through this wrapper
      // changes the collection its owner sees.
      _ServiceDescriptionFormatExtensionCollection = serviceDescriptionFormatExtensionCollection;
    }
    /// <summary>Intializes a new instance</summary>
    public ServiceDescriptionFormatExtensionCollection(object parent)
    {
      // A new, empty framework collection is created with the given parent. A parent that arrives
      // as a wrapper reaches the framework unchanged through this overload; the ClrObject overload
      // below unwraps it first.
      _ServiceDescriptionFormatExtensionCollection = new System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection(parent);
    }
    /// <summary>Intializes a new instance</summary>
    public ServiceDescriptionFormatExtensionCollection(ClrObject parent)
    {
      // The parent is unwrapped so that the framework collection records the real framework object
      // as its parent, not the ClrObject around it.
      _ServiceDescriptionFormatExtensionCollection = new System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection(parent.UnwrapObject());
    }
    /// <summary>Intializes a new instance</summary>
    public ServiceDescriptionFormatExtensionCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) :  this(servicedescriptionbasecollection.UnWrap<System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection>())
    {
    }

    /// <summary>Gets/sets the T:System.Object at the given index.</summary>
    /// <param name="index">The index to get or set.</param>
    /// <returns>T:System.Object at the given index.</returns>
    [DispId(0)]
    new public object this[int index]
    { get { return _ServiceDescriptionFormatExtensionCollection[index]; } set { _ServiceDescriptionFormatExtensionCollection[index] = value; } }

    /// <summary>Gets or sets the number of elements that the collection can contain.</summary>
    /// <returns>The number of elements that the collection can contain.</returns>
    [DispId(1)]
    new public int Capacity
    {
      get{
        // The framework collection builds on CollectionBase, so Capacity is the capacity of its
        // inner list.
        return _ServiceDescriptionFormatExtensionCollection.Capacity;
      }
      set{
        // Setting a capacity below Count throws an ArgumentOutOfRangeException from the inner
        // list.
        _ServiceDescriptionFormatExtensionCollection.Capacity = value;
      }
    }
    /// <summary>Gets the number of elements contained in System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection.</summary>
    /// <returns>The number of elements contained in System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection.</returns>
    [DispId(2)]
    new public int Count
    {
      get{
        // Count is the number of stored extensions, not the capacity. It is 0 for an empty
        // collection.
        return _ServiceDescriptionFormatExtensionCollection.Count;
      }
    }

    /// <summary>/// <summary>Adds an extensibility element to the collection.</summary>/// <returns>/// The 0-based index of the added element.../// </returns>/// <param name="extension">The format extensibility element that you want to add to the collection.</param>/// <summary>/// <summary>Adds an extensibility element to the collection.</summary>/// <returns>/// The 0-based index of the added element./// </returns>/// <param name="extension">The format extensibility element that you want to add to the collection.</param>
    [DispId(3)]
    public int Add(object extension)
    {
      // The extension is unwrapped before it is stored, so the collection holds framework objects.
      // Searches later match the same framework object even when it arrives inside a wrapper.
      return _ServiceDescriptionFormatExtensionCollection.Add(@extension.UnwrapObject());
    }

    /// <summary>/// <summary>Adds an extensibility element to the collection.</summary>/// <returns>/// The 0-based index of the added element.../// </returns>/// <param name="extension">The format extensibility element that you want to add to the collection.</param>/// <summary>/// <summary>Adds an extensibility element to the collection.</summary>/// <returns>/// The 0-based index of the added element./// </returns>/// <param name="extension">The format extensibility element that you want to add to the collection.</param>
    [DispId(4)]
    public int Add(ClrObject extension)
    {
      // The ClrObject overload exists so that late-bound callers passing a ClrObject also store
      // the unwrapped object.
      return _ServiceDescriptionFormatExtensionCollection.Add(@extension.UnwrapObject());
    }

    /// <summary>/// <summary>Inserts an extensibility element into the collection.</summary>/// <param name="index">The 0-based index at which to insert the format extensibility element.</param>/// <param name="extension">The object that you want to insert.</param>/// <summary>/// <summary>Inserts an extensibility element into the collection.</summary>/// <param name="index">The 0-based index at which to insert the format extensibility element./// </param>/// <param name="extension">The object that you want to insert.</param>
    [DispId(5)]
    public void Insert(int index, object extension)
    {
      // The index is zero-based, and index equal to Count appends at the end. Indexes outside
      // 0..Count throw an ArgumentOutOfRangeException.
      _ServiceDescriptionFormatExtensionCollection.Insert(index, @extension.UnwrapObject());
    }

    /// <summary>/// <summary>Inserts an extensibility element into the collection.</summary>/// <param name="index">The 0-based index at which to insert the format extensibility element.</param>/// <param name="extension">The object that you want to insert.</param>/// <summary>/// <summary>Inserts an extensibility element into the collection.</summary>/// <param name="index">The 0-based index at which to insert the format extensibility element./// </param>/// <param name="extension">The object that you want to insert.</param>
    [DispId(6)]
    public void Insert(int index, ClrObject extension)
    {
      _ServiceDescriptionFormatExtensionCollection.Insert(index, @extension.UnwrapObject());
    }

    /// <summary>/// <summary>Searches for an extensibility element and, if found, returns its index.</summary>/// <returns>/// The 0-based index of the format extensibility element, if found; otherwise, -1./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>/// <summary>/// <summary>Searches for an extensibility element and, if found, returns its index.</summary>/// <returns>/// The 0-based index of the format extensibility element, if found; otherwise, -1./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>
    [DispId(7)]
    public int IndexOf(object extension)
    {
      // The argument is unwrapped so that it matches what Add stored. The result is -1 when the
      // item is absent.
      return _ServiceDescriptionFormatExtensionCollection.IndexOf(@extension.UnwrapObject());
    }

    /// <summary>/// <summary>Searches for an extensibility element and, if found, returns its index.</summary>/// <returns>/// The 0-based index of the format extensibility element, if found; otherwise, -1./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>/// <summary>/// <summary>Searches for an extensibility element and, if found, returns its index.</summary>/// <returns>/// The 0-based index of the format extensibility element, if found; otherwise, -1./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>
    [DispId(8)]
    public int IndexOf(ClrObject extension)
    {
      return _ServiceDescriptionFormatExtensionCollection.IndexOf(@extension.UnwrapObject());
    }

    /// <summary>/// <summary>Determines whether an extensibility element is in the collection.</summary>/// <returns>/// true if the format extensibility element is already in the collection; otherwise, false./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>/// <summary>/// <summary>Determines whether an extensibility element is in the collection.</summary>/// <returns>/// true if the format extensibility element is already in the collection; otherwise, false./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>
    [DispId(9)]
    public bool Contains(object extension)
    {
      // The argument is unwrapped before the membership test, so a wrapper of a stored extension
      // is found.
      return _ServiceDescriptionFormatExtensionCollection.Contains(@extension.UnwrapObject());
    }

    /// <summary>/// <summary>Determines whether an extensibility element is in the collection.</summary>/// <returns>/// true if the format extensibility element is already in the collection; otherwise, false./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>/// <summary>/// <summary>Determines whether an extensibility element is in the collection.</summary>/// <returns>/// true if the format extensibility element is already in the collection; otherwise, false./// </returns>/// <param name="extension">The format extensibility element for which to search.</param>
    [DispId(10)]
    public bool Contains(ClrObject extension)
    {
      return _ServiceDescriptionFormatExtensionCollection.Contains(@extension.UnwrapObject());
    }

    /// <summary>/// <summary>Removes an existing extensibility element.</summary>/// <param name="extension">The format extensibility element to remove.</param>/// <summary>/// <summary>Removes an existing extensibility element.</summary>/// <param name="extension">The format extensibility element to remove.</param>
    [DispId(11)]
    public void Remove(object extension)
    {
      // The argument is unwrapped so that it matches the stored framework object.
      _ServiceDescriptionFormatExtensionCollection.Remove(@extension.UnwrapObject());
    }

    /// <summary>/// <summary>Removes an existing extensibility element.</summary>/// <param name="extension">The format extensibility element to remove.</param>/// <summary>/// <summary>Removes an existing extensibility element.</summary>/// <param name="extension">The format extensibility element to remove.</param>
    [DispId(12)]
    public void Remove(ClrObject extension)
    {
      _ServiceDescriptionFormatExtensionCollection.Remove(@extension.UnwrapObject());
    }
    /// <summary>/// <summary>Copies the specified array to a specified location in the collection.</summary>/// <param name="array">The array to copy.</param>/// <param name="index">The index position at which the copying begins.</param>
    [DispId(13)]
    new public void CopyTo(ObjectArray array, int index)
    {
      // The ObjectArray converts to the array that the framework CopyTo writes into, starting at
      // index.
      _ServiceDescriptionFormatExtensionCollection.CopyTo(array, index);
    }
    /// <summary>/// <summary>Finds an extensibility element by its type.</summary>/// <returns>/// The format extensibility element that has the specified type; otherwise, a null reference (Nothing)./// </returns>/// <param name="type">The <see cref="P:System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection.Item(System.Int32)" /> of the format extensibility element to find.</param>
    [DispId(14)]
    public object Find(Type type)
    {
      // This returns the raw framework extension, or null when none has the given type.
      return _ServiceDescriptionFormatExtensionCollection.Find(type);
    }

    /// <summary>/// <summary>Finds an extensibility element by its type.</summary>/// <returns>/// The format extensibility element that has the specified type; otherwise, a null reference (Nothing)./// </returns>/// <param name="type">The <see cref="P:System.Web.Services.Description.ServiceDescriptionFormatExtensionCollection.Item(System.Int32)" /> of the format extensibility element to find.</param>
    [DispId(15)]
    public ClrObject Find_(Type type)
    {
      // C# cannot overload on return type alone, so the ClrObject-returning form needs the
      // separate name Find_.
      return _ServiceDescriptionFormatExtensionCollection.Find(type).AsClrObject();
    }
    /// <summary>Search for extensions of a specified type in the ServiceDescriptionFormatExtensionCollection.</summary>
    /// <param name="type">The type of the extension to fiind.</param>
    /// <returns>An ObjectArray of matching extensions of the specified type, if the specified type exists in the collection; otherwise a null reference (Nothing in Visual Basic) .</returns>
    [DispId(16)]
    public ObjectArray FindAll(Type type)
    {
      // The framework result is an object array, converted here to ObjectArray.
      return _ServiceDescriptionFormatExtensionCollection.FindAll(type);
    }
    /// <summary>Finds an extensibility element by the name and namespace of its XML element.</summary>
    /// <param name="name">The name of the XML element that specifies the extensibility element to find.</param>
    /// <param name="ns">The namespace of the XML element that specifies the extensibility element to find.</param>
    /// <returns> The extensibility element that has the specified <paramref name="name" /> and <paramref name="ns" /> ; otherwise, a null reference (Nothing in Visual Basic).</returns>
    [DispId(17)]
    public VallaRel.Xml.XmlElement Find(string name, string ns)
    {
      // This looks up an extension stored as an XmlElement whose name and namespace both match,
      // and returns null when none does.
      return _ServiceDescriptionFormatExtensionCollection.Find(name, ns);
    }
    /// <summary>Finds extensibility elements with the specified name and namespace of the corresponding XML element.</summary>
    /// <param name="name">The name of the XML element that specifies the extensibility element to find.</param>
    /// <param name="ns">The namespace of the XML element that specifies the extensibility element to find.</param>
    /// <returns>An XmlElementArray that contains the extensibility elements with name <paramref name="name" /> and namespace <paramref name="ns" />; otherwise, an empty array.</returns>
    [DispId(18)]
    public VallaRel.Xml.XmlElementArray FindAll(string name, string ns)
    {
      // Several elements can share one name and namespace, so this returns every match in an
      // XmlElementArray.
      return _ServiceDescriptionFormatExtensionCollection.FindAll(name, ns);
    }
    /// <summary>Determines whether the specified element is handled.</summary>
    /// <returns>true if the element is handled; otherwise, false.</returns>
    /// <param name="item">The element whose handling status you want to determine.</param>
    [DispId(19)]
    public bool IsHandled(object item)
    {
      // The item is unwrapped so that the framework can look it up by the object it stores.
      return _ServiceDescriptionFormatExtensionCollection.IsHandled(item.UnwrapObject());
    }

    /// <summary>Determines whether the specified element is handled.</summary>
    /// <returns>true if the element is handled; otherwise, false.</returns>
    /// <param name="item">The element whose handling status you want to determine.</param>
    [DispId(20)]
    public bool IsHandled(ClrObject item)
    {
      return _ServiceDescriptionFormatExtensionCollection.IsHandled(item.UnwrapObject());
    }

    /// <summary>Determines whether the specified element is required.</summary>
    /// <returns>true if the element is required; otherwise, false.</returns>
    /// <param name="item">The element whose required status you want to determine.</param>
    [DispId(21)]
    public bool IsRequired(object item)
    {
      // The item is unwrapped first, because the framework looks it up by its own stored object.
      return _ServiceDescriptionFormatExtensionCollection.IsRequired(item.UnwrapObject());
    }

    /// <summary>Determines whether the specified element is required.</summary>
    /// <returns>true if the element is required; otherwise, false.</returns>
    /// <param name="item">The element whose required status you want to determine.</param>
    [DispId(22)]
    public bool IsRequired(ClrObject item)
    {
      return _ServiceDescriptionFormatExtensionCollection.IsRequired(item.UnwrapObject());
    }
    /// <summary>Removes all elements from the collection.</summary>
    [DispId(23)]
    new public void Clear()
    {
      // The items are removed, but the same framework collection stays in place. Holders of the
      // collection see it empty.
      _ServiceDescriptionFormatExtensionCollection.Clear();
    }
    /// <summary>Removes the element at the specified index of the collection.</summary>
    /// <param name="index">The zero-based index of the element to remove.</param>
    [DispId(24)]
    new public void RemoveAt(int index)
    {
      // The index is zero-based and must be below Count.
      _ServiceDescriptionFormatExtensionCollection.RemoveAt(index);
    }
    /// <summary>/// <summary>Returns an enumerator that can iterate through the inner list.</summary>/// <returns>/// An <see cref="T:System.Collections.IEnumerator" /> object for the inner list./// </returns>
    [DispId(25)]
    new public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      // The enumerator is wrapped so that late-bound callers can step through it. It walks the
      // live collection, so changing the collection during a walk invalidates it.
      return _ServiceDescriptionFormatExtensionCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
    }
    /// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Returns a string that represents the current object.</summary> /// <returns>/// A string that represents the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(26)]
    public override string ToString()
    {
      return _ServiceDescriptionFormatExtensionCollection.ToString();
    }
    /// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>/// <summary>/// <summary>Determines whether the specified object is equal to the current object.</summary> /// <returns>/// true if the specified object  is equal to the current object; otherwise, false. /// </returns> /// <param name="obj">The object to compare with the current object. </param> /// <filterpriority>2</filterpriority>
    [DispId(27)]
    public override bool Equals(object obj)
    {
      // Both sides compare as framework objects, because the argument is unwrapped first.
      return _ServiceDescriptionFormatExtensionCollection.Equals(obj.UnwrapObject());
    }
    /// <summary>Determines whether the specified object is the same instance as the current instance.</summary>
    /// <param name="obj">The Object to compare with the current instance.</param>
    /// <returns>true if obj is the same instance; otherwise, false.</returns>
    [DispId(28)]
    public bool Equals(ClrObject obj)
    {
      return _ServiceDescriptionFormatExtensionCollection.Equals(obj.UnwrapObject());
    }
    /// <summary>/// <summary>Serves as a hash function for a particular type. </summary> /// <returns>/// A hash code for the current object. /// </returns> /// <filterpriority>2</filterpriority>
    [DispId(29)]
    public override int GetHashCode()
    {
      // The hash is delegated to the framework object so that it agrees with Equals.
      return _ServiceDescriptionFormatExtensionCollection.GetHashCode();
    }
    /// <summary>Gets the collection as a ServiceDescriptionBaseCollection.</summary>
    /// <returns>A ServiceDescriptionBaseCollection wrapping the same collection.</returns>
    [DispId(30)]
    public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
    {
      // Every view below wraps the same framework collection, so edits through any view show here.
      return _ServiceDescriptionFormatExtensionCollection.Wrap<ServiceDescriptionBaseCollection>();
    }
    /// <summary>Gets the contents of the collection as an IList interface.</summary>
    /// <returns>An IList type.</returns>
    [DispId(31)]
    new public VallaRel.Collections.IList AsIList()
    {
      return _ServiceDescriptionFormatExtensionCollection.Wrap<VallaRel.Collections.IList>();
    }
    /// <summary>   Gets the contents of the collection as an ICollection interface. </summary>
    /// <returns>   An ICollection type. </returns>
    [DispId(32)]
    new public VallaRel.Collections.ICollection AsICollection()
    {
      return _ServiceDescriptionFormatExtensionCollection.Wrap<VallaRel.Collections.ICollection>();
    }
    /// <summary>Gets the contents of the collection as an IEnumerable interface.</summary>
    /// <returns>An IEnumerable type.</returns>
    [DispId(33)]
    new public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return _ServiceDescriptionFormatExtensionCollection.Wrap<VallaRel.Collections.IEnumerable>();
    }

    /// <summary>get the type of the current instance and return corresponding System.Type runtime object.</summary>
    /// <returns>return corresponding System.Type runtime object.</returns>
    [DispId(34)]
    new public Type GetType()
    {
      // This reports the framework collection type, because it hides object.GetType.
      return _ServiceDescriptionFormatExtensionCollection.GetType();
    }

    /// <summary>Get the wrapped type in API</summary>
    /// <returns>System.Type object</returns>
    [DispId(35)]
    public Type GetWrappedType()
    {
      // This returns the wrapper class itself.
      return base.GetType();
    }
    /// <summary>wrap current instance in a generic library level method.</summary>
    /// <returns>Returns System.Object.</returns>
    [DispId(36)]
    public object Unwrap()
    {
      // This returns the live framework collection that this wrapper edits.
      return _ServiceDescriptionFormatExtensionCollection;
    }
    /// <summary>wrap the current instance into an System.IntPtr instance</summary>
    /// <returns>A System.IntPtr typed, unsafe memory pointer instance.</returns>
    [DispId(37)]
    public IntPtr AsPointer()
    {
      return _ServiceDescriptionFormatExtensionCollection.AsPointer();
    }
    /// <summary>wrap the current instance into an VallaRel.ClrObject instance</summary>
    /// <returns>Returns VallaRel.ClrObject typed object instance.</returns>
    [DispId(38)]
    public ClrObject AsClrObject()
    {
      return _ServiceDescriptionFormatExtensionCollection.AsClrObject();
    }

  }
}
