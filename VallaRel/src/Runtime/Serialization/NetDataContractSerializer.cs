/*
 * Wraps a framework System.Runtime.Serialization.NetDataContractSerializer in a class that exposes
 * its members under COM dispatch ids. Each constructor builds or receives one inner serializer and
 * stores it in the single private field. The members forward to that instance, so settings changed
 * through the properties apply to every later read and write. Object arguments pass through
 * Common.ClrUtils.UnwrapObject before reaching the inner serializer. Results come back either as
 * plain objects or, in the underscore-suffixed variants, through Common.ClrUtils.AsClrObject, and
 * implicit conversions let the wrapper, the framework type and ClrObject stand in for each other.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Implements IClrObject; Unwrap, AsPointer, AsClrObject and GetWrappedType at the end of the
    /// class are the members that hand out the inner instance or describe the wrapper itself.
    /// </summary>
    public class NetDataContractSerializer : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, so a wrapper fronts the same inner serializer
        /// for its whole life.
        /// </summary>
        private System.Runtime.Serialization.NetDataContractSerializer _NetDataContractSerializer;
        /// <summary>
        /// Stores the reference without copying, so state changed through this wrapper and through
        /// other references to the same serializer is shared.
        /// </summary>
        public NetDataContractSerializer(System.Runtime.Serialization.NetDataContractSerializer netDataContractSerializer) { _NetDataContractSerializer = netDataContractSerializer; }
        public NetDataContractSerializer() { _NetDataContractSerializer = new System.Runtime.Serialization.NetDataContractSerializer(); }
        public NetDataContractSerializer(StreamingContext context) { _NetDataContractSerializer = new System.Runtime.Serialization.NetDataContractSerializer(context); }
        /// <summary>
        /// The surrogate selector is converted with UnWrap to the framework interface before it is
        /// handed on; the other arguments pass through unchanged. maxItemsInObjectGraph and
        /// ignoreExtensionDataObject can only be chosen in the long constructors, because the
        /// wrapper, like the framework type, exposes them as read-only properties.
        /// </summary>
        public NetDataContractSerializer(StreamingContext context, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, System.Runtime.Serialization.Formatters.FormatterAssemblyStyle assemblyFormat, ISurrogateSelector surrogateSelector) { _NetDataContractSerializer = new System.Runtime.Serialization.NetDataContractSerializer(context, maxItemsInObjectGraph, ignoreExtensionDataObject, assemblyFormat, Common.ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(surrogateSelector)); }
        /// <summary>
        /// rootName and rootNamespace name the root XML element that is written, and the one that
        /// is checked when ReadObject is asked to verify the object name.
        /// </summary>
        public NetDataContractSerializer(string rootName, string rootNamespace) { _NetDataContractSerializer = new System.Runtime.Serialization.NetDataContractSerializer(rootName, rootNamespace); }
        public NetDataContractSerializer(string rootName, string rootNamespace, StreamingContext context, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, System.Runtime.Serialization.Formatters.FormatterAssemblyStyle assemblyFormat, ISurrogateSelector surrogateSelector) { _NetDataContractSerializer = new System.Runtime.Serialization.NetDataContractSerializer(rootName, rootNamespace, context, maxItemsInObjectGraph, ignoreExtensionDataObject, assemblyFormat, Common.ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(surrogateSelector)); }
        /// <summary>
        /// Behaves like the string-named constructors, but takes the names as XmlDictionaryString
        /// values.
        /// </summary>
        public NetDataContractSerializer(Xml.XmlDictionaryString rootName, Xml.XmlDictionaryString rootNamespace) { _NetDataContractSerializer = new System.Runtime.Serialization.NetDataContractSerializer(rootName, rootNamespace); }
        public NetDataContractSerializer(Xml.XmlDictionaryString rootName, Xml.XmlDictionaryString rootNamespace, StreamingContext context, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, System.Runtime.Serialization.Formatters.FormatterAssemblyStyle assemblyFormat, ISurrogateSelector surrogateSelector) { _NetDataContractSerializer = new System.Runtime.Serialization.NetDataContractSerializer(rootName, rootNamespace, context, maxItemsInObjectGraph, ignoreExtensionDataObject, assemblyFormat, Common.ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(surrogateSelector)); }
        /// <summary>
        /// Chains to the wrapping constructor after UnWrap recovers a framework
        /// NetDataContractSerializer from the XmlObjectSerializer argument; this pairs with
        /// AsXmlObjectSerializer further down.
        /// </summary>
        public NetDataContractSerializer(XmlObjectSerializer xmlobjectserializer) : this(Common.ClrUtils.UnWrap<System.Runtime.Serialization.NetDataContractSerializer>(xmlobjectserializer)) { }
        /// <summary>
        /// Null converts to null; otherwise every conversion creates a new wrapper, so two
        /// conversions of one serializer give distinct wrapper objects that share a single inner
        /// instance.
        /// </summary>
        public static implicit operator NetDataContractSerializer(System.Runtime.Serialization.NetDataContractSerializer netDataContractSerializer) { if (netDataContractSerializer != null) { return new NetDataContractSerializer(netDataContractSerializer); } else { return null; } }
        /// <summary>
        /// Hands back the inner instance itself, the reverse of the conversion above.
        /// </summary>
        public static implicit operator System.Runtime.Serialization.NetDataContractSerializer(NetDataContractSerializer netDataContractSerializer) { if (netDataContractSerializer != null) { return netDataContractSerializer._NetDataContractSerializer; } else { return null; } }
        /// <summary>
        /// The cast to the framework type throws InvalidCastException if the object behind the
        /// ClrObject is of another type.
        /// </summary>
        public static implicit operator NetDataContractSerializer(ClrObject rObject) { if (rObject != null) { return new NetDataContractSerializer((System.Runtime.Serialization.NetDataContractSerializer)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(NetDataContractSerializer netDataContractSerializer) { if (netDataContractSerializer != null) { return Common.ClrUtils.AsClrObject(netDataContractSerializer._NetDataContractSerializer); } else { return null; } }
        /// <summary>
        /// Dispatch ids run from 0 through the class and must stay unique within it for callers
        /// that bind by id.
        /// </summary>
        [DispId(0)]
        public StreamingContext Context
        {
            get
            {
                return _NetDataContractSerializer.Context;
            }
            set
            {
                _NetDataContractSerializer.Context = value;
            }
        }
        [DispId(1)]
        public SerializationBinder Binder
        {
            get
            {
                return _NetDataContractSerializer.Binder;
            }
            set
            {
                _NetDataContractSerializer.Binder = value;
            }
        }
        /// <summary>
        /// The getter wraps the framework selector with Wrap and the setter unwraps with UnWrap, so
        /// callers only see the wrapper-side interface.
        /// </summary>
        [DispId(2)]
        public ISurrogateSelector SurrogateSelector
        {
            get
            {
                return Common.ClrUtils.Wrap<ISurrogateSelector>(_NetDataContractSerializer.SurrogateSelector);
            }
            set
            {
                _NetDataContractSerializer.SurrogateSelector = Common.ClrUtils.UnWrap<System.Runtime.Serialization.ISurrogateSelector>(value);
            }
        }
        [DispId(3)]
        public System.Runtime.Serialization.Formatters.FormatterAssemblyStyle AssemblyFormat
        {
            get
            {
                return _NetDataContractSerializer.AssemblyFormat;
            }
            set
            {
                _NetDataContractSerializer.AssemblyFormat = value;
            }
        }
        /// <summary>
        /// Read-only because the framework type fixes this limit at construction.
        /// </summary>
        [DispId(4)]
        public int MaxItemsInObjectGraph
        {
            get
            {
                return _NetDataContractSerializer.MaxItemsInObjectGraph;
            }
        }
        [DispId(5)]
        public bool IgnoreExtensionDataObject
        {
            get
            {
                return _NetDataContractSerializer.IgnoreExtensionDataObject;
            }
        }
        /// <summary>
        /// Serialize and Deserialize are the framework serializer's IFormatter entry points; they
        /// write and read the same format as the stream overloads of WriteObject and ReadObject.
        /// </summary>
        [DispId(6)]
        public void Serialize(IO.Stream stream, object graph)
        {
            _NetDataContractSerializer.Serialize(stream, Common.ClrUtils.UnwrapObject(graph));
        }
        /// <summary>
        /// The body matches the object overload, so the parameter's static type alone decides which
        /// dispatch id a caller reaches.
        /// </summary>
        [DispId(7)]
        public void Serialize(IO.Stream stream, ClrObject graph)
        {
            _NetDataContractSerializer.Serialize(stream, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(8)]
        public object Deserialize(IO.Stream stream)
        {
            return _NetDataContractSerializer.Deserialize(stream);
        }
        /// <summary>
        /// The trailing underscore exists because C# cannot overload on return type alone; the
        /// result is the same as Deserialize's, returned through AsClrObject.
        /// </summary>
        [DispId(9)]
        public ClrObject Deserialize_(IO.Stream stream)
        {
            return Common.ClrUtils.AsClrObject(_NetDataContractSerializer.Deserialize(stream));
        }
        [DispId(10)]
        public void WriteObject(Xml.XmlWriter writer, object graph)
        {
            _NetDataContractSerializer.WriteObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(11)]
        public void WriteObject(Xml.XmlWriter writer, ClrObject graph)
        {
            _NetDataContractSerializer.WriteObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        /// <summary>
        /// Calling WriteStartObject, WriteObjectContent and WriteEndObject in that order on one
        /// writer writes what a single WriteObject call writes, leaving room to add attributes or
        /// content between the steps.
        /// </summary>
        [DispId(12)]
        public void WriteStartObject(Xml.XmlWriter writer, object graph)
        {
            _NetDataContractSerializer.WriteStartObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(13)]
        public void WriteStartObject(Xml.XmlWriter writer, ClrObject graph)
        {
            _NetDataContractSerializer.WriteStartObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(14)]
        public void WriteObjectContent(Xml.XmlWriter writer, object graph)
        {
            _NetDataContractSerializer.WriteObjectContent(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(15)]
        public void WriteObjectContent(Xml.XmlWriter writer, ClrObject graph)
        {
            _NetDataContractSerializer.WriteObjectContent(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(16)]
        public void WriteEndObject(Xml.XmlWriter writer)
        {
            _NetDataContractSerializer.WriteEndObject(writer);
        }
        /// <summary>
        /// These XmlDictionaryWriter overloads mirror the XmlWriter ones above and keep the same
        /// start, content, end order.
        /// </summary>
        [DispId(17)]
        public void WriteStartObject(Xml.XmlDictionaryWriter writer, object graph)
        {
            _NetDataContractSerializer.WriteStartObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(18)]
        public void WriteStartObject(Xml.XmlDictionaryWriter writer, ClrObject graph)
        {
            _NetDataContractSerializer.WriteStartObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(19)]
        public void WriteObjectContent(Xml.XmlDictionaryWriter writer, object graph)
        {
            _NetDataContractSerializer.WriteObjectContent(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(20)]
        public void WriteObjectContent(Xml.XmlDictionaryWriter writer, ClrObject graph)
        {
            _NetDataContractSerializer.WriteObjectContent(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(21)]
        public void WriteEndObject(Xml.XmlDictionaryWriter writer)
        {
            _NetDataContractSerializer.WriteEndObject(writer);
        }
        [DispId(22)]
        public object ReadObject(Xml.XmlReader reader)
        {
            return _NetDataContractSerializer.ReadObject(reader);
        }
        [DispId(23)]
        public ClrObject ReadObject_(Xml.XmlReader reader)
        {
            return Common.ClrUtils.AsClrObject(_NetDataContractSerializer.ReadObject(reader));
        }
        /// <summary>
        /// With verifyObjectName true, the reader must be on an element matching the root name and
        /// namespace, or the framework throws; false skips that check.
        /// </summary>
        [DispId(24)]
        public object ReadObject(Xml.XmlReader reader, bool verifyObjectName)
        {
            return _NetDataContractSerializer.ReadObject(reader, verifyObjectName);
        }
        [DispId(25)]
        public ClrObject ReadObject_(Xml.XmlReader reader, bool verifyObjectName)
        {
            return Common.ClrUtils.AsClrObject(_NetDataContractSerializer.ReadObject(reader, verifyObjectName));
        }
        /// <summary>
        /// Lets a caller test whether the reader is on an element that ReadObject would accept
        /// before attempting to read it.
        /// </summary>
        [DispId(26)]
        public bool IsStartObject(Xml.XmlReader reader)
        {
            return _NetDataContractSerializer.IsStartObject(reader);
        }
        [DispId(27)]
        public object ReadObject(Xml.XmlDictionaryReader reader, bool verifyObjectName)
        {
            return _NetDataContractSerializer.ReadObject(reader, verifyObjectName);
        }
        [DispId(28)]
        public ClrObject ReadObject_(Xml.XmlDictionaryReader reader, bool verifyObjectName)
        {
            return Common.ClrUtils.AsClrObject(_NetDataContractSerializer.ReadObject(reader, verifyObjectName));
        }
        [DispId(29)]
        public bool IsStartObject(Xml.XmlDictionaryReader reader)
        {
            return _NetDataContractSerializer.IsStartObject(reader);
        }
        [DispId(30)]
        public void WriteObject(IO.Stream stream, object graph)
        {
            _NetDataContractSerializer.WriteObject(stream, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(31)]
        public void WriteObject(IO.Stream stream, ClrObject graph)
        {
            _NetDataContractSerializer.WriteObject(stream, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(32)]
        public void WriteObject(Xml.XmlDictionaryWriter writer, object graph)
        {
            _NetDataContractSerializer.WriteObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(33)]
        public void WriteObject(Xml.XmlDictionaryWriter writer, ClrObject graph)
        {
            _NetDataContractSerializer.WriteObject(writer, Common.ClrUtils.UnwrapObject(graph));
        }
        [DispId(34)]
        public object ReadObject(IO.Stream stream)
        {
            return _NetDataContractSerializer.ReadObject(stream);
        }
        [DispId(35)]
        public ClrObject ReadObject_(IO.Stream stream)
        {
            return Common.ClrUtils.AsClrObject(_NetDataContractSerializer.ReadObject(stream));
        }
        [DispId(36)]
        public object ReadObject(Xml.XmlDictionaryReader reader)
        {
            return _NetDataContractSerializer.ReadObject(reader);
        }
        [DispId(37)]
        public ClrObject ReadObject_(Xml.XmlDictionaryReader reader)
        {
            return Common.ClrUtils.AsClrObject(_NetDataContractSerializer.ReadObject(reader));
        }
        [DispId(38)]
        public override string ToString()
        {
            return _NetDataContractSerializer.ToString();
        }
        /// <summary>
        /// The argument goes through UnwrapObject before the inner Equals compares it; GetHashCode
        /// below also comes from the inner instance, so the two stay consistent with each other.
        /// </summary>
        [DispId(39)]
        public override bool Equals(object obj)
        {
            return _NetDataContractSerializer.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(40)]
        public bool Equals(ClrObject obj)
        {
            return _NetDataContractSerializer.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(41)]
        public override int GetHashCode()
        {
            return _NetDataContractSerializer.GetHashCode();
        }

        /// <summary>
        /// Both views Wrap the same inner instance under a different type, so calls through them
        /// act on this serializer's state.
        /// </summary>
        [DispId(42)]
        public XmlObjectSerializer AsXmlObjectSerializer()
        {
            return Common.ClrUtils.Wrap<XmlObjectSerializer>(_NetDataContractSerializer);
        }
        [DispId(43)]
        public IFormatter AsIFormatter()
        {
            return Common.ClrUtils.Wrap<IFormatter>(_NetDataContractSerializer);
        }

        /// <summary>
        /// Hides object.GetType without overriding it, so the result depends on the static type.
        /// Through this class it reports the inner serializer's type; through object it reports the
        /// wrapper's type.
        /// </summary>
        [DispId(44)]
        public Type GetType()
        {
            return _NetDataContractSerializer.GetType();
        }

        /// <summary>
        /// Reports the wrapper's own runtime type through base.GetType, the counterpart of GetType
        /// above.
        /// </summary>
        [DispId(45)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner serializer reference, the same one that the implicit conversion to the
        /// framework type gives.
        /// </summary>
        [DispId(46)]
        public object Unwrap()
        {
            return _NetDataContractSerializer;
        }

        [DispId(47)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_NetDataContractSerializer);
        }

        [DispId(48)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_NetDataContractSerializer);
        }
    }
}
