/*
 * Wraps a framework XmlSerializer so an interop host can build, configure and run it through the
 * IClrObject and ClrObject conventions. The constructors build the inner serializer from a type
 * and options, casting TypeArray to System.Type[] along the way; after that, every member forwards
 * to that one instance. Each of the four events has three registration styles, all routed through
 * ClrEventCallbacks.Instance with the event name and the inner serializer. Add and Remove pair by
 * style: a managed handler uses KeepHandler and TakeHandler, while a pointer or Delegate uses
 * RegisterEventCallBack and UnRegisterEventCallBack. Serialize accepts the object as a plain
 * object or as a ClrObject, and Deserialize_ returns a ClrObject where Deserialize returns a plain
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Serialization
{
    #region XmlSerializer

    // Komponente: System.Xml.dll
    // Typ: System.Xml.Serialization.XmlSerializer
    // Vererbungshierarchie: System.Xml.Serialization.XmlSerializer -> System.Object
    public class XmlSerializer : IClrObject
    {
        /// <summary>
        /// A constructor sets this once and nothing reassigns it. The conversions, event members
        /// and forwarders all act on this instance, so event registrations are tied to it.
        /// </summary>
        private System.Xml.Serialization.XmlSerializer _XmlSerializer;

        /// <summary>
        /// Adopts an existing framework serializer by reference and performs no null check; the
        /// Reader implicit operator below uses this constructor.
        /// </summary>
        public XmlSerializer(System.Xml.Serialization.XmlSerializer xmlSerializer)
        {
            _XmlSerializer = xmlSerializer;
        }

        /// <summary>
        /// extraTypes is a TypeArray that goes through an explicit cast before the framework
        /// constructor sees it. type, overrides, root and defaultNamespace are passed through
        /// without a cast.
        /// </summary>
        public XmlSerializer(Type type, XmlAttributeOverrides overrides, TypeArray extraTypes, XmlRootAttribute root, string defaultNamespace)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(type, overrides, (System.Type[])extraTypes, root, defaultNamespace);
        }

        public XmlSerializer(Type type, XmlRootAttribute root)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(type, root);
        }

        /// <summary>
        /// Only extraTypes needs converting here, because type is already a System.Type.
        /// </summary>
        public XmlSerializer(Type type, TypeArray extraTypes)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(type, (System.Type[])extraTypes);
        }

        public XmlSerializer(Type type, XmlAttributeOverrides overrides)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(type, overrides);
        }

        /// <summary>
        /// Builds the serializer from a prepared XmlTypeMapping instead of a Type, so this form
        /// takes no extra types, overrides or namespace.
        /// </summary>
        public XmlSerializer(XmlTypeMapping xmlTypeMapping)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(xmlTypeMapping);
        }

        public XmlSerializer(Type type)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(type);
        }

        public XmlSerializer(Type type, string defaultNamespace)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(type, defaultNamespace);
        }

        /// <summary>
        /// Same as the five-argument form, plus location, which is forwarded as the framework
        /// constructor's last argument.
        /// </summary>
        public XmlSerializer(Type type, XmlAttributeOverrides overrides, TypeArray extraTypes, XmlRootAttribute root, string defaultNamespace, string location)
        {
            _XmlSerializer = new System.Xml.Serialization.XmlSerializer(type, overrides, (System.Type[])extraTypes, root, defaultNamespace, location);
        }

        // Implicit operator for storing and handling data
        // Reader
        public static implicit operator XmlSerializer(System.Xml.Serialization.XmlSerializer xmlSerializer)
        {
            // Each non-null conversion creates a fresh wrapper around the same serializer, and
            // null stays null. Event registrations pass the inner serializer to ClrEventCallbacks,
            // not the wrapper, so they do not depend on which wrapper made them.
            if (xmlSerializer != null)
                return new XmlSerializer(xmlSerializer);
            else
                return null;
        }

        // Writer
        public static implicit operator System.Xml.Serialization.XmlSerializer(XmlSerializer xmlSerializer)
        {
            if (xmlSerializer != null)
                return xmlSerializer._XmlSerializer;
            else
                return null;
        }

        // to ClrObject
        public static implicit operator XmlSerializer(ClrObject rObject)
        {
            // The cast throws InvalidCastException when ClrUtils.UnwrapObject yields something
            // other than a framework XmlSerializer.
            if (rObject != null)
                return new XmlSerializer((System.Xml.Serialization.XmlSerializer)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        // from ClrObject
        public static implicit operator ClrObject(XmlSerializer xmlSerializer)
        {
            if (xmlSerializer != null)
                return ClrUtils.AsClrObject(xmlSerializer._XmlSerializer);
            else
                return null;
        }

        /// <summary>
        /// Managed-handler style. An anonymous delegate of the framework handler type adapts the
        /// call, passing sender and args straight to Event. KeepHandler receives the event name,
        /// the serializer, Event and that adapter, and whatever delegate it returns is what gets
        /// subscribed. A null Event is ignored, so nothing is stored or subscribed.
        /// </summary>
        [DispId(0)]
        public void Add_UnknownNode(XmlNodeEventHandler Event)
        {
            if (Event != null)
                _XmlSerializer.UnknownNode += ClrEventCallbacks.Instance.KeepHandler<System.Xml.Serialization.XmlNodeEventHandler>("UnknownNode", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.XmlNodeEventArgs e) { Event(sender, e); });
        }

        [DispId(1)]
        public void Remove_UnknownNode(XmlNodeEventHandler Event)
        {
            // A null handler is ignored. ClrEventCallbacks hands back the delegate that
            // Add_UnknownNode subscribed for this handler, so this detaches it.
            if (Event != null)
                _XmlSerializer.UnknownNode -= ClrEventCallbacks.Instance.TakeHandler<System.Xml.Serialization.XmlNodeEventHandler>("UnknownNode", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.XmlNodeEventArgs e) { Event(sender, e); });
        }

        /// <summary>
        /// Native-callback style. DelphiObject and FunctionPointer are handed to
        /// RegisterEventCallBack with no null check here, and the registration is left entirely to
        /// ClrEventCallbacks. Remove_UnknownNode(IntPtr) later passes the FunctionPointer back
        /// under the same name and serializer.
        /// </summary>
        [DispId(2)]
        public void Add_UnknownNode(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // nameof(_XmlSerializer.UnknownNode) evaluates to "UnknownNode", the same string the
            // literal in Add_UnknownNode(XmlNodeEventHandler) passes, so every style names the
            // event identically.
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnknownNode), _XmlSerializer, DelphiObject, FunctionPointer);
        }

        [DispId(3)]
        public void Remove_UnknownNode(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnknownNode), _XmlSerializer, FunctionPointer);
        }

        /// <summary>
        /// Delegate style. This works like the pointer overload, but the callback is any Delegate,
        /// and Remove_UnknownNode(Delegate) passes its Delegate to UnRegisterEventCallBack under
        /// the same event name and serializer.
        /// </summary>
        [DispId(4)]
        public void Add_UnknownNode(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnknownNode), _XmlSerializer, DelphiObject, ADelegate);
        }

        [DispId(5)]
        public void Remove_UnknownNode(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnknownNode), _XmlSerializer, ADelegate);
        }

        /// <summary>
        /// UnknownAttribute uses the same three-style pattern as UnknownNode, and the adapter hands
        /// the framework XmlAttributeEventArgs to Event unchanged.
        /// </summary>
        [DispId(6)]
        public void Add_UnknownAttribute(XmlAttributeEventHandler Event)
        {
            if (Event != null)
                _XmlSerializer.UnknownAttribute += ClrEventCallbacks.Instance.KeepHandler<System.Xml.Serialization.XmlAttributeEventHandler>("UnknownAttribute", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.XmlAttributeEventArgs e) { Event(sender, e); });
        }

        [DispId(7)]
        public void Remove_UnknownAttribute(XmlAttributeEventHandler Event)
        {
            // A null handler is ignored. ClrEventCallbacks hands back the delegate that
            // Add_UnknownAttribute subscribed for this handler, so this detaches it.
            if (Event != null)
                _XmlSerializer.UnknownAttribute -= ClrEventCallbacks.Instance.TakeHandler<System.Xml.Serialization.XmlAttributeEventHandler>("UnknownAttribute", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.XmlAttributeEventArgs e) { Event(sender, e); });
        }

        /// <summary>
        /// nameof(_XmlSerializer.UnknownAttribute) gives "UnknownAttribute", which matches the
        /// literal used with KeepHandler and TakeHandler above.
        /// </summary>
        [DispId(8)]
        public void Add_UnknownAttribute(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnknownAttribute), _XmlSerializer, DelphiObject, FunctionPointer);
        }

        [DispId(9)]
        public void Remove_UnknownAttribute(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnknownAttribute), _XmlSerializer, FunctionPointer);
        }

        [DispId(10)]
        public void Add_UnknownAttribute(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnknownAttribute), _XmlSerializer, DelphiObject, ADelegate);
        }

        [DispId(11)]
        public void Remove_UnknownAttribute(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnknownAttribute), _XmlSerializer, ADelegate);
        }

        /// <summary>
        /// UnknownElement follows the same pattern, and the adapter forwards XmlElementEventArgs
        /// without conversion.
        /// </summary>
        [DispId(12)]
        public void Add_UnknownElement(XmlElementEventHandler Event)
        {
            if (Event != null)
                _XmlSerializer.UnknownElement += ClrEventCallbacks.Instance.KeepHandler<System.Xml.Serialization.XmlElementEventHandler>("UnknownElement", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.XmlElementEventArgs e) { Event(sender, e); });
        }

        [DispId(13)]
        public void Remove_UnknownElement(XmlElementEventHandler Event)
        {
            // A null handler is ignored. ClrEventCallbacks hands back the delegate that
            // Add_UnknownElement subscribed for this handler, so this detaches it.
            if (Event != null)
                _XmlSerializer.UnknownElement -= ClrEventCallbacks.Instance.TakeHandler<System.Xml.Serialization.XmlElementEventHandler>("UnknownElement", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.XmlElementEventArgs e) { Event(sender, e); });
        }

        [DispId(14)]
        public void Add_UnknownElement(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnknownElement), _XmlSerializer, DelphiObject, FunctionPointer);
        }

        [DispId(15)]
        public void Remove_UnknownElement(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnknownElement), _XmlSerializer, FunctionPointer);
        }

        [DispId(16)]
        public void Add_UnknownElement(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnknownElement), _XmlSerializer, DelphiObject, ADelegate);
        }

        [DispId(17)]
        public void Remove_UnknownElement(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnknownElement), _XmlSerializer, ADelegate);
        }

        /// <summary>
        /// UnreferencedObject follows the same pattern with UnreferencedObjectEventArgs; here too,
        /// only the managed-handler overloads check for null.
        /// </summary>
        [DispId(18)]
        public void Add_UnreferencedObject(UnreferencedObjectEventHandler Event)
        {
            if (Event != null)
                _XmlSerializer.UnreferencedObject += ClrEventCallbacks.Instance.KeepHandler<System.Xml.Serialization.UnreferencedObjectEventHandler>("UnreferencedObject", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.UnreferencedObjectEventArgs e) { Event(sender, e); });
        }

        [DispId(19)]
        public void Remove_UnreferencedObject(UnreferencedObjectEventHandler Event)
        {
            // A null handler is ignored. ClrEventCallbacks hands back the delegate that
            // Add_UnreferencedObject subscribed for this handler, so this detaches it.
            if (Event != null)
                _XmlSerializer.UnreferencedObject -= ClrEventCallbacks.Instance.TakeHandler<System.Xml.Serialization.UnreferencedObjectEventHandler>("UnreferencedObject", _XmlSerializer, Event, delegate (object sender, System.Xml.Serialization.UnreferencedObjectEventArgs e) { Event(sender, e); });
        }

        [DispId(20)]
        public void Add_UnreferencedObject(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnreferencedObject), _XmlSerializer, DelphiObject, FunctionPointer);
        }

        [DispId(21)]
        public void Remove_UnreferencedObject(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnreferencedObject), _XmlSerializer, FunctionPointer);
        }

        [DispId(22)]
        public void Add_UnreferencedObject(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_XmlSerializer.UnreferencedObject), _XmlSerializer, DelphiObject, ADelegate);
        }

        [DispId(23)]
        public void Remove_UnreferencedObject(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_XmlSerializer.UnreferencedObject), _XmlSerializer, ADelegate);
        }

        /// <summary>
        /// The Serialize overloads come in pairs that differ only in whether the object is typed as
        /// object or as ClrObject. Both forms pass it through ClrUtils.UnwrapObject, so they reach
        /// the framework serializer by the same path.
        /// </summary>
        [DispId(24)]
        public void Serialize(TextWriter textWriter, object o)
        {
            // The explicit cast turns the wrapper TextWriter parameter into the framework writer
            // that the inner Serialize needs.
            _XmlSerializer.Serialize((System.IO.TextWriter)textWriter, ClrUtils.UnwrapObject(o));
        }

        [DispId(25)]
        public void Serialize(TextWriter textWriter, ClrObject o)
        {
            _XmlSerializer.Serialize((System.IO.TextWriter)textWriter, ClrUtils.UnwrapObject(o));
        }

        /// <summary>
        /// namespaces is passed without a cast, so the XmlSerializerNamespaces type in scope here
        /// must either be the framework type or convert to it implicitly.
        /// </summary>
        [DispId(26)]
        public void Serialize(TextWriter textWriter, object o, XmlSerializerNamespaces namespaces)
        {
            _XmlSerializer.Serialize((System.IO.TextWriter)textWriter, ClrUtils.UnwrapObject(o), namespaces);
        }

        [DispId(27)]
        public void Serialize(TextWriter textWriter, ClrObject o, XmlSerializerNamespaces namespaces)
        {
            _XmlSerializer.Serialize((System.IO.TextWriter)textWriter, ClrUtils.UnwrapObject(o), namespaces);
        }

        /// <summary>
        /// The Stream overloads mirror the TextWriter ones, casting the wrapper Stream to
        /// System.IO.Stream.
        /// </summary>
        [DispId(28)]
        public void Serialize(Stream stream, object o)
        {
            _XmlSerializer.Serialize((System.IO.Stream)stream, ClrUtils.UnwrapObject(o));
        }

        [DispId(29)]
        public void Serialize(Stream stream, ClrObject o)
        {
            _XmlSerializer.Serialize((System.IO.Stream)stream, ClrUtils.UnwrapObject(o));
        }

        [DispId(30)]
        public void Serialize(Stream stream, object o, XmlSerializerNamespaces namespaces)
        {
            _XmlSerializer.Serialize((System.IO.Stream)stream, ClrUtils.UnwrapObject(o), namespaces);
        }

        [DispId(31)]
        public void Serialize(Stream stream, ClrObject o, XmlSerializerNamespaces namespaces)
        {
            _XmlSerializer.Serialize((System.IO.Stream)stream, ClrUtils.UnwrapObject(o), namespaces);
        }

        /// <summary>
        /// The XmlWriter overloads cast the wrapper XmlWriter to System.Xml.XmlWriter and include
        /// two longer forms further down.
        /// </summary>
        [DispId(32)]
        public void Serialize(XmlWriter xmlWriter, object o)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o));
        }

        [DispId(33)]
        public void Serialize(XmlWriter xmlWriter, ClrObject o)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o));
        }

        [DispId(34)]
        public void Serialize(XmlWriter xmlWriter, object o, XmlSerializerNamespaces namespaces)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o), namespaces);
        }

        [DispId(35)]
        public void Serialize(XmlWriter xmlWriter, ClrObject o, XmlSerializerNamespaces namespaces)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o), namespaces);
        }

        /// <summary>
        /// encodingStyle is forwarded unchanged as the framework argument of the same name.
        /// </summary>
        [DispId(36)]
        public void Serialize(XmlWriter xmlWriter, object o, XmlSerializerNamespaces namespaces, string encodingStyle)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o), namespaces, encodingStyle);
        }

        [DispId(37)]
        public void Serialize(XmlWriter xmlWriter, ClrObject o, XmlSerializerNamespaces namespaces, string encodingStyle)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o), namespaces, encodingStyle);
        }

        /// <summary>
        /// The longest form also forwards id unchanged, after encodingStyle.
        /// </summary>
        [DispId(38)]
        public void Serialize(XmlWriter xmlWriter, object o, XmlSerializerNamespaces namespaces, string encodingStyle, string id)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o), namespaces, encodingStyle, id);
        }

        [DispId(39)]
        public void Serialize(XmlWriter xmlWriter, ClrObject o, XmlSerializerNamespaces namespaces, string encodingStyle, string id)
        {
            _XmlSerializer.Serialize((System.Xml.XmlWriter)xmlWriter, ClrUtils.UnwrapObject(o), namespaces, encodingStyle, id);
        }

        /// <summary>
        /// Returns the framework result as a plain object with no wrapping; Deserialize_ returns
        /// the same result as a ClrObject.
        /// </summary>
        [DispId(40)]
        public object Deserialize(Stream stream)
        {
            return _XmlSerializer.Deserialize((System.IO.Stream)stream);
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone, and
        /// this method takes the same parameters as Deserialize(Stream). The result goes through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(41)]
        public ClrObject Deserialize_(Stream stream)
        {
            return ClrUtils.AsClrObject(_XmlSerializer.Deserialize((System.IO.Stream)stream));
        }

        [DispId(42)]
        public object Deserialize(TextReader textReader)
        {
            return _XmlSerializer.Deserialize((System.IO.TextReader)textReader);
        }

        [DispId(43)]
        public ClrObject Deserialize_(TextReader textReader)
        {
            return ClrUtils.AsClrObject(_XmlSerializer.Deserialize((System.IO.TextReader)textReader));
        }

        [DispId(44)]
        public object Deserialize(XmlReader xmlReader)
        {
            return _XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader);
        }

        [DispId(45)]
        public ClrObject Deserialize_(XmlReader xmlReader)
        {
            return ClrUtils.AsClrObject(_XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader));
        }

        /// <summary>
        /// events goes through an explicit cast to the framework XmlDeserializationEvents, so the
        /// wrapper type needs a conversion to it.
        /// </summary>
        [DispId(46)]
        public object Deserialize(XmlReader xmlReader, XmlDeserializationEvents events)
        {
            return _XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader, (System.Xml.Serialization.XmlDeserializationEvents)events);
        }

        [DispId(47)]
        public ClrObject Deserialize_(XmlReader xmlReader, XmlDeserializationEvents events)
        {
            return ClrUtils.AsClrObject(_XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader, (System.Xml.Serialization.XmlDeserializationEvents)events));
        }

        [DispId(48)]
        public object Deserialize(XmlReader xmlReader, string encodingStyle)
        {
            return _XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader, encodingStyle);
        }

        [DispId(49)]
        public ClrObject Deserialize_(XmlReader xmlReader, string encodingStyle)
        {
            return ClrUtils.AsClrObject(_XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader, encodingStyle));
        }

        /// <summary>
        /// Forwards both encodingStyle and the converted events to the framework overload that
        /// takes all three.
        /// </summary>
        [DispId(50)]
        public object Deserialize(XmlReader xmlReader, string encodingStyle, XmlDeserializationEvents events)
        {
            return _XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader, encodingStyle, (System.Xml.Serialization.XmlDeserializationEvents)events);
        }

        [DispId(51)]
        public ClrObject Deserialize_(XmlReader xmlReader, string encodingStyle, XmlDeserializationEvents events)
        {
            return ClrUtils.AsClrObject(_XmlSerializer.Deserialize((System.Xml.XmlReader)xmlReader, encodingStyle, (System.Xml.Serialization.XmlDeserializationEvents)events));
        }

        /// <summary>
        /// Unlike Deserialize, this returns bool, so it has no ClrObject variant.
        /// </summary>
        [DispId(52)]
        public bool CanDeserialize(XmlReader xmlReader)
        {
            return _XmlSerializer.CanDeserialize((System.Xml.XmlReader)xmlReader);
        }

        [DispId(53)]
        public override string ToString()
        {
            return _XmlSerializer.ToString();
        }

        /// <summary>
        /// Equality is decided by the inner serializer's Equals, applied to the argument after
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(54)]
        public override bool Equals(object obj) // override Equals
        {
            return _XmlSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(55)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarding to the inner serializer keeps GetHashCode consistent with Equals, which also
        /// forwards to it.
        /// </summary>
        [DispId(56)]
        public override int GetHashCode()
        {
            return _XmlSerializer.GetHashCode();
        }

        /// <summary>
        /// This hides object.GetType without overriding it. Through this class it returns the
        /// framework serializer's type; through an object reference it returns the wrapper's type.
        /// </summary>
        [DispId(57)]
        public Type GetType()
        {
            return _XmlSerializer.GetType();
        }

        /// <summary>
        /// base.GetType() resolves to object.GetType, so it reports this wrapper class, the
        /// opposite of GetType above.
        /// </summary>
        [DispId(58)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner serializer itself, the same instance that the Writer implicit operator
        /// hands out.
        /// </summary>
        [DispId(59)]
        public object Unwrap()
        {
            return _XmlSerializer;
        }

        /// <summary>
        /// AsPointer and AsClrObject pass the inner serializer to ClrUtils, not this wrapper.
        /// </summary>
        [DispId(60)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlSerializer);
        }

        [DispId(61)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlSerializer);
        }
    }
    #endregion

}
