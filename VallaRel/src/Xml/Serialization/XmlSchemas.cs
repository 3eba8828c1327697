/*
 * Wraps a System.Xml.Serialization.XmlSchemas collection, the schema set that a SoapSchemaImporter
 * is built from, for the VallaRel object layer. One field holds the native collection. Each
 * indexer, property and method forwards to it, casting VallaRel schema, name, Uri and array
 * wrappers to native types going in and wrapping native results coming out. Conversion members and
 * the CollectionBase constructor view the same collection as a native object, a ClrObject handle
 * or one of its collection interfaces. All of these views share one underlying list, so an Add
 * made through any one of them is seen by every other. Compile is the one member that adapts a
 * callback rather than a value.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.CodeDom.Compiler;
using System.CodeDom;
using VallaRel.Common;
using System.Xml.Serialization.Advanced;

namespace VallaRel.Xml.Serialization
{
    public class XmlSchemas: IClrObject
    {
        /// <summary>
        /// All state lives in the native collection and this wrapper adds none, so Count, Capacity
        /// and IsCompiled report whatever the native object holds.
        /// </summary>
        private System.Xml.Serialization.XmlSchemas _XmlSchemas;

        /// <summary>
        /// Adopts the given collection without copying or null-checking it. A wrapper around null
        /// throws on its first forwarded call.
        /// </summary>
        public XmlSchemas(System.Xml.Serialization.XmlSchemas xmlSchemas)
        {
            _XmlSchemas = xmlSchemas;
        }

        public XmlSchemas()
        {
            _XmlSchemas = new System.Xml.Serialization.XmlSchemas();
        }

        // Custom
        public XmlSchemas(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Serialization.XmlSchemas>(collectionbase))
        {
        }

        /// <summary>
        /// Null maps to null in both directions. Converting from native allocates a fresh wrapper
        /// each time. The SoapSchemaImporter constructors use the reverse conversion to reach the
        /// native collection.
        /// </summary>
        public static implicit operator XmlSchemas(System.Xml.Serialization.XmlSchemas xmlSchemas)
        {
            if (xmlSchemas != null)
            {
                return new XmlSchemas(xmlSchemas);
            }
            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlSchemas(XmlSchemas xmlSchemas)
        {
            if (xmlSchemas != null)
            {
                return xmlSchemas._XmlSchemas;
            }
            return null;
        }

        /// <summary>
        /// If the handle unwraps to anything other than a native XmlSchemas, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlSchemas(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlSchemas((System.Xml.Serialization.XmlSchemas)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlSchemas xmlSchemas)
        {
            if (xmlSchemas != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemas._XmlSchemas);
            }
            return null;
        }
        /// <summary>
        /// Both indexers carry IndexerName("Item") because C# requires every indexer in a type to
        /// use the same name. This one reads and replaces a schema by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.IndexerName("Item")]
        public  VallaRel.Xml.Schema.XmlSchema this[int index] {
            get {  return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemas[index];}
            set {  _XmlSchemas[index] = (System.Xml.Schema.XmlSchema)value;}
        }
        /// <summary>
        /// This indexer is read-only and looks up a schema by its target namespace; results are
        /// cast to the VallaRel XmlSchema type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.IndexerName("Item")]
        public  VallaRel.Xml.Schema.XmlSchema this[string ns] {
            get {  return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemas[ns];}
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public  bool IsCompiled {
            get {  return _XmlSchemas.IsCompiled;}
        }
        /// <summary>
        /// Setting Capacity below Count makes the native list throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public  int Capacity {
            get {  return _XmlSchemas.Capacity;}
            set {  _XmlSchemas.Capacity = value;}
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public  int Count {
            get {  return _XmlSchemas.Count;}
        }

        /// <summary>
        /// The list of schemas for the namespace comes back wrapped as a VallaRel IList rather than
        /// as the native list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Collections.IList GetSchemas(string ns)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_XmlSchemas.GetSchemas(ns));
        }

        /// <summary>
        /// Returns the position at which the native collection stored the schema, as the native Add
        /// does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int Add(VallaRel.Xml.Schema.XmlSchema schema)
        {
            return _XmlSchemas.Add((System.Xml.Schema.XmlSchema)schema);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int Add(VallaRel.Xml.Schema.XmlSchema schema, Uri baseUri)
        {
            return _XmlSchemas.Add((System.Xml.Schema.XmlSchema)schema, (System.Uri)baseUri);
        }

        /// <summary>
        /// The argument goes through the implicit conversion, so a null wrapper is passed on as
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Add(XmlSchemas schemas)
        {
            _XmlSchemas.Add((System.Xml.Serialization.XmlSchemas)schemas);

        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void AddReference(VallaRel.Xml.Schema.XmlSchema schema)
        {
            _XmlSchemas.AddReference((System.Xml.Schema.XmlSchema)schema);

        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Insert(int index, VallaRel.Xml.Schema.XmlSchema schema)
        {
            _XmlSchemas.Insert(index, (System.Xml.Schema.XmlSchema)schema);

        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int IndexOf(VallaRel.Xml.Schema.XmlSchema schema)
        {
            return _XmlSchemas.IndexOf((System.Xml.Schema.XmlSchema)schema);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Contains(VallaRel.Xml.Schema.XmlSchema schema)
        {
            return _XmlSchemas.Contains((System.Xml.Schema.XmlSchema)schema);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Contains(string targetNamespace)
        {
            return _XmlSchemas.Contains(targetNamespace);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Remove(VallaRel.Xml.Schema.XmlSchema schema)
        {
            _XmlSchemas.Remove((System.Xml.Schema.XmlSchema)schema);

        }

        /// <summary>
        /// The XmlSchemaArray wrapper is cast to a native XmlSchema[] before copying, and index is
        /// the starting slot in that array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void CopyTo(VallaRel.Xml.Schema.XmlSchemaArray array, int index)
        {
            _XmlSchemas.CopyTo((System.Xml.Schema.XmlSchema[])array, index);

        }

        /// <summary>
        /// Returns the native lookup result as a plain object, without wrapping it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Find(XmlQualifiedName name, Type type)
        {
            return _XmlSchemas.Find((System.Xml.XmlQualifiedName)name, (System.Type)type);
        }

    /// <summary>
    /// Does the same lookup as Find but wraps the result as a ClrObject. The trailing underscore is
    /// needed because C# cannot overload two methods that differ only in return type.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ClrObject Find_(XmlQualifiedName name, Type type)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemas.Find((System.Xml.XmlQualifiedName)name, (System.Type)type));
        }

        /// <summary>
        /// Each call builds a new native delegate closing over handler, so nothing is kept on this
        /// wrapper between Compile calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Compile(VallaRel.Xml.Schema.ValidationEventHandler handler, bool fullCompile)
        {
            // The native handler is an adapter that converts the event args before each call; a
            // null handler is passed on as null.
            _XmlSchemas.Compile(
                handler == null ? null : new System.Xml.Schema.ValidationEventHandler( 
                  (sender, e  ) => {handler(sender, (VallaRel.Xml.Schema.ValidationEventArgs)e); })
                , fullCompile
                );

        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Clear()
        {
            _XmlSchemas.Clear();

        }

        /// <summary>
        /// An index outside 0 to Count-1 makes the native collection throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void RemoveAt(int index)
        {
            _XmlSchemas.RemoveAt(index);

        }

        /// <summary>
        /// Wraps the native enumerator. Changing the collection while enumerating invalidates it,
        /// and its next MoveNext throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlSchemas.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public override string ToString()
        {
            return _XmlSchemas.ToString();
        }

        /// <summary>
        /// Equality and hashing go to the wrapped collection, with obj passed through
        /// ClrUtils.UnwrapObject first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public override bool Equals(object obj)
        {
            return _XmlSchemas.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _XmlSchemas.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public override int GetHashCode()
        {
            return _XmlSchemas.GetHashCode();
        }

        /// <summary>
        /// These four methods wrap the same native instance under different collection views, and
        /// none of them copies the list. The CollectionBase constructor reverses AsCollectionBase.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_XmlSchemas);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_XmlSchemas);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlSchemas);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlSchemas);
        }
        /// <summary>
        /// Hides object.GetType to report the wrapped collection's type. GetWrappedType returns
        /// this wrapper class's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public new VallaRel.Type GetType()
        {
            return (Type)_XmlSchemas.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held native collection itself, so edits made through the result appear in
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object Unwrap()
        {
            return _XmlSchemas;
        }

        [System.Runtime.InteropServices.DispId(33)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemas);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemas);
        }
    }
}
