/*
 * Wraps a System.Web.Services.Description.InputBinding, the binding details for an operation's
 * input message in a WSDL document, in an IClrObject class whose members carry COM dispatch IDs.
 * Every property and method forwards to the one library object held in _InputBinding. Library
 * results are cast into this library's wrapper types, and wrapper arguments are cast back into
 * library types. Implicit operators convert between the wrapper, the library object and ClrObject,
 * mapping null to null each way. The MessageBinding constructor and AsMessageBinding move between
 * this view and the base-class wrapper.
 */
using System;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Web.Services.Description {
  public class InputBinding : IClrObject {
    /// <summary>
    /// The single wrapped object that all members read or write. The wrapping constructor stores it
    /// without a null check, so a null here only fails at the first member access.
    /// </summary>
    private System.Web.Services.Description.InputBinding _InputBinding;

    public InputBinding (System.Web.Services.Description.InputBinding inputBinding)
    {
      _InputBinding = inputBinding;
    }

    public InputBinding ()
    {
      // Builds a fresh, empty library object, which only this wrapper references until Unwrap or a
      // conversion hands it out.
      _InputBinding = new System.Web.Services.Description.InputBinding();
    }

    /// <summary>
    /// ClrUtils.UnWrap pulls the library object out of the MessageBinding wrapper as an
    /// InputBinding, and the wrapping constructor stores it.
    /// </summary>
    public InputBinding (MessageBinding messagebinding) : this(ClrUtils.UnWrap<System.Web.Services.Description.InputBinding>(messagebinding))
    {
    }

    /// <summary>
    /// Each conversion creates a new wrapper, so two conversions of one object give distinct
    /// wrappers. == compares those references, while Equals below compares the wrapped objects.
    /// </summary>
    public static implicit operator InputBinding (System.Web.Services.Description.InputBinding inputBinding)
    {
      if (inputBinding != null)
        return new InputBinding(inputBinding);
      else
        return null;
    }

    public static implicit operator System.Web.Services.Description.InputBinding (InputBinding inputBinding)
    {
      if (inputBinding != null)
        return inputBinding._InputBinding;
      else
        return null;
    }

    public static implicit operator InputBinding (ClrObject rObject)
    {
      // The explicit cast after ClrUtils.UnwrapObject throws InvalidCastException if the ClrObject
      // holds anything other than a library InputBinding.
      if (rObject != null)
        return new InputBinding((System.Web.Services.Description.InputBinding) ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject (InputBinding inputBinding)
    {
      if (inputBinding != null)
        return ClrUtils.AsClrObject(inputBinding._InputBinding);
      else
        return null;
    }

    /// <summary>
    /// DispId values are the IDispatch identifiers late-bound COM callers use, so renumbering a
    /// member changes what existing callers invoke.
    /// </summary>
    [System.Runtime.InteropServices.DispId (0)]
    public ServiceDescriptionFormatExtensionCollection Extensions {
      get {
	// The upcast only selects the inherited DocumentableItem member. The outer cast relies on a
	// conversion defined on the wrapper collection type.
	return (ServiceDescriptionFormatExtensionCollection) ((System.Web.Services.Description.DocumentableItem) _InputBinding).Extensions;
      }
    }

    [System.Runtime.InteropServices.DispId (1)]
    public OperationBinding OperationBinding {
      get {
	return (OperationBinding) ((System.Web.Services.Description.MessageBinding) _InputBinding).OperationBinding;
      }
    }

    [System.Runtime.InteropServices.DispId (2)]
    public string Name {
      get {
	return ((System.Web.Services.Description.NamedItem) _InputBinding).Name;
      }
      set {
	((System.Web.Services.Description.NamedItem) _InputBinding).Name = value;
      }
    }

    [System.Runtime.InteropServices.DispId (3)]
    public string Documentation {
      get {
	return ((System.Web.Services.Description.DocumentableItem) _InputBinding).Documentation;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _InputBinding).Documentation = value;
      }
    }
    [System.Runtime.InteropServices.DispId (4)]
    public XmlElement DocumentationElement {
      get {
	return (XmlElement) ((System.Web.Services.Description.DocumentableItem) _InputBinding).DocumentationElement;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _InputBinding).DocumentationElement = (System.Xml.XmlElement) value;
      }
    }
    [System.Runtime.InteropServices.DispId (5)]
    public XmlAttributeArray ExtensibleAttributes {
      get {
	return (XmlAttributeArray) ((System.Web.Services.Description.DocumentableItem) _InputBinding).ExtensibleAttributes;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _InputBinding).ExtensibleAttributes = (System.Xml.XmlAttribute[]) value;
      }
    }
    [System.Runtime.InteropServices.DispId (6)]
    public XmlSerializerNamespaces Namespaces {
      get {
	return (XmlSerializerNamespaces) ((System.Web.Services.Description.DocumentableItem) _InputBinding).Namespaces;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _InputBinding).Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces) value;
      }
    }
    [System.Runtime.InteropServices.DispId (7)]
    public override string ToString ()
    {
      return _InputBinding.ToString();
    }

    [System.Runtime.InteropServices.DispId (8)]
    public override bool Equals (object obj)
    {
      // obj is unwrapped first, so the result is the library's Equals on the two library objects.
      // GetHashCode delegates the same way, so wrappers of one object hash alike.
      return _InputBinding.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId (9)]
    public bool Equals (ClrObject obj)
    {
      return _InputBinding.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId (10)]
    public override int GetHashCode ()
    {
      return _InputBinding.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId (11)]
    public MessageBinding AsMessageBinding ()
    {
      return ClrUtils.Wrap<MessageBinding>(_InputBinding);
    }

    [System.Runtime.InteropServices.DispId (12)]
    public VallaRel.Type GetType ()
    {
      // Hides object.GetType and reports the wrapped library object's runtime type, converted to
      // VallaRel.Type.
      return (System.Type) _InputBinding.GetType();
    }

    [System.Runtime.InteropServices.DispId (13)]
    public System.Type GetWrappedType ()
    {
      // base.GetType() is object.GetType on this wrapper, so it returns the wrapper class's own
      // type, not the wrapped one.
      return (System.Type) base.GetType();
    }

    [System.Runtime.InteropServices.DispId (14)]
    public object Unwrap ()
    {
      // Hands out the held object itself, so changes made through it show up in this wrapper's
      // properties.
      return _InputBinding;
    }

    [System.Runtime.InteropServices.DispId (15)]
    public IntPtr AsPointer ()
    {
      return ClrUtils.AsPointer(_InputBinding);
    }

    [System.Runtime.InteropServices.DispId (16)]
    public ClrObject AsClrObject ()
    {
      return ClrUtils.AsClrObject(_InputBinding);
    }
  }
}
