/*
 * Wraps a System.Runtime.Serialization.XmlObjectSerializer in a class that implements IClrObject,
 * so callers work with the wrapper and each member forwards to the one held instance. Implicit
 * conversions move between the wrapper, the framework serializer and ClrObject, and each maps null
 * to null. Write methods pass the graph through UnwrapObject before forwarding, so the framework
 * serializer gets the underlying object rather than a wrapper. Read methods come in pairs: one
 * returns the framework result as is, and the ReadObject_ twin returns it through AsClrObject.
 * DispId attributes give each member a fixed dispatch identifier for COM-style late-bound callers.
 */
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

using DotNetObj = System.Runtime.Serialization.XmlObjectSerializer;

namespace VallaRel.Runtime.Serialization
{
    public class XmlObjectSerializer : IClrObject
    {
        #region IClrObject(XmlObjectSerializer)

        /// <summary>
        /// The only state; it is assigned in the constructor and never reassigned, and every member
        /// below reads it.
        /// </summary>
        private DotNetObj _XmlObjectSerializer;

        /// <summary>
        /// Stores the argument as given, null included; only the implicit conversions below turn a
        /// null source into a null wrapper.
        /// </summary>
        public XmlObjectSerializer(DotNetObj xmlObjectSerializer)
        {
            _XmlObjectSerializer = xmlObjectSerializer;
        }

        public static implicit operator XmlObjectSerializer(DotNetObj xmlObjectSerializer)
        {
            return xmlObjectSerializer != null ? new XmlObjectSerializer(xmlObjectSerializer) : null;
        }

        /// <summary>
        /// Returns the held instance itself, so changes made through either reference affect the
        /// same serializer.
        /// </summary>
        public static implicit operator DotNetObj(XmlObjectSerializer xmlObjectSerializer)
        {
            return xmlObjectSerializer != null ? xmlObjectSerializer._XmlObjectSerializer : null;
        }

        /// <summary>
        /// The value from UnwrapObject is cast to the framework type, so a ClrObject holding some
        /// other kind of object makes this conversion throw instead of returning a wrapper.
        /// </summary>
        public static implicit operator XmlObjectSerializer(ClrObject rObject)
        {
            return rObject != null ? new XmlObjectSerializer((DotNetObj)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(XmlObjectSerializer xmlObjectSerializer)
        {
            return xmlObjectSerializer != null ? xmlObjectSerializer._XmlObjectSerializer.AsClrObject() : null;
        }

        #endregion

        #region Public Methods


        /// <summary>
        /// Partial writing runs in three steps: WriteStartObject, then WriteObjectContent, then
        /// WriteEndObject on the same writer; the ClrObject overload differs only in the static
        /// type of graph.
        /// </summary>
        [DispId(0)]
        public void WriteStartObject(XmlDictionaryWriter writer, object graph) { _XmlObjectSerializer.WriteStartObject(writer, graph.UnwrapObject()); }
        [DispId(1)]
        public void WriteStartObject(XmlDictionaryWriter writer, ClrObject graph) { _XmlObjectSerializer.WriteStartObject(writer, graph.UnwrapObject()); }

        [DispId(2)]
        public void WriteObjectContent(XmlDictionaryWriter writer, object graph) { _XmlObjectSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }
        [DispId(3)]
        public void WriteObjectContent(XmlDictionaryWriter writer, ClrObject graph) { _XmlObjectSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }

        /// <summary>
        /// Closes the element begun by WriteStartObject, so call it last in the three-step
        /// sequence.
        /// </summary>
        [DispId(4)]
        public void WriteEndObject(XmlDictionaryWriter writer) { _XmlObjectSerializer.WriteEndObject(writer); }
        
        /// <summary>
        /// Performs the whole start, content and end sequence in one call, here against a stream.
        /// </summary>
        [DispId(5)]
        public void WriteObject(Stream stream, object graph) { _XmlObjectSerializer.WriteObject(stream, graph.UnwrapObject()); }
        [DispId(6)]
        public void WriteObject(Stream stream, ClrObject graph) { _XmlObjectSerializer.WriteObject(stream, graph.UnwrapObject()); }

        [DispId(7)]
        public void WriteObject(XmlWriter writer, object graph) { _XmlObjectSerializer.WriteObject(writer, graph.UnwrapObject()); }
        [DispId(8)]
        public void WriteObject(XmlWriter writer, ClrObject graph) { _XmlObjectSerializer.WriteObject(writer, graph.UnwrapObject()); }

        [DispId(9)]
        public void WriteStartObject(XmlWriter writer, object graph) { _XmlObjectSerializer.WriteStartObject(writer, graph.UnwrapObject()); }
        [DispId(10)]
        public void WriteStartObject(XmlWriter writer, ClrObject graph) { _XmlObjectSerializer.WriteStartObject(writer, graph.UnwrapObject()); }

        [DispId(11)]
        public void WriteObjectContent(XmlWriter writer, object graph) { _XmlObjectSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }
        [DispId(12)]
        public void WriteObjectContent(XmlWriter writer, ClrObject graph) { _XmlObjectSerializer.WriteObjectContent(writer, graph.UnwrapObject()); }

        [DispId(13)]
        public void WriteEndObject(XmlWriter writer) { _XmlObjectSerializer.WriteEndObject(writer); }

        [DispId(14)]
        public void WriteObject(XmlDictionaryWriter writer, object graph) { _XmlObjectSerializer.WriteObject(writer, graph.UnwrapObject()); }
        [DispId(15)]
        public void WriteObject(XmlDictionaryWriter writer, ClrObject graph) { _XmlObjectSerializer.WriteObject(writer, graph.UnwrapObject()); }

        /// <summary>
        /// Hands back whatever the framework serializer produced, without wrapping it.
        /// </summary>
        [DispId(16)]
        public object ReadObject(Stream stream) { return _XmlObjectSerializer.ReadObject(stream); }
        /// <summary>
        /// The trailing underscore is needed because C# cannot overload methods on return type
        /// alone; the read is the same, and only the result is converted by AsClrObject.
        /// </summary>
        [DispId(17)]
        public ClrObject ReadObject_(Stream stream) { return _XmlObjectSerializer.ReadObject(stream).AsClrObject(); }

        [DispId(18)]
        public object ReadObject(XmlReader reader) { return _XmlObjectSerializer.ReadObject(reader); }
        [DispId(19)]
        public ClrObject ReadObject_(XmlReader reader) { return _XmlObjectSerializer.ReadObject(reader).AsClrObject(); }

        [DispId(20)]
        public object ReadObject(XmlDictionaryReader reader) { return _XmlObjectSerializer.ReadObject(reader); }
        [DispId(21)]
        public ClrObject ReadObject_(XmlDictionaryReader reader) { return _XmlObjectSerializer.ReadObject(reader).AsClrObject(); }

        /// <summary>
        /// Passing false for verifyObjectName lets the framework serializer read without checking
        /// the root element's name and namespace.
        /// </summary>
        [DispId(22)]
        public object ReadObject(XmlReader reader, bool verifyObjectName) { return _XmlObjectSerializer.ReadObject(reader, verifyObjectName); }
        [DispId(23)]
        public ClrObject ReadObject_(XmlReader reader, bool verifyObjectName) { return _XmlObjectSerializer.ReadObject(reader, verifyObjectName).AsClrObject(); }

        [DispId(24)]
        public object ReadObject(XmlDictionaryReader reader, bool verifyObjectName) { return _XmlObjectSerializer.ReadObject(reader, verifyObjectName); }
        [DispId(25)]
        public ClrObject ReadObject_(XmlDictionaryReader reader, bool verifyObjectName) { return _XmlObjectSerializer.ReadObject(reader, verifyObjectName).AsClrObject(); }

        [DispId(26)]
        public bool IsStartObject(XmlReader reader) { return _XmlObjectSerializer.IsStartObject(reader); }
        [DispId(27)]
        public bool IsStartObject(XmlDictionaryReader reader) { return _XmlObjectSerializer.IsStartObject(reader); }

        #endregion

        #region Overriding Methods

        #endregion

        #region IObject Interface Implementation

        #region IEquatable<ClrObject> Interface Implementation

        [DispId(28)]
        public override string ToString() { return _XmlObjectSerializer.ToString(); }
        /// <summary>
        /// The argument is unwrapped first, so two wrappers around the same serializer compare
        /// through the underlying instances.
        /// </summary>
        [DispId(29)]
        public override bool Equals(object obj) { return _XmlObjectSerializer.Equals(obj.UnwrapObject()); }
        [DispId(30)]
        public bool Equals(ClrObject obj) { return _XmlObjectSerializer.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Uses the held instance's hash, which keeps it consistent with the Equals overloads
        /// above.
        /// </summary>
        [DispId(31)]
        public override int GetHashCode() { return _XmlObjectSerializer.GetHashCode(); }

        #endregion

        #region IClrObject Impelementation

        /// <summary>
        /// Hides Object.GetType rather than overriding it, so this returns the framework
        /// serializer's type only when called through this class; through an object reference the
        /// wrapper's own type is returned.
        /// </summary>
        [DispId(32)]
        public new Type GetType()
        {
            return _XmlObjectSerializer.GetType();
        }

        /// <summary>
        /// base.GetType yields this wrapper class's own runtime type, not the held serializer's
        /// type.
        /// </summary>
        [DispId(33)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(34)]
        public object Unwrap()
        {
            return _XmlObjectSerializer;
        }

        [DispId(35)]
        public IntPtr AsPointer() { return _XmlObjectSerializer.AsPointer(); }

        [DispId(36)]
        public ClrObject AsClrObject() { return _XmlObjectSerializer.AsClrObject(); }

        #endregion

        #endregion
    }
}
