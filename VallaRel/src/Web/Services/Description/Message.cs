/*
 * Wraps a System.Web.Services.Description.Message, a named WSDL message built from parts, in an
 * IClrObject class exposed to COM through dispatch IDs. All members forward to the one library
 * object in _Message. Casts turn library results into wrapper types such as ServiceDescription,
 * MessagePartCollection and MessagePart, and turn wrapper arguments back into library types.
 * Implicit operators convert between this wrapper, the library Message and ClrObject, keeping null
 * as null. The NamedItem constructor and AsNamedItem switch between this view and the base-class
 * wrapper.
 */
using System;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Web.Services.Description {
  public class Message : IClrObject {
    /// <summary>
    /// The wrapped message. The wrapping constructor does no null check, so a null stored here
    /// fails only when a member first touches it.
    /// </summary>
    private System.Web.Services.Description.Message _Message;

    public Message (System.Web.Services.Description.Message message)
    {
      _Message = message;
    }

    public Message ()
    {
      // Starts from a new, empty library Message with no parts.
      _Message = new System.Web.Services.Description.Message();
    }

    /// <summary>
    /// ClrUtils.UnWrap extracts the library object from the NamedItem wrapper as a Message before
    /// it is stored.
    /// </summary>
    public Message (NamedItem nameditem) : this(ClrUtils.UnWrap<System.Web.Services.Description.Message>(nameditem))
    {
    }

    /// <summary>
    /// A new wrapper is made on every conversion, so wrapper identity says nothing about whether
    /// two wrappers share a message.
    /// </summary>
    public static implicit operator Message (System.Web.Services.Description.Message message)
    {
      if (message != null)
        return new Message(message);
      else
        return null;
    }

    public static implicit operator System.Web.Services.Description.Message (Message message)
    {
      if (message != null)
        return message._Message;
      else
        return null;
    }

    public static implicit operator Message (ClrObject rObject)
    {
      // If the ClrObject holds something other than a library Message, the explicit cast throws
      // InvalidCastException.
      if (rObject != null)
        return new Message((System.Web.Services.Description.Message) ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject (Message message)
    {
      if (message != null)
        return ClrUtils.AsClrObject(message._Message);
      else
        return null;
    }

    [System.Runtime.InteropServices.DispId (0)]
    public ServiceDescriptionFormatExtensionCollection Extensions {
      get {
	return (ServiceDescriptionFormatExtensionCollection) ((System.Web.Services.Description.DocumentableItem) _Message).Extensions;
      }
    }

    [System.Runtime.InteropServices.DispId (1)]
    public ServiceDescription ServiceDescription {
      get {
	// The cast relies on a conversion defined on the ServiceDescription wrapper type.
	return (ServiceDescription) _Message.ServiceDescription;
      }
    }

    [System.Runtime.InteropServices.DispId (2)]
    public MessagePartCollection Parts {
      get {
	// MessagePartCollection's implicit operator wraps the library collection itself rather than
	// copying it. Add or Remove on the result therefore changes this message's parts.
	return (MessagePartCollection) _Message.Parts;
      }
    }

    [System.Runtime.InteropServices.DispId (3)]
    public string Name {
      get {
	return ((System.Web.Services.Description.NamedItem) _Message).Name;
      }
      set {
	((System.Web.Services.Description.NamedItem) _Message).Name = value;
      }
    }

    [System.Runtime.InteropServices.DispId (4)]
    public string Documentation {
      get {
	return ((System.Web.Services.Description.DocumentableItem) _Message).Documentation;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _Message).Documentation = value;
      }
    }
    [System.Runtime.InteropServices.DispId (5)]
    public XmlElement DocumentationElement {
      get {
	return (XmlElement) ((System.Web.Services.Description.DocumentableItem) _Message).DocumentationElement;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _Message).DocumentationElement = (System.Xml.XmlElement) value;
      }
    }
    [System.Runtime.InteropServices.DispId (6)]
    public XmlAttributeArray ExtensibleAttributes {
      get {
	return (XmlAttributeArray) ((System.Web.Services.Description.DocumentableItem) _Message).ExtensibleAttributes;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _Message).ExtensibleAttributes = (System.Xml.XmlAttribute[]) value;
      }
    }
    [System.Runtime.InteropServices.DispId (7)]
    public XmlSerializerNamespaces Namespaces {
      get {
	return (XmlSerializerNamespaces) ((System.Web.Services.Description.DocumentableItem) _Message).Namespaces;
      }
      set {
	((System.Web.Services.Description.DocumentableItem) _Message).Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces) value;
      }
    }
    [System.Runtime.InteropServices.DispId (8)]
    public MessagePartArray FindPartsByName (StringArray partNames)
    {
      // partNames is cast to string[] for the library call, and the returned MessagePart[] is cast
      // back to the wrapper array type. The lookup itself happens in the library.
      return (MessagePartArray) _Message.FindPartsByName((string[]) partNames);
    }

    [System.Runtime.InteropServices.DispId (9)]
    public MessagePart FindPartByName (string partName)
    {
      // Delegates the name lookup to the library and casts the returned part to the wrapper type.
      return (MessagePart) _Message.FindPartByName(partName);
    }

    [System.Runtime.InteropServices.DispId (10)]
    public override string ToString ()
    {
      return _Message.ToString();
    }

    [System.Runtime.InteropServices.DispId (11)]
    public override bool Equals (object obj)
    {
      // Unwraps obj before comparing, so two wrappers around the same message compare by the
      // library's Equals.
      return _Message.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId (12)]
    public bool Equals (ClrObject obj)
    {
      return _Message.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId (13)]
    public override int GetHashCode ()
    {
      return _Message.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId (14)]
    public NamedItem AsNamedItem ()
    {
      // Wraps the same library object as a NamedItem, so both views share one state.
      return ClrUtils.Wrap<NamedItem>(_Message);
    }

    [System.Runtime.InteropServices.DispId (15)]
    public VallaRel.Type GetType ()
    {
      // Hides object.GetType to report the wrapped message's type rather than this class's.
      return (System.Type) _Message.GetType();
    }

    [System.Runtime.InteropServices.DispId (16)]
    public System.Type GetWrappedType ()
    {
      // object.GetType on the wrapper itself, returning this wrapper class's type.
      return (System.Type) base.GetType();
    }

    [System.Runtime.InteropServices.DispId (17)]
    public object Unwrap ()
    {
      return _Message;
    }

    [System.Runtime.InteropServices.DispId (18)]
    public IntPtr AsPointer ()
    {
      // Passes the wrapped message, not this wrapper, to ClrUtils.AsPointer.
      return ClrUtils.AsPointer(_Message);
    }

    [System.Runtime.InteropServices.DispId (19)]
    public ClrObject AsClrObject ()
    {
      return ClrUtils.AsClrObject(_Message);
    }
  }
}
