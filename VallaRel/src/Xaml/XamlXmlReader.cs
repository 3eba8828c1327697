/*
 * Wraps a System.Xaml.XamlXmlReader, which reads XML-encoded XAML as a stream of XAML nodes, so it
 * can be driven as a VallaRel object. The constructors take the source as an XmlReader, file name,
 * Stream or TextReader, optionally with a schema context and reader settings. Each casts its
 * wrapper arguments to framework types and builds the inner reader. Callers then call Read
 * repeatedly, and after each successful Read the NodeType, Namespace, Type, Member and Value
 * properties describe the current node. Implicit operators and the As methods let the reader be
 * handled as a framework reader, a ClrObject, or under its base class and interfaces.
 */
using System;
using System.Xaml;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Xml;

namespace VallaRel.Xaml
{
    public class XamlXmlReader : IClrObject
    {
        #region Instance Variables
        /// <summary>
        /// The wrapper's only state. Its current position is shared by every property and method,
        /// so Read, Skip and ReadSubtree all move one cursor.
        /// </summary>
        private System.Xaml.XamlXmlReader _XamlXmlReader;
        #endregion

        #region Constructors

        public XamlXmlReader(System.Xaml.XamlXmlReader xamlXmlReader)
        {
            // Stores the given reader as is, so this wrapper and whoever passed it share the same
            // position. With null, members that call into it throw NullReferenceException.
            this._XamlXmlReader = xamlXmlReader;
        }

        public XamlXmlReader(XmlReader xmlReader, XamlSchemaContext schemaContext)
        {
            // The schema context passed here decides how XAML type names are resolved to types.
            // Overloads without one leave that choice to the framework reader.
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.Xml.XmlReader)xmlReader, (System.Xaml.XamlSchemaContext)schemaContext);
        }

        public XamlXmlReader(XmlReader xmlReader, XamlSchemaContext schemaContext, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.Xml.XmlReader)xmlReader, (System.Xaml.XamlSchemaContext)schemaContext, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        public XamlXmlReader(XmlReader xmlReader)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.Xml.XmlReader)xmlReader);
        }

        public XamlXmlReader(XmlReader xmlReader, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.Xml.XmlReader)xmlReader, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        public XamlXmlReader(string fileName)
        {
            // With a file name, the framework reader opens the file itself. Calling Close ends
            // reading from it.
            this._XamlXmlReader = new System.Xaml.XamlXmlReader(fileName);
        }

        public XamlXmlReader(string fileName, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader(fileName, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        public XamlXmlReader(string fileName, XamlSchemaContext schemaContext)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader(fileName, (System.Xaml.XamlSchemaContext)schemaContext);
        }

        public XamlXmlReader(string fileName, XamlSchemaContext schemaContext, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader(fileName, (System.Xaml.XamlSchemaContext)schemaContext, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        /// <summary>
        /// The Stream and TextReader overloads read from a source the caller already holds, cast to
        /// System.IO types before the inner reader is built.
        /// </summary>
        public XamlXmlReader(Stream stream)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.Stream)stream);
        }

        public XamlXmlReader(Stream stream, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.Stream)stream, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        public XamlXmlReader(Stream stream, XamlSchemaContext schemaContext)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.Stream)stream, (System.Xaml.XamlSchemaContext)schemaContext);
        }

        public XamlXmlReader(Stream stream, XamlSchemaContext schemaContext, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.Stream)stream, (System.Xaml.XamlSchemaContext)schemaContext, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        public XamlXmlReader(TextReader textReader)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.TextReader)textReader);
        }

        public XamlXmlReader(TextReader textReader, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.TextReader)textReader, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        public XamlXmlReader(TextReader textReader, XamlSchemaContext schemaContext)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.TextReader)textReader, (System.Xaml.XamlSchemaContext)schemaContext);
        }

        public XamlXmlReader(TextReader textReader, XamlSchemaContext schemaContext, XamlXmlReaderSettings settings)
        {
            this._XamlXmlReader = new System.Xaml.XamlXmlReader((System.IO.TextReader)textReader, (System.Xaml.XamlSchemaContext)schemaContext, (System.Xaml.XamlXmlReaderSettings)settings);
        }

        /// <summary>
        /// Reuses an existing XamlReader wrapper. ClrUtils.UnWrap pulls out its inner object as a
        /// System.Xaml.XamlXmlReader, and the first constructor stores that same reader, so both
        /// wrappers advance one shared position.
        /// </summary>
        public XamlXmlReader(XamlReader xamlreader)
            : this(ClrUtils.UnWrap<System.Xaml.XamlXmlReader>(xamlreader))
        {
        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null. Any other reader gets a fresh wrapper on each conversion, sharing the
        /// same inner reader and position.
        /// </summary>
        public static implicit operator XamlXmlReader(System.Xaml.XamlXmlReader xamlXmlReader)
        {
            if (xamlXmlReader != null)
                return new XamlXmlReader(xamlXmlReader);
            else
                return null;
        }

        public static implicit operator System.Xaml.XamlXmlReader(XamlXmlReader xamlXmlReader)
        {
            if (xamlXmlReader != null)
                return xamlXmlReader._XamlXmlReader;
            else
                return null;
        }

        public static implicit operator XamlXmlReader(ClrObject rObject)
        {
            // UnwrapObject's result is cast to System.Xaml.XamlXmlReader, so a ClrObject holding
            // any other object makes this conversion throw InvalidCastException.
            if (rObject != null)
                return new XamlXmlReader(((System.Xaml.XamlXmlReader)ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }

        public static implicit operator ClrObject(XamlXmlReader xamlXmlReader)
        {
            if (xamlXmlReader != null)
                return ClrUtils.AsClrObject(xamlXmlReader._XamlXmlReader);
            else
                return null;
        }

        #endregion
	
        #region Instance Properties
        /// <summary>
        /// Reports the kind of the current node, which decides which of Namespace, Type, Member and
        /// Value carries data. For example, on a StartObject node Type is set while Member and
        /// Value are null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Xaml.XamlNodeType NodeType
        {
            get { return this._XamlXmlReader.NodeType; }
        }

        /// <summary>
        /// Becomes true once Read has moved past the last node. Read returns false at the same
        /// point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsEof
        {
            get { return this._XamlXmlReader.IsEof; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public NamespaceDeclaration Namespace
        {
            get { return (NamespaceDeclaration)this._XamlXmlReader.Namespace; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public XamlType Type
        {
            // The current node's framework type is cast to the wrapper XamlType. It is set on
            // StartObject nodes.
            get { return (XamlType)this._XamlXmlReader.Type; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Value
        {
            // Returns the current node's value raw. Value_ below returns the same value wrapped
            // with ClrUtils.AsClrObject.
            get { return this._XamlXmlReader.Value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Value_
        {
            get { return ClrUtils.AsClrObject(this._XamlXmlReader.Value); }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public XamlMember Member
        {
            // The current member, cast to the wrapper XamlMember, is set on StartMember nodes.
            get { return (XamlMember)this._XamlXmlReader.Member; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public XamlSchemaContext SchemaContext
        {
            get { return (XamlSchemaContext)this._XamlXmlReader.SchemaContext; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool HasLineInfo
        {
            // LineNumber and LinePosition locate the current node in the source. Check HasLineInfo
            // before relying on them.
            get { return this._XamlXmlReader.HasLineInfo; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int LineNumber
        {
            get { return this._XamlXmlReader.LineNumber; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int LinePosition
        {
            get { return this._XamlXmlReader.LinePosition; }
        }
        #endregion
	
        #region Instance Methods
        [System.Runtime.InteropServices.DispId(11)]
        public bool Read()
        {
            // Advances to the next node and returns false once none remain. A loop such as while
            // (reader.Read()) visits each node once, reading the properties inside the loop.
            return this._XamlXmlReader.Read();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Skip()
        {
            // Moves past the current node together with any nodes nested in it. For example, on a
            // StartObject it moves past the matching EndObject.
            this._XamlXmlReader.Skip();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Close()
        {
            // Ends reading on the inner reader, so later Read calls are not expected to yield
            // nodes.
            this._XamlXmlReader.Close();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public XamlReader ReadSubtree()
        {
            // Returns a reader over the current node and the nodes nested in it, cast to the
            // wrapper XamlReader. It reads through this reader, so this reader's position moves as
            // the subtree is read.
            return (XamlReader)this._XamlXmlReader.ReadSubtree();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return this._XamlXmlReader.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            return this._XamlXmlReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return this._XamlXmlReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            return this._XamlXmlReader.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public XamlReader AsXamlReader()
        {
            // AsXamlReader, AsIDisposable and AsIXamlLineInfo each wrap the same inner reader
            // under its base class or an interface with ClrUtils.Wrap.
            return ClrUtils.Wrap<XamlReader>(this._XamlXmlReader);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._XamlXmlReader);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IXamlLineInfo AsIXamlLineInfo()
        {
            return ClrUtils.Wrap<IXamlLineInfo>(this._XamlXmlReader);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetType()
        {
            // Hides object.GetType to report the wrapped reader's type, while GetWrappedType
            // reports this wrapper class's own type through base.GetType().
            return (Type)this._XamlXmlReader.GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            // Returns the inner reader reference itself, so reading through it moves this
            // wrapper's position too.
            return this._XamlXmlReader;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XamlXmlReader);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XamlXmlReader);
        }
        #endregion
    }
}
