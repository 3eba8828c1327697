using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Collections;
using System.Runtime.InteropServices;
using System.ServiceModel.Syndication;

using VallaRel;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.ServiceModel.Syndication;
using VallaRel.IO;
using VallaRel.Linq;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;
using VallaRel.Xml.Linq;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.Runtime.Serialization
{
    #region Classes

    /// <summary>
    ///     Class DataContractSerializer.
    ///     Implements the <see cref="IClrObject" />
    /// </summary>
    /// <seealso cref="IClrObject" />
    public class DataContractSerializer : IClrObject
    {
        #region Fields

        /// <summary>
        ///     The data contract serializer
        /// </summary>
        private System.Runtime.Serialization.DataContractSerializer _DataContractSerializer;

        #endregion Fields

        #region 構築/消滅

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="dataContractSerializer">The data contract serializer.</param>
        public DataContractSerializer(System.Runtime.Serialization.DataContractSerializer dataContractSerializer) 
            {
            // Holds the given native serializer as is, so this wrapper and every other holder of
            // that instance share one serializer. A null argument is stored, and the first member
            // call then fails with a null reference.
            _DataContractSerializer = dataContractSerializer;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public DataContractSerializer(Type type) 
            {
            // Unlike the other overloads, this one takes the serializer's default settings for
            // known types, graph size limit and surrogate.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="knownTypes">The known types.</param>
        public DataContractSerializer(Type type, GenericIEnumerable knownTypes) 
            {
            // UnwrapObject is called on knownTypes without a null check, so a null collection
            // fails here. The native object it returns must implement IEnumerable<System.Type>, or
            // the cast throws InvalidCastException before any serializer is built.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject());
        }



        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="knownTypes">The known types.</param>
        /// <param name="maxItemsInObjectGraph">The maximum items in object graph.</param>
        /// <param name="ignoreExtensionDataObject">if set to <c>true</c> [ignore extension data object].</param>
        /// <param name="preserveObjectReferences">if set to <c>true</c> [preserve object references].</param>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        public DataContractSerializer(Type type, GenericIEnumerable knownTypes, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, bool preserveObjectReferences, IDataContractSurrogate dataContractSurrogate) 
            {
            // The surrogate goes through ClrUtils.UnWrap so the native serializer gets the native
            // IDataContractSurrogate rather than the wrapper. maxItemsInObjectGraph is passed
            // unchanged, so the native serializer applies its own range checks.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject(), maxItemsInObjectGraph, ignoreExtensionDataObject, preserveObjectReferences, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(dataContractSurrogate));
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="knownTypes">The known types.</param>
        /// <param name="maxItemsInObjectGraph">The maximum items in object graph.</param>
        /// <param name="ignoreExtensionDataObject">if set to <c>true</c> [ignore extension data object].</param>
        /// <param name="preserveObjectReferences">if set to <c>true</c> [preserve object references].</param>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        /// <param name="dataContractResolver">The data contract resolver.</param>
        public DataContractSerializer(Type type, GenericIEnumerable knownTypes, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, bool preserveObjectReferences, IDataContractSurrogate dataContractSurrogate, DataContractResolver dataContractResolver) 
            {
            // The resolver is converted with an explicit cast, not through ClrUtils.UnWrap like
            // the surrogate. Any change to how DataContractResolver wraps its native object must
            // keep that cast working.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject(), maxItemsInObjectGraph, ignoreExtensionDataObject, preserveObjectReferences, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(dataContractSurrogate), (System.Runtime.Serialization.DataContractResolver) dataContractResolver);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        public DataContractSerializer(Type type, string rootName, string rootNamespace) 
            {
            // rootName and rootNamespace are plain strings that the native serializer uses as the
            // outer element's name and namespace.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, rootName, rootNamespace);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        /// <param name="knownTypes">The known types.</param>
        public DataContractSerializer(Type type, string rootName, string rootNamespace, GenericIEnumerable knownTypes) 
            {
            // knownTypes is unwrapped and cast the same way as in the overload without root names,
            // so the same null and cast failures apply.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, rootName, rootNamespace, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject());
        }



        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        /// <param name="knownTypes">The known types.</param>
        /// <param name="maxItemsInObjectGraph">The maximum items in object graph.</param>
        /// <param name="ignoreExtensionDataObject">if set to <c>true</c> [ignore extension data object].</param>
        /// <param name="preserveObjectReferences">if set to <c>true</c> [preserve object references].</param>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        public DataContractSerializer(Type type, string rootName, string rootNamespace, GenericIEnumerable knownTypes, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, bool preserveObjectReferences, IDataContractSurrogate dataContractSurrogate) 
            {
            // The arguments are passed in the native constructor's order. A reordering here would
            // not be caught when two adjacent parameters share a type, as the three bool
            // parameters do.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, rootName, rootNamespace, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject(), maxItemsInObjectGraph, ignoreExtensionDataObject, preserveObjectReferences, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(dataContractSurrogate));
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        /// <param name="knownTypes">The known types.</param>
        /// <param name="maxItemsInObjectGraph">The maximum items in object graph.</param>
        /// <param name="ignoreExtensionDataObject">if set to <c>true</c> [ignore extension data object].</param>
        /// <param name="preserveObjectReferences">if set to <c>true</c> [preserve object references].</param>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        /// <param name="dataContractResolver">The data contract resolver.</param>
        public DataContractSerializer(Type type, string rootName, string rootNamespace, GenericIEnumerable knownTypes, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, bool preserveObjectReferences, IDataContractSurrogate dataContractSurrogate, DataContractResolver dataContractResolver) 
            {
            // This is the most complete string-root overload. The surrogate is unwrapped and the
            // resolver is cast, as in the overloads without root names.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, rootName, rootNamespace, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject(), maxItemsInObjectGraph, ignoreExtensionDataObject, preserveObjectReferences, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(dataContractSurrogate), (System.Runtime.Serialization.DataContractResolver) dataContractResolver);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        public DataContractSerializer(Type type, VallaRel.Xml.XmlDictionaryString rootName, VallaRel.Xml.XmlDictionaryString rootNamespace) 
            {
            // The wrapper XmlDictionaryString values are cast to their native types, so those
            // wrappers must keep their explicit conversions to System.Xml.XmlDictionaryString.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Xml.XmlDictionaryString) rootName, (System.Xml.XmlDictionaryString) rootNamespace);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        /// <param name="knownTypes">The known types.</param>
        public DataContractSerializer(Type type, VallaRel.Xml.XmlDictionaryString rootName, VallaRel.Xml.XmlDictionaryString rootNamespace, GenericIEnumerable knownTypes) 
            {
            // This matches the string-root overload with known types, but keeps the root name and
            // namespace as dictionary strings.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Xml.XmlDictionaryString) rootName, (System.Xml.XmlDictionaryString) rootNamespace, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject());
        }



        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        /// <param name="knownTypes">The known types.</param>
        /// <param name="maxItemsInObjectGraph">The maximum items in object graph.</param>
        /// <param name="ignoreExtensionDataObject">if set to <c>true</c> [ignore extension data object].</param>
        /// <param name="preserveObjectReferences">if set to <c>true</c> [preserve object references].</param>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        public DataContractSerializer(Type type, VallaRel.Xml.XmlDictionaryString rootName, VallaRel.Xml.XmlDictionaryString rootNamespace, GenericIEnumerable knownTypes, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, bool preserveObjectReferences, IDataContractSurrogate dataContractSurrogate) 
            {
            // The argument order is the same as the string-root overload with a surrogate. Only
            // the types of the root name and namespace differ.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Xml.XmlDictionaryString) rootName, (System.Xml.XmlDictionaryString) rootNamespace, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject(), maxItemsInObjectGraph, ignoreExtensionDataObject, preserveObjectReferences, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(dataContractSurrogate));
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="rootName">Name of the root.</param>
        /// <param name="rootNamespace">The root namespace.</param>
        /// <param name="knownTypes">The known types.</param>
        /// <param name="maxItemsInObjectGraph">The maximum items in object graph.</param>
        /// <param name="ignoreExtensionDataObject">if set to <c>true</c> [ignore extension data object].</param>
        /// <param name="preserveObjectReferences">if set to <c>true</c> [preserve object references].</param>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        /// <param name="dataContractResolver">The data contract resolver.</param>
        public DataContractSerializer(Type type, VallaRel.Xml.XmlDictionaryString rootName, VallaRel.Xml.XmlDictionaryString rootNamespace, GenericIEnumerable knownTypes, int maxItemsInObjectGraph, bool ignoreExtensionDataObject, bool preserveObjectReferences, IDataContractSurrogate dataContractSurrogate, DataContractResolver dataContractResolver) 
            {
            // This matches the full string-root overload, with dictionary-string roots.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Xml.XmlDictionaryString) rootName, (System.Xml.XmlDictionaryString) rootNamespace, (System.Collections.Generic.IEnumerable<System.Type>) knownTypes.UnwrapObject(), maxItemsInObjectGraph, ignoreExtensionDataObject, preserveObjectReferences, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.IDataContractSurrogate>(dataContractSurrogate), (System.Runtime.Serialization.DataContractResolver) dataContractResolver);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="settings">settings</param>
        public DataContractSerializer(Type type, DataContractSerializerSettings settings) 
            {
            // All options come from the settings object, which is cast to its native type. The
            // serializer reads its settings when it is constructed.
            _DataContractSerializer = new System.Runtime.Serialization.DataContractSerializer((System.Type) type, (System.Runtime.Serialization.DataContractSerializerSettings) settings);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DataContractSerializer" /> class.
        /// </summary>
        /// <param name="xmlobjectserializer">xmlobjectserializer</param>
        public DataContractSerializer(XmlObjectSerializer xmlobjectserializer) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.DataContractSerializer>(xmlobjectserializer)) 
            {
        }

        #endregion 構築/消滅

        #region キャスト

        /// <summary>
        ///     Performs an implicit conversion from <see cref="System.Runtime.Serialization.DataContractSerializer" /> to
        ///     <see cref="DataContractSerializer" />.
        /// </summary>
        /// <param name="dataContractSerializer">The data contract serializer.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator DataContractSerializer(System.Runtime.Serialization.DataContractSerializer dataContractSerializer) 
            {
            // Returns null for null instead of wrapping it, so a missing native serializer never
            // becomes a wrapper whose every member would throw.
            if (dataContractSerializer != null) return new DataContractSerializer(dataContractSerializer);
            return null;
        }

        /// <summary>
        ///     Performs an implicit conversion from <see cref="DataContractSerializer" /> to
        ///     <see cref="System.Runtime.Serialization.DataContractSerializer" />.
        /// </summary>
        /// <param name="dataContractSerializer">The data contract serializer.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator System.Runtime.Serialization.DataContractSerializer(DataContractSerializer dataContractSerializer) 
            {
            // Gives back the same inner instance, not a copy, so changes made through either side
            // are visible to both.
            if (dataContractSerializer != null) return dataContractSerializer._DataContractSerializer;
            return null;
        }

        /// <summary>
        ///     Performs an implicit conversion from <see cref="ClrObject" /> to <see cref="DataContractSerializer" />.
        /// </summary>
        /// <param name="rObject">The object.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator DataContractSerializer(ClrObject rObject) 
            {
            // rObject must unwrap to a native DataContractSerializer. Any other type makes the
            // cast throw InvalidCastException.
            if (rObject != null) return new DataContractSerializer((System.Runtime.Serialization.DataContractSerializer) rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        ///     Performs an implicit conversion from <see cref="DataContractSerializer" /> to <see cref="ClrObject" />.
        /// </summary>
        /// <param name="dataContractSerializer">The data contract serializer.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator ClrObject(DataContractSerializer dataContractSerializer) 
            {
            // Converts the inner native serializer, not this wrapper, so the ClrObject refers to
            // the native object.
            if (dataContractSerializer != null) return ClrUtils.AsClrObject(dataContractSerializer._DataContractSerializer);
            return null;
        }

        #endregion キャスト

        #region プロパティ

        /// <summary>
        ///     Gets the known types.
        /// </summary>
        /// <value>The known types.</value>
        [DispId(0)]
        public GenericReadOnlyCollection KnownTypes
            {
                get
                {
                // The native list of known types is wrapped on every read, so each call returns a
                // new wrapper over the same collection.
                return _DataContractSerializer.KnownTypes.Wrap<GenericReadOnlyCollection>();
            }
        }

        /// <summary>
        ///     Gets the maximum items in object graph.
        /// </summary>
        /// <value>The maximum items in object graph.</value>
        [DispId(1)]
        public int MaxItemsInObjectGraph
            {
                get
                {
                return _DataContractSerializer.MaxItemsInObjectGraph;
            }
        }

        /// <summary>
        ///     Gets the data contract surrogate.
        /// </summary>
        /// <value>The data contract surrogate.</value>
        [DispId(2)]
        public IDataContractSurrogate DataContractSurrogate
            {
                get
                {
                // The native surrogate is wrapped for the client on every read.
                return _DataContractSerializer.DataContractSurrogate.Wrap<IDataContractSurrogate>();
            }
        }

        /// <summary>
        ///     Gets a value indicating whether [preserve object references].
        /// </summary>
        /// <value>
        ///     <c>true</c> if [preserve object references]; otherwise, <c>false</c>.
        /// </value>
        [DispId(3)]
        public bool PreserveObjectReferences
            {
                get
                {
                return _DataContractSerializer.PreserveObjectReferences;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether [ignore extension data object].
        /// </summary>
        /// <value><c>true</c> if [ignore extension data object]; otherwise, <c>false</c>.</value>
        [DispId(4)]
        public bool IgnoreExtensionDataObject
            {
                get
                {
                return _DataContractSerializer.IgnoreExtensionDataObject;
            }
        }

        /// <summary>
        ///     Gets the data contract resolver.
        /// </summary>
        /// <value>The data contract resolver.</value>
        [DispId(5)]
        public DataContractResolver DataContractResolver
            {
                get
                {
                // The native resolver is converted with an explicit cast, the reverse of the cast
                // the constructors use.
                return (DataContractResolver) _DataContractSerializer.DataContractResolver;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether read-only types are serialized.
        /// </summary>
        /// <value><c>true</c> if read-only types are serialized; otherwise, <c>false</c>.</value>
        [DispId(6)]
        public bool SerializeReadOnlyTypes
            {
                get
                {
                return _DataContractSerializer.SerializeReadOnlyTypes;
            }
        }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(7)]
        public void WriteObject(VallaRel.Xml.XmlWriter writer, object graph) 
            {
            // The graph is unwrapped before it is written, so a wrapper passed in is serialized as
            // the native object it holds. Calling UnwrapObject on a null graph relies on it being
            // an extension method that copes with null.
            _DataContractSerializer.WriteObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(8)]
        public void WriteObject(VallaRel.Xml.XmlWriter writer, ClrObject graph) 
            {
            // This overload and its neighbour differ only in the graph parameter's type, so
            // dispatch ids 7 and 8 let clients pick one without overload resolution.
            _DataContractSerializer.WriteObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the start object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(9)]
        public void WriteStartObject(VallaRel.Xml.XmlWriter writer, object graph) 
            {
            // WriteStartObject, WriteObjectContent and WriteEndObject must be called in that order
            // on the same writer to produce one complete element.
            _DataContractSerializer.WriteStartObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the start object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(10)]
        public void WriteStartObject(VallaRel.Xml.XmlWriter writer, ClrObject graph) 
            {
            _DataContractSerializer.WriteStartObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object content.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(11)]
        public void WriteObjectContent(VallaRel.Xml.XmlWriter writer, object graph) 
            {
            _DataContractSerializer.WriteObjectContent(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object content.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(12)]
        public void WriteObjectContent(VallaRel.Xml.XmlWriter writer, ClrObject graph) 
            {
            _DataContractSerializer.WriteObjectContent(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the end object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        [DispId(13)]
        public void WriteEndObject(VallaRel.Xml.XmlWriter writer) 
            {
            // Ends the element opened by WriteStartObject and has no graph argument. Calling it
            // without a matching start leaves the writer in an invalid state.
            _DataContractSerializer.WriteEndObject(writer);
        }

        /// <summary>
        ///     Writes the start object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(14)]
        public void WriteStartObject(VallaRel.Xml.XmlDictionaryWriter writer, object graph) 
            {
            // Dictionary-writer versions of the start, content and end calls follow under ids 14
            // to 18, separate from the plain XmlWriter versions.
            _DataContractSerializer.WriteStartObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the start object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(15)]
        public void WriteStartObject(VallaRel.Xml.XmlDictionaryWriter writer, ClrObject graph) 
            {
            _DataContractSerializer.WriteStartObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object content.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(16)]
        public void WriteObjectContent(VallaRel.Xml.XmlDictionaryWriter writer, object graph) 
            {
            _DataContractSerializer.WriteObjectContent(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object content.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        [DispId(17)]
        public void WriteObjectContent(VallaRel.Xml.XmlDictionaryWriter writer, ClrObject graph) 
            {
            _DataContractSerializer.WriteObjectContent(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the end object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        [DispId(18)]
        public void WriteEndObject(VallaRel.Xml.XmlDictionaryWriter writer) 
            {
            _DataContractSerializer.WriteEndObject(writer);
        }

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        /// <param name="dataContractResolver">The data contract resolver.</param>
        [DispId(19)]
        public void WriteObject(VallaRel.Xml.XmlDictionaryWriter writer, object graph, DataContractResolver dataContractResolver) 
            {
            // The resolver passed here is used for this call in place of the serializer's own.
            _DataContractSerializer.WriteObject(writer, graph.UnwrapObject(), (System.Runtime.Serialization.DataContractResolver) dataContractResolver);
        }

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The graph.</param>
        /// <param name="dataContractResolver">The data contract resolver.</param>
        [DispId(20)]
        public void WriteObject(VallaRel.Xml.XmlDictionaryWriter writer, ClrObject graph, DataContractResolver dataContractResolver) 
            {
            _DataContractSerializer.WriteObject(writer, graph.UnwrapObject(), (System.Runtime.Serialization.DataContractResolver) dataContractResolver);
        }

        /// <summary>
        ///     Reads the object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>System.Object.</returns>
        [DispId(21)]
        public object ReadObject(VallaRel.Xml.XmlReader reader) 
            {
            // Returns the native result as a plain object, with no wrapping.
            return _DataContractSerializer.ReadObject(reader);
        }

        /// <summary>
        ///     Reads the Object from the stream.
        /// </summary>
        /// <param name="reader">The inner element of the message.</param>
        /// <returns>ClrObject.</returns>
        [DispId(22)]
        public ClrObject ReadObject_(VallaRel.Xml.XmlReader reader) 
            {
            // The trailing underscore marks the variant that wraps the result as a ClrObject, for
            // clients that need a wrapped handle rather than a raw value. COM dispatch cannot tell
            // overloads apart by return type alone, so the name has to differ.
            return ClrUtils.AsClrObject(_DataContractSerializer.ReadObject(reader));
        }

        /// <summary>
        ///     Reads the object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="verifyObjectName">if set to <c>true</c> [verify object name].</param>
        /// <returns>System.Object.</returns>
        [DispId(23)]
        public object ReadObject(VallaRel.Xml.XmlReader reader, bool verifyObjectName) 
            {
            // When verifyObjectName is true, the native serializer checks that the current element
            // matches the expected root name and namespace before it reads.
            return _DataContractSerializer.ReadObject(reader, verifyObjectName);
        }

        /// <summary>
        ///     Reads the Object from the message.
        /// </summary>
        /// <param name="reader">The inner element of the message.</param>
        /// <param name="verifyObjectName">the name of the reader must match the known object</param>
        [DispId(24)]
        public ClrObject ReadObject_(VallaRel.Xml.XmlReader reader, bool verifyObjectName) 
            {
            return ClrUtils.AsClrObject(_DataContractSerializer.ReadObject(reader, verifyObjectName));
        }

        /// <summary>
        ///     Determines whether [is start object] [the specified reader].
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns><c>true</c> if [is start object] [the specified reader]; otherwise, <c>false</c>.</returns>
        [DispId(25)]
        public bool IsStartObject(VallaRel.Xml.XmlReader reader) 
            {
            // Only tests whether the reader is positioned on the expected root element. It does
            // not consume input, so a read can follow.
            return _DataContractSerializer.IsStartObject(reader);
        }

        /// <summary>
        ///     Reads the object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="verifyObjectName">if set to <c>true</c> [verify object name].</param>
        /// <returns>System.Object.</returns>
        [DispId(26)]
        public object ReadObject(VallaRel.Xml.XmlDictionaryReader reader, bool verifyObjectName) 
            {
            return _DataContractSerializer.ReadObject(reader, verifyObjectName);
        }

        /// <summary>
        ///     Reads the Object from the message.
        /// </summary>
        /// <param name="reader">The inner element of the message.</param>
        /// <param name="verifyObjectName">the name of the reader must match the known object</param>
        [DispId(27)]
        public ClrObject ReadObject_(VallaRel.Xml.XmlDictionaryReader reader, bool verifyObjectName) 
            {
            return ClrUtils.AsClrObject(_DataContractSerializer.ReadObject(reader, verifyObjectName));
        }

        /// <summary>
        ///     Determines whether [is start object] [the specified reader].
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns><c>true</c> if [is start object] [the specified reader]; otherwise, <c>false</c>.</returns>
        [DispId(28)]
        public bool IsStartObject(VallaRel.Xml.XmlDictionaryReader reader) 
            {
            return _DataContractSerializer.IsStartObject(reader);
        }

        /// <summary>
        ///     Reads the object.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="verifyObjectName">if set to <c>true</c> [verify object name].</param>
        /// <param name="dataContractResolver">The data contract resolver.</param>
        /// <returns>System.Object.</returns>
        [DispId(29)]
        public object ReadObject(VallaRel.Xml.XmlDictionaryReader reader, bool verifyObjectName, DataContractResolver dataContractResolver) 
            {
            // The resolver passed here is used for this read in place of the serializer's own.
            return _DataContractSerializer.ReadObject(reader, verifyObjectName, (System.Runtime.Serialization.DataContractResolver) dataContractResolver);
        }

        /// <summary>
        ///     Reads the Object from the message.
        /// </summary>
        /// <param name="reader">The inner element of the message.</param>
        /// <param name="verifyObjectName">the name of the reader must match the known object</param>
        /// <param name="dataContractResolver">指定された名前または型からデータ
        ///      コントラクトを解決するために使用する DataContractResolver。</param>
        [DispId(30)]
        public ClrObject ReadObject_(VallaRel.Xml.XmlDictionaryReader reader, bool verifyObjectName, DataContractResolver dataContractResolver) 
            {
            return ClrUtils.AsClrObject(_DataContractSerializer.ReadObject(reader, verifyObjectName, (System.Runtime.Serialization.DataContractResolver) dataContractResolver));
        }

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="graph">The graph.</param>
        [DispId(31)]
        public void WriteObject(VallaRel.IO.Stream stream, object graph) 
            {
            // The wrapper Stream is passed to a native method that expects a native stream. Calls
            // like this depend on an implicit conversion to the native type.
            _DataContractSerializer.WriteObject(stream, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="graph">The graph.</param>
        [DispId(32)]
        public void WriteObject(VallaRel.IO.Stream stream, ClrObject graph) 
            {
            _DataContractSerializer.WriteObject(stream, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The inner element of the message.</param>
        [DispId(33)]
        public void WriteObject(VallaRel.Xml.XmlDictionaryWriter writer, object graph) 
            {
            _DataContractSerializer.WriteObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Writes the object.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="graph">The inner element of the message.</param>
        [DispId(34)]
        public void WriteObject(VallaRel.Xml.XmlDictionaryWriter writer, ClrObject graph) 
            {
            _DataContractSerializer.WriteObject(writer, graph.UnwrapObject());
        }

        /// <summary>
        ///     Reads the object.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns>System.Object.</returns>
        [DispId(35)]
        public object ReadObject(VallaRel.IO.Stream stream) 
            {
            // Reading starts at the stream's current position, and that position moves as the
            // native serializer reads.
            return _DataContractSerializer.ReadObject(stream);
        }

        /// <summary>
        ///     Reads the Object from the stream.
        /// </summary>
        /// <param name="stream">the stream continaing the message</param>
        /// <returns>ClrObject.</returns>
        [DispId(36)]
        public ClrObject ReadObject_(VallaRel.IO.Stream stream) 
            {
            return ClrUtils.AsClrObject(_DataContractSerializer.ReadObject(stream));
        }

        /// <summary>
        ///     Reads the Object from the Xml Stream.
        /// </summary>
        /// <param name="reader">The xml reader</param>
        /// <returns>System.Object.</returns>
        [DispId(37)]
        public object ReadObject(VallaRel.Xml.XmlDictionaryReader reader) 
            {
            return _DataContractSerializer.ReadObject(reader);
        }

        /// <summary>
        ///     Reads the Object from the Xml Stream.
        /// </summary>
        /// <param name="reader">The xml reader</param>
        /// <returns>ClrObject.</returns>
        [DispId(38)]
        public ClrObject ReadObject_(VallaRel.Xml.XmlDictionaryReader reader) 
            {
            return ClrUtils.AsClrObject(_DataContractSerializer.ReadObject(reader));
        }

        /// <summary>
        ///     Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        [DispId(39)]
        public override string ToString() 
            {
            return (_DataContractSerializer.ToString());
        }

        /// <summary>
        ///     Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(40)]
        public override bool Equals(object obj) 
            {
            // Compares the inner serializer with the unwrapped argument, so two wrappers around
            // the same native instance are equal. The result follows the native type's equality.
            return (_DataContractSerializer.Equals(obj.UnwrapObject()));
        }

        /// <summary>
        ///     Determines whether the specified <see cref="ClrObject" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="ClrObject" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(41)]
        public bool Equals(ClrObject obj) 
            {
            return (_DataContractSerializer.Equals(obj.UnwrapObject()));
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        [DispId(42)]
        public override int GetHashCode() 
            {
            // Uses the inner object's hash code, matching the Equals methods above, so wrappers
            // around one instance hash alike.
            return (_DataContractSerializer.GetHashCode());
        }

        /// <summary>
        ///     As the XML object serializer.
        /// </summary>
        /// <returns>XmlObjectSerializer.</returns>
        [DispId(43)]
        public XmlObjectSerializer AsXmlObjectSerializer() 
            {
            // Gives the same native serializer through its base serializer wrapper.
            return _DataContractSerializer.Wrap<XmlObjectSerializer>();
        }

        /// <summary>
        ///     Gets the type.
        /// </summary>
        /// <returns>Type.</returns>
        [DispId(44)]
        public new Type GetType() 
            {
            // Hides object.GetType, so clients see the native serializer's type rather than this
            // wrapper's.
            return (Type) _DataContractSerializer.GetType();
        }

        /// <summary>
        ///     Gets the type.
        /// </summary>
        /// <returns>Type.</returns>
        [DispId(45)]
        public Type GetWrappedType() 
            {
            // Calling base.GetType gives the wrapper's own type, the value that GetType above
            // hides.
            return (Type) base.GetType();
        }

        /// <summary>
        ///     Unwraps this instance.
        /// </summary>
        /// <returns>System.Object.</returns>
        [DispId(46)]
        public object Unwrap() 
            {
            // Returns the inner instance itself, so the caller can change shared state directly.
            return _DataContractSerializer;
        }

        /// <summary>
        ///     As the pointer.
        /// </summary>
        /// <returns>IntPtr.</returns>
        [DispId(47)]
        public IntPtr AsPointer() 
            {
            // The pointer comes from the inner native object, not from this wrapper.
            return this._DataContractSerializer.AsPointer();
        }

        /// <summary>
        ///     As the object.
        /// </summary>
        /// <returns>ClrObject.</returns>
        [DispId(48)]
        public ClrObject AsClrObject() 
            {
            return this._DataContractSerializer.AsClrObject();
        }

        #endregion メソッド
    }
    #endregion Classes
}
