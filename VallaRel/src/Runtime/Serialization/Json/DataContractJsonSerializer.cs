using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using DotNetObj = System.Runtime.Serialization.Json.DataContractJsonSerializer;

namespace VallaRel.Runtime.Serialization.Json
{
    /// <summary>
    /// COM-facing wrapper around one System.Runtime.Serialization.Json.DataContractJsonSerializer,
    /// and every member forwards to it. The DispId values are the IDispatch contract, so a client
    /// that cached a DISPID breaks if a member is renumbered. New members need fresh numbers.
    /// </summary>
    public class DataContractJsonSerializer : IClrObject
    {
        /// <summary>
        /// Every member uses this field without a null check. A wrapper built around null therefore
        /// fails with NullReferenceException on first use, not at construction.
        /// </summary>
        private DotNetObj _DataContractJsonSerializer;

        /// <summary>
        /// This constructor accepts null. The implicit conversions below are the way to wrap while
        /// keeping null as null.
        /// </summary>
        public DataContractJsonSerializer(DotNetObj dataContractJsonSerializer)
        {
            _DataContractJsonSerializer = dataContractJsonSerializer;
        }

        public static implicit operator DataContractJsonSerializer(DotNetObj dataContractJsonSerializer)
        {
            // Null maps to null rather than to a wrapper around null, so this conversion never
            // yields an object whose members all throw.
            return dataContractJsonSerializer != null ? new DataContractJsonSerializer(dataContractJsonSerializer) : null;
        }

        /// <summary>
        /// Returns the held instance itself, and a null wrapper converts to null.
        /// </summary>
        public static implicit operator DotNetObj(DataContractJsonSerializer dataContractJsonSerializer)
        {
            return dataContractJsonSerializer != null ? dataContractJsonSerializer._DataContractJsonSerializer : null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a
        /// DataContractJsonSerializer.
        /// </summary>
        public static implicit operator DataContractJsonSerializer(ClrObject rObject)
        {
            return rObject != null ? new DataContractJsonSerializer((DotNetObj)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// Null stays null. Otherwise the ClrObject is built from the inner serializer, not from
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject(DataContractJsonSerializer dataContractJsonSerializer)
        {
            return dataContractJsonSerializer != null ? dataContractJsonSerializer._DataContractJsonSerializer.AsClrObject() : null;
        }

        #region Constructors

        /// <summary>
        /// Full-control overload. maxItemsInObjectGraph caps how many objects a single read or
        /// write may process, and a larger graph fails with SerializationException. When
        /// alwaysEmitTypeInformation is true, type information is written even where the runtime
        /// type matches the declared type.
        /// </summary>
        public DataContractJsonSerializer(Type type
            , GenericIEnumerable knownTypes
            , int maxItemsInObjectGraph
            , bool ignoreExtensionDataObject
            , IDataContractSurrogate dataContractSurrogate
            , bool alwaysEmitTypeInformation
            )
        {
            _DataContractJsonSerializer = new DotNetObj((System.Type)type
                , (System.Collections.Generic.IEnumerable<System.Type>)knownTypes.UnwrapObject()
                , maxItemsInObjectGraph
                , ignoreExtensionDataObject
                , dataContractSurrogate.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>()
                , alwaysEmitTypeInformation
                );
        }


        public DataContractJsonSerializer(Type type) {
            _DataContractJsonSerializer = new DotNetObj(type);
        }

        /// <summary>
        /// ReadObject overloads with verifyObjectName set to true check incoming data against this
        /// root name.
        /// </summary>
        public DataContractJsonSerializer(Type type, string rootName) {
            _DataContractJsonSerializer = new DotNetObj(type, rootName);
        }

        public DataContractJsonSerializer(Type type, XmlDictionaryString rootName) {
            _DataContractJsonSerializer = new DotNetObj(type, rootName);
        }

        /// <summary>
        /// knownTypes must unwrap to IEnumerable&lt;System.Type&gt;, or the cast throws
        /// InvalidCastException before any serializer exists. The same rule applies to every
        /// overload taking knownTypes.
        /// </summary>
        public DataContractJsonSerializer(Type type, GenericIEnumerable knownTypes) {
            _DataContractJsonSerializer = new DotNetObj(type, (System.Collections.Generic.IEnumerable<System.Type>)knownTypes.UnwrapObject());
        }

        public DataContractJsonSerializer(Type type, string rootName, GenericIEnumerable knownTypes) {
            _DataContractJsonSerializer = new DotNetObj(type, rootName, (System.Collections.Generic.IEnumerable<System.Type>)knownTypes.UnwrapObject());
        }

        public DataContractJsonSerializer(Type type, XmlDictionaryString rootName, GenericIEnumerable knownTypes) {
            _DataContractJsonSerializer = new DotNetObj(type, rootName, (System.Collections.Generic.IEnumerable<System.Type>)knownTypes.UnwrapObject());
        }

        /// <summary>
        /// Same as the first full-control overload, plus a root name.
        /// </summary>
        public DataContractJsonSerializer(Type type, string rootName, GenericIEnumerable knownTypes
            , int maxItemsInObjectGraph
            , bool ignoreExtensionDataObject
            , IDataContractSurrogate dataContractSurrogate
            , bool alwaysEmitTypeInformation
            )
        {
            _DataContractJsonSerializer = new DotNetObj(type, rootName, (System.Collections.Generic.IEnumerable<System.Type>)knownTypes.UnwrapObject()
                , maxItemsInObjectGraph
                , ignoreExtensionDataObject
                , dataContractSurrogate.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>()
                , alwaysEmitTypeInformation
                );
        }

        public DataContractJsonSerializer(Type type, XmlDictionaryString rootName, GenericIEnumerable knownTypes
            , int maxItemsInObjectGraph
            , bool ignoreExtensionDataObject
            , IDataContractSurrogate dataContractSurrogate
            , bool alwaysEmitTypeInformation
            )
        {
            _DataContractJsonSerializer = new DotNetObj(type, rootName, (System.Collections.Generic.IEnumerable<System.Type>)knownTypes.UnwrapObject()
                , maxItemsInObjectGraph
                , ignoreExtensionDataObject
                , dataContractSurrogate.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>()
                , alwaysEmitTypeInformation
                );
        }

        /// <summary>
        /// Among the constructors here, this is the only one that can set DateTimeFormat,
        /// UseSimpleDictionaryFormat and SerializeReadOnlyTypes. The other constructors leave them
        /// at their defaults, and the getters with DispIds 5–7 report those defaults.
        /// </summary>
        public DataContractJsonSerializer(Type type, DataContractJsonSerializerSettings settings) {
            _DataContractJsonSerializer = new DotNetObj(type, settings);
        }

        /// <summary>
        /// Takes a base wrapper, such as the one AsXmlObjectSerializer returns, and turns it back
        /// into the JSON wrapper.
        /// </summary>
        public DataContractJsonSerializer(XmlObjectSerializer xmlobjectserializer)
            : this(xmlobjectserializer.UnWrap<DotNetObj>()) { }

        #endregion

        #region Public Properties

        // Summary: Gets the IDataContractSurrogate for the DataContractJsonSerializer.
        // Returns: A IDataContractSurrogate.
        [DispId(0)]
        public IDataContractSurrogate DataContractSurrogate { get { return _DataContractJsonSerializer.DataContractSurrogate.Wrap<IDataContractSurrogate>(); } }

        // Summary: Gets a value that specifies whether to ignore data in the ExtensionDataObject during serialization or deserialization.
        // Returns: true to ignore data the ExtensionDataObject; otherwise, false. The default is false.
        [DispId(1)]
        public bool IgnoreExtensionDataObject { get { return _DataContractJsonSerializer.IgnoreExtensionDataObject; } }

        // Summary: Gets a collection that contains all the known types that could be present when the System.Runtime.Serialization.Json.DataContractJsonSerializer
        //     graph is serialized or deserialized.
        // Returns: A that contains all the known types that could be present when the graph is serialized or deserialized.
        [DispId(2)]
        public GenericReadOnlyCollection KnownTypes { get { return _DataContractJsonSerializer.KnownTypes.Wrap<GenericReadOnlyCollection>(); } }

        // Summary: Gets a value that specifies the maximum number of items within an object graph to be serialized.
        // Returns: The maximum number of items to be serialized.
        [DispId(3)]
        public int MaxItemsInObjectGraph { get { return _DataContractJsonSerializer.MaxItemsInObjectGraph; } }
        #endregion

        #region InternalPublic Properties

        /// <summary>
        /// Gets a value that indicates whether and how type information is emitted.
        /// </summary>
        /// <returns>
        /// A <see cref="System.Runtime.Serialization.EmitTypeInformation">EmitTypeInformation</see> value that specifies whether and how type information is emitted.</returns>
        [DispId(4)]
        public System.Runtime.Serialization.EmitTypeInformation EmitTypeInformation { get { return _DataContractJsonSerializer.EmitTypeInformation; } }

        /// <summary>
        /// Gets a value that specifies whether read-only collections are serialized.
        /// </summary>
        /// <returns>
        /// true if read-only collections are serialized; otherwise, false, The default is false.
        /// </returns>
        [DispId(5)]
        public bool SerializeReadOnlyTypes { get { return _DataContractJsonSerializer.SerializeReadOnlyTypes; } }

        /// <summary>
        /// Gets a value that specifies the time format that is used for serialization and deserialization.
        /// </summary>
        /// <returns>
        /// One of the values of the DateTimeFormat enumeration.
        /// </returns>
        [DispId(6)]
        public DateTimeFormat DateTimeFormat { get { return (DateTimeFormat)_DataContractJsonSerializer.DateTimeFormat; } }

        /// <summary>
        /// Gets a value that specifies whether to use a simple dictionary format.
        /// </summary>
        /// <returns>
        /// true if a simple dictionary format should be used; otherwise, false. The default is false.
        /// </returns>
        [DispId(7)]
        public bool UseSimpleDictionaryFormat { get { return _DataContractJsonSerializer.UseSimpleDictionaryFormat; } }
        #endregion

        #region Public Methods

        // Summary: Reads a stream that is encoded in JSON format and returns the deserialized object.
        //
        // Parameters:
        //   stream:
        //     The stream containing the JSON data to deserialize.
        //
        // Returns:
        //     The deserialized object.
        [DispId(8)]
        public object ReadObject(Stream stream) { return _DataContractJsonSerializer.ReadObject(stream); }
        /// <summary>
        /// C# cannot overload on return type alone, hence the trailing underscore. This variant
        /// hands COM callers the result wrapped as ClrObject, while ReadObject returns the raw
        /// object.
        /// </summary>
        [DispId(9)]
        public ClrObject ReadObject_(Stream stream) { return _DataContractJsonSerializer.ReadObject((System.IO.Stream)stream).AsClrObject(); }

        /// <summary>
        /// Determines whether the <see cref="DataContractJsonSerializer">DataContractJsonSerializer</see> instance can deserialize an object, using the supplied XML reader as a parameter.
        /// </summary>
        /// <param name="reader">Additional detail used to support capabilities.</param>
        /// <returns>
        /// true if the object can be serialized; otherwise, false.
        /// </returns>
        [DispId(10)]
        public bool IsStartObject(XmlReader reader) { return _DataContractJsonSerializer.IsStartObject(reader); }
        /// <summary>
        /// Call this before ReadObject to test whether the reader is positioned on an element this
        /// serializer can read.
        /// </summary>
        [DispId(11)]
        public bool IsStartObject(XmlDictionaryReader reader) { return _DataContractJsonSerializer.IsStartObject(reader); }

        /// <summary>
        /// Reads the object stored as the child XML of the <see cref="System.Xml.XmlReader">XmlReader</see> and deserializes it to a managed object, using the supplied <see cref="XmlReader">XmlReader</see>.
        /// </summary>
        /// <param name="reader">The XML reader containing the child XML of the object to be deserialized.</param>
        /// <returns>
        /// The deserialized data contract which type is determined during the managed-object deserialization process.
        /// </returns>
        [DispId(12)]
        public object ReadObject(XmlReader reader) { return _DataContractJsonSerializer.ReadObject(reader); }
        [DispId(13)]
        public ClrObject ReadObject_(XmlReader reader) { return _DataContractJsonSerializer.ReadObject(reader).AsClrObject(); }

        /// <summary>
        /// Reads the object stored as the child XML of the <see cref="System.Xml.XmlReader">XmlReader</see> and deserializes it to a managed object, using the supplied reader and the value that indicates if the name and namespace attributes of the root element must be verified.
        /// </summary>
        /// <param name="reader">The XML reader containing the child XML of the object to be deserialized.</param>
        /// <param name="verifyObjectName">true to check whether the name and namespace attributes of the root element match those of the type being deserialized; otherwise, false.</param>
        /// <returns>
        /// The deserialized data contract, which type is determined during the managed-object deserialization process.
        /// </returns>
        [DispId(14)]
        public object ReadObject(XmlReader reader, bool verifyObjectName) { return _DataContractJsonSerializer.ReadObject(reader, verifyObjectName); }
        [DispId(15)]
        public ClrObject ReadObject_(XmlReader reader, bool verifyObjectName) { return _DataContractJsonSerializer.ReadObject(reader, verifyObjectName).AsClrObject(); }

        /// <summary>
        /// Reads the object stored as the child XML of the <see cref="System.Xml.XmlDictionaryReader">XmlDictionaryReader</see> and deserializes it to a managed object, using the supplied <see cref="XmlReader">XmlReader</see>.
        /// </summary>
        /// <param name="reader">The XML reader containing the child XML of the object to be deserialized.</param>
        /// <returns>
        /// The deserialized data contract which type is determined during the managed-object deserialization process.
        /// </returns>
        [DispId(16)]
        public object ReadObject(XmlDictionaryReader reader) { return _DataContractJsonSerializer.ReadObject(reader); }
        [DispId(17)]
        public ClrObject ReadObject_(XmlDictionaryReader reader) { return _DataContractJsonSerializer.ReadObject(reader).AsClrObject(); }

        /// <summary>
        /// Reads the object stored as the child XML of the <see cref="System.Xml.XmlReader">XmlReader</see> and deserializes it to a managed object, using the supplied reader and the value that indicates if the name and namespace attributes of the root element must be verified.
        /// </summary>
        /// <param name="reader">The XML reader containing the child XML of the object to be deserialized.</param>
        /// <param name="verifyObjectName">true to check whether the name and namespace attributes of the root element match those of the type being deserialized; otherwise, false.</param>
        /// <returns>
        /// The deserialized data contract, which type is determined during the managed-object deserialization process.
        /// </returns>
        [DispId(18)]
        public object ReadObject(XmlDictionaryReader reader, bool verifyObjectName) { return _DataContractJsonSerializer.ReadObject(reader, verifyObjectName); }
        [DispId(19)]
        public ClrObject ReadObject_(XmlDictionaryReader reader, bool verifyObjectName) { return _DataContractJsonSerializer.ReadObject(reader, verifyObjectName).AsClrObject(); }

        /// <summary>
        /// Closes the object's XML using the supplied <see cref="XmlWriter">XmlWriter</see>.
        /// </summary>
        /// <param name="writer">The XML writer used to close the containing XML element.</param>
        [DispId(20)]
        public void WriteEndObject(XmlWriter writer) { _DataContractJsonSerializer.WriteEndObject(writer); }
        [DispId(21)]
        public void WriteEndObject(XmlDictionaryWriter writer) { _DataContractJsonSerializer.WriteEndObject(writer); }

        /// <summary>
        /// Writes an object to a stream as JSON.
        /// </summary>
        /// <param name="stream">The stream to write the object to.</param>
        /// <param name="graph">The object that contains the data to write to the stream.</param>
        [DispId(22)]
        public void WriteObject(Stream stream, object graph) { _DataContractJsonSerializer.WriteObject(stream, graph.UnwrapObject()); }
        /// <summary>
        /// graph is unwrapped before serializing because the serializer checks the graph's runtime
        /// type against the declared and known types. A wrapper type would fail that check with
        /// SerializationException.
        /// </summary>
        [DispId(23)]
        public void WriteObject(Stream stream, ClrObject graph) { _DataContractJsonSerializer.WriteObject(stream, graph.UnwrapObject()); }

        /// <summary>
        /// Writes the <see cref="DataContractJsonSerializer">DataContractJsonSerializer</see> associated with this instance to a specified XML writer.
        /// </summary>
        /// <param name="writer">The XML writer to write to.</param>
        /// <param name="graph">The object containing the data to serialize.</param>
        [DispId(24)]
        public void WriteObject(XmlWriter writer, object graph) { _DataContractJsonSerializer.WriteObject(writer, graph.UnwrapObject()); }
        [DispId(25)]
        public void WriteObject(XmlWriter writer, ClrObject graph) { _DataContractJsonSerializer.WriteObject(writer, graph.UnwrapObject()); }

        /// <summary>
        /// Writes the <see cref="DataContractJsonSerializer">DataContractJsonSerializer</see> associated with this instance to a specified XML dictionary writer.
        /// </summary>
        /// <param name="writer">The XML writer to write to.</param>
        /// <param name="graph">The object to serialize.</param>
        [DispId(26)]
        public void WriteObject(XmlDictionaryWriter writer, object graph) { _DataContractJsonSerializer.WriteObject(writer, graph.UnwrapObject()); }
        [DispId(27)]
        public void WriteObject(XmlDictionaryWriter writer, ClrObject graph) { _DataContractJsonSerializer.WriteObject(writer, graph.UnwrapObject()); }

        /// <summary>
        /// Writes the content of an object to an output represented by the supplied <see cref="XmlWriter">XmlWriter</see>.
        /// </summary>
        /// <param name="writer">The XML writer used to write the content of the object.</param>
        /// <param name="graph">The object that contains the data to write.</param>
        [DispId(28)]
        public void WriteObjectContent(XmlWriter writer, object graph) {_DataContractJsonSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }
        [DispId(29)]
        public void WriteObjectContent(XmlWriter writer, ClrObject graph) { _DataContractJsonSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }

        /// <summary>
        /// Writes the content of an object to an output represented by the supplied <see cref="XmlDictionaryWriter">XmlDictionaryWriter</see>.
        /// </summary>
        /// <param name="writer">The XML writer used to write the content of the object.</param>
        /// <param name="graph">The object that contains the data to write.</param>
        [DispId(30)]
        public void WriteObjectContent(XmlDictionaryWriter writer, object graph) {_DataContractJsonSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }
        [DispId(31)]
        public void WriteObjectContent(XmlDictionaryWriter writer, ClrObject graph) { _DataContractJsonSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }

        /// <summary>
        /// Writes the start element of the object using the supplied <see cref="XmlWriter">XmlWriter</see>.
        /// </summary>
        /// <param name="writer">The XML writer to serialize to.</param>
        /// <param name="graph">The object containing the data to serialize.</param>
        [DispId(32)]
        public void WriteStartObject(XmlWriter writer, object graph) { _DataContractJsonSerializer.WriteStartObject(writer, graph.UnwrapObject()); }
        /// <summary>
        /// WriteStartObject, WriteObjectContent and WriteEndObject must be called in that order on
        /// the same writer. WriteObject performs all three in one call.
        /// </summary>
        [DispId(33)]
        public void WriteStartObject(XmlWriter writer, ClrObject graph) { _DataContractJsonSerializer.WriteStartObject(writer, graph.UnwrapObject()); }

        /// <summary>
        /// Writes the start element of the object using the supplied <see cref="XmlDictionaryWriter">XmlDictionaryWriter</see>.
        /// </summary>
        /// <param name="writer">The XML writer to serialize to.</param>
        /// <param name="graph">The object containing the data to serialize.</param>
        [DispId(34)]
        public void WriteStartObject(XmlDictionaryWriter writer, object graph) { _DataContractJsonSerializer.WriteStartObject(writer, graph.UnwrapObject()); }
        [DispId(35)]
        public void WriteStartObject(XmlDictionaryWriter writer, ClrObject graph) { _DataContractJsonSerializer.WriteStartObject(writer, graph.UnwrapObject()); }

        #endregion

        #region Overriding Methods

        #endregion

        #region IObject Interface Implementation

        #region IEquatable<ClrObject> Interface Implementation

        [DispId(36)]
        public override string ToString() { return _DataContractJsonSerializer.ToString(); }

        /// <summary>
        /// Unwrapping the argument lets two wrappers around the same serializer compare equal. The
        /// result is whatever the inner serializer's Equals decides.
        /// </summary>
        [DispId(37)]
        public override bool Equals(object obj) { return _DataContractJsonSerializer.Equals(obj.UnwrapObject()); }
        [DispId(38)]
        public bool Equals(ClrObject obj) { return _DataContractJsonSerializer.Equals(obj.UnwrapObject()); }

        /// <summary>
        /// Hashes the inner serializer, which keeps hash codes consistent with Equals above.
        /// </summary>
        [DispId(39)]
        public override int GetHashCode() { return _DataContractJsonSerializer.GetHashCode(); }

        #endregion


        #region IObject Implementation
        /// <summary>
        /// Exposes the base-class operations to COM clients that handle any XmlObjectSerializer.
        /// The constructor taking an XmlObjectSerializer goes the other way.
        /// </summary>
        [DispId(40)]
        public XmlObjectSerializer AsXmlObjectSerializer() { return _DataContractJsonSerializer.Wrap<XmlObjectSerializer>(); }
        #endregion

        #region IClrObject Impelementation

        /// <summary>
        /// The new modifier hides object.GetType only for calls made through this class. Through an
        /// object reference the CLR method still runs and returns the wrapper's type. This member
        /// reports the inner serializer's type.
        /// </summary>
        [DispId(41)]
        public new Type GetType()
        {
            return _DataContractJsonSerializer.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the hiding member above and returns this wrapper's own class.
        /// </summary>
        [DispId(42)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held reference, so the caller shares the serializer with this wrapper.
        /// </summary>
        [DispId(43)]
        public object Unwrap()
        {
            return _DataContractJsonSerializer;
        }

        [DispId(44)]
        public IntPtr AsPointer() { return _DataContractJsonSerializer.AsPointer(); }

        [DispId(45)]
        public ClrObject AsClrObject() { return _DataContractJsonSerializer.AsClrObject(); }

        #endregion

        #endregion

    }
}
