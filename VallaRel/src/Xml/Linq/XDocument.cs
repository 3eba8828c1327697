/*
 * Wraps a System.Xml.Linq.XDocument for callers that reach it through numbered dispatch members,
 * following the same pattern as the attribute wrapper. There is one inner document, implicit
 * conversions to and from the library type and ClrObject, ClrUtils unwrapping of loosely typed
 * arguments, and Add_/Remove_ pairs that route Changed and Changing callbacks to
 * ClrEventCallbacks.Instance. Most content operations come in object, ClrObject and ObjectArray
 * forms: the first two are unwrapped singly, and the third is cast to object[] and handed over as
 * a batch. Query methods return the library's lazy sequences wrapped as GenericIEnumerable, so the
 * tree is walked only when the caller enumerates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using VallaRel.Common;




namespace VallaRel.Xml.Linq
{
    public class XDocument : IClrObject
    {
        /// <summary>
        /// The wrapped document. Only constructors assign it, and adopted documents are shared
        /// rather than copied, so every wrapper over it sees the same tree.
        /// </summary>
        System.Xml.Linq.XDocument _XDocument;
        /// <summary>
        /// Backing store for _instance; it stays null until that property is first read.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Adopts the given document without copying it. A null argument is stored as is, and
        /// forwarding members then throw NullReferenceException.
        /// </summary>
        public XDocument(System.Xml.Linq.XDocument xDocument)
        {
            this._XDocument = xDocument;
        }




        /// <summary>
        /// Starts with no declaration and no root element; content arrives later through Add,
        /// AddFirst or ReplaceNodes.
        /// </summary>
        public XDocument()
        {
            this._XDocument = new System.Xml.Linq.XDocument();
        }


        /// <summary>
        /// The library adds the items of the cast array in order. A document accepts at most one
        /// element, which becomes Root, and only whitespace text; anything more throws. Nothing
        /// here unwraps individual items.
        /// </summary>
        public XDocument(ObjectArray content)
        {
            this._XDocument = new System.Xml.Linq.XDocument((object[])content);
        }

        /// <summary>
        /// The declaration is kept apart from the child nodes; it is not one of them.
        /// </summary>
        public XDocument(VallaRel.Xml.Linq.XDeclaration declaration, ObjectArray content)
        {
            this._XDocument = new System.Xml.Linq.XDocument((System.Xml.Linq.XDeclaration)declaration, (object[])content);
        }
        /// <summary>
        /// Makes a deep copy: the library clones the declaration and every child node, so the new
        /// document shares no nodes with other.
        /// </summary>
        public XDocument(VallaRel.Xml.Linq.XDocument other)
        {
            this._XDocument = new System.Xml.Linq.XDocument((System.Xml.Linq.XDocument)other);
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the inner System document behind the XContainer wrapper, then
        /// adopts it without copying.
        /// </summary>
        public XDocument(VallaRel.Xml.Linq.XContainer xcontainer) : this(ClrUtils.UnWrap<System.Xml.Linq.XDocument>(xcontainer))
        {

        }

        /// <summary>
        /// Allocates a fresh wrapper on each conversion, so two conversions of one document give
        /// two wrappers over the same tree.
        /// </summary>
        public static implicit operator XDocument(System.Xml.Linq.XDocument xDocument)

        {
            if (xDocument != null)
                return new XDocument(xDocument);
            else
                return null;
        }

        /// <summary>
        /// Returns the inner document itself, so library calls on the result change the tree this
        /// wrapper forwards to.
        /// </summary>
        public static implicit operator System.Xml.Linq.XDocument(XDocument xDocument)

        {
            if (xDocument != null)
                return xDocument._XDocument;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped value must be a System.Xml.Linq.XDocument. Any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator XDocument(ClrObject rObject)

        {
            if (rObject != null)
                return new XDocument((System.Xml.Linq.XDocument)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Builds a new ClrObject on each call; _instance is the member that caches one.
        /// </summary>
        public static implicit operator ClrObject(XDocument xDocument)

        {
            if (xDocument != null)
                return ClrUtils.AsClrObject(xDocument._XDocument);
            else
                return null;
        }

          /// <summary>
          /// Creates the ClrObject on first read and returns that same instance afterwards.
          /// </summary>
          internal ClrObject _instance
          {
            get
            {
                if (this._Instance == null)
                     this._Instance = this.AsClrObject();

                return this._Instance;
            }
        }



        #region Properties

        /// <summary>
        /// The declaration is used when saving to a file, stream or writer. ToString leaves it out
        /// even when it is set.
        /// </summary>
        [DispId(0)]
        public VallaRel.Xml.Linq.XDeclaration Declaration   
        {
            get { return this._XDocument.Declaration; }
            set { this._XDocument.Declaration = (System.Xml.Linq.XDeclaration)value; }
        }

        /// <summary>
        /// The first document type node among the children, or null if there is none.
        /// </summary>
        [DispId(1)]
        public VallaRel.Xml.Linq.XDocumentType DocumentType   
        {
            get
            {
                  return    this._XDocument.DocumentType   ;
              }
        }

        [DispId(2)]
        public System.Xml.XmlNodeType NodeType   
        {
            get
            {
                  return    this._XDocument.NodeType   ;
              }
        }

        /// <summary>
        /// The single top-level element, or null while the document has none yet.
        /// </summary>
        [DispId(3)]
        public VallaRel.Xml.Linq.XElement Root   
        {
            get
            {
                  return    this._XDocument.Root   ;
              }
        }

        /// <summary>
        /// Child nodes include comments, processing instructions, the document type and whitespace
        /// text, not only elements. This is null for an empty document.
        /// </summary>
        [DispId(4)]
        public VallaRel.Xml.Linq.XNode FirstNode   
        {
            get
            {
                  return    this._XDocument.FirstNode   ;
              }
        }

        [DispId(5)]
        public VallaRel.Xml.Linq.XNode LastNode   
        {
            get
            {
                  return    this._XDocument.LastNode   ;
              }
        }

        /// <summary>
        /// A document has no parent, so the library returns null for both sibling links.
        /// </summary>
        [DispId(6)]
        public VallaRel.Xml.Linq.XNode NextNode   
        {
            get
            {
                  return    this._XDocument.NextNode   ;
              }
        }

        [DispId(7)]
        public VallaRel.Xml.Linq.XNode PreviousNode   
        {
            get
            {
                  return    this._XDocument.PreviousNode   ;
              }
        }

        /// <summary>
        /// An empty string unless the document was loaded with base URI information.
        /// </summary>
        [DispId(8)]
        public string BaseUri   
        {
            get
            {
                  return    this._XDocument.BaseUri   ;
              }
        }

        /// <summary>
        /// For a document the library returns the document itself, so the result is a new wrapper
        /// over this same inner object.
        /// </summary>
        [DispId(9)]
        public VallaRel.Xml.Linq.XDocument Document   
        {
            get
            {
                  return    this._XDocument.Document   ;
              }
        }

        /// <summary>
        /// Always null, because a document cannot be added as a child of an element.
        /// </summary>
        [DispId(10)]
        public VallaRel.Xml.Linq.XElement Parent   
        {
            get
            {
                  return    this._XDocument.Parent   ;
              }
        }

        #endregion Properties 

        #region Events

            /// <summary>
            /// The library raises Changed on the changed node and then on each ancestor, so a
            /// change anywhere in the subtree reaches a callback registered here.
            /// </summary>
            [DispId(11)]
            public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changed", this._XDocument,
                     DelphiObject, FunctionPointer);
              }

            /// <summary>
            /// Only the event name, the inner document and the function pointer reach
            /// UnRegisterEventCallBack; no DelphiObject argument is passed.
            /// </summary>
            [DispId(12)]
            public void Remove_Changed(IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changed", this._XDocument,
                       FunctionPointer);
              }

            /// <summary>
            /// Delegate form of Add_Changed, registered under the same event name and inner
            /// document.
            /// </summary>
            [DispId(13)]
            public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changed", this._XDocument,
                     DelphiObject, ADelegate);
              }

            /// <summary>
            /// Counterpart to the Delegate overload of Add_Changed.
            /// </summary>
            [DispId(14)]
            public void Remove_Changed(Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changed", this._XDocument,
                      ADelegate);
              }

            /// <summary>
            /// Changing fires before a modification anywhere in the subtree is applied, so the
            /// callback can still read the old state.
            /// </summary>
            [DispId(15)]
            public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changing", this._XDocument,
                     DelphiObject, FunctionPointer);
              }

            /// <summary>
            /// Takes the function pointer alone, like Remove_Changed.
            /// </summary>
            [DispId(16)]
            public void Remove_Changing(IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changing", this._XDocument,
                       FunctionPointer);
              }

            /// <summary>
            /// Delegate form of Add_Changing.
            /// </summary>
            [DispId(17)]
            public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changing", this._XDocument,
                     DelphiObject, ADelegate);
              }

            /// <summary>
            /// Counterpart to the Delegate overload of Add_Changing.
            /// </summary>
            [DispId(18)]
            public void Remove_Changing(Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changing", this._XDocument,
                      ADelegate);
              }
        #endregion Events

        #region Methods

        /// <summary>
        /// Creates or overwrites the named file. With no options the library indents the output.
        /// </summary>
        [DispId(19)]
        public void Save(string fileName)
        {
            this._XDocument.Save(fileName);
        }

        /// <summary>
        /// SaveOptions.DisableFormatting writes whitespace exactly as it is in the tree instead of
        /// indenting, and OmitDuplicateNamespaces drops repeated xmlns declarations.
        /// </summary>
        [DispId(20)]
        public void Save(string fileName, System.Xml.Linq.SaveOptions options)
        {
            this._XDocument.Save(fileName, options);
        }

        /// <summary>
        /// The library leaves the stream open after writing, so the caller still owns it and must
        /// close it.
        /// </summary>
        [DispId(21)]
        public void Save(VallaRel.IO.Stream stream)
        {
            this._XDocument.Save((System.IO.Stream)stream);
        }

        [DispId(22)]
        public void Save(VallaRel.IO.Stream stream, System.Xml.Linq.SaveOptions options)
        {
            this._XDocument.Save((System.IO.Stream)stream, options);
        }

        /// <summary>
        /// The text writer is not closed here; the caller keeps ownership.
        /// </summary>
        [DispId(23)]
        public void Save(VallaRel.IO.TextWriter textWriter)
        {
            this._XDocument.Save((System.IO.TextWriter)textWriter);
        }

        [DispId(24)]
        public void Save(VallaRel.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options)
        {
            this._XDocument.Save((System.IO.TextWriter)textWriter, options);
        }

        /// <summary>
        /// Writes into a writer the caller has already configured, so that writer's settings decide
        /// formatting.
        /// </summary>
        [DispId(25)]
        public void Save(VallaRel.Xml.XmlWriter writer)
        {
            this._XDocument.Save((System.Xml.XmlWriter)writer);
        }

        /// <summary>
        /// Emits the document into an already open writer, which stays usable for further output.
        /// </summary>
        [DispId(26)]
        public void WriteTo(VallaRel.Xml.XmlWriter writer)
        {
            this._XDocument.WriteTo((System.Xml.XmlWriter)writer);
        }

        /// <summary>
        /// Unwraps the argument, then appends it after the existing children. The single-root and
        /// whitespace-only text rules of the ObjectArray constructor apply here too.
        /// </summary>
        [DispId(27)]
        public void Add(object content)
        {
            this._XDocument.Add(ClrUtils.UnwrapObject(content));
        }

        /// <summary>
        /// Same as the object overload. It keeps a ClrObject argument from binding to the object
        /// form untouched.
        /// </summary>
        [DispId(28)]
        public void Add(ClrObject content)
        {
            this._XDocument.Add(ClrUtils.UnwrapObject(content));
        }

        /// <summary>
        /// Passes the cast array straight through; unlike the single-item overloads, its items get
        /// no ClrUtils unwrapping.
        /// </summary>
        [DispId(29)]
        public void Add(ObjectArray content)
        {
            this._XDocument.Add((object[])content);
        }

        /// <summary>
        /// Inserts before the existing children, for example a comment ahead of the root element.
        /// </summary>
        [DispId(30)]
        public void AddFirst(object content)
        {
            this._XDocument.AddFirst(ClrUtils.UnwrapObject(content));
        }

        [DispId(31)]
        public void AddFirst(ClrObject content)
        {
            this._XDocument.AddFirst(ClrUtils.UnwrapObject(content));
        }

        /// <summary>
        /// Passes the cast array through without unwrapping its items.
        /// </summary>
        [DispId(32)]
        public void AddFirst(ObjectArray content)
        {
            this._XDocument.AddFirst((object[])content);
        }

        /// <summary>
        /// Whatever is written through the returned writer is added as nodes of this document.
        /// </summary>
        [DispId(33)]
        public VallaRel.Xml.XmlWriter CreateWriter()
        {
            return this._XDocument.CreateWriter();
        }

        /// <summary>
        /// Yields every node below the document in document order: elements, text, comments and
        /// processing instructions.
        /// </summary>
        [DispId(34)]
        public VallaRel.Collections.Generic.GenericIEnumerable DescendantNodes()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.DescendantNodes());
        }

        /// <summary>
        /// Yields only elements, at any depth, in document order.
        /// </summary>
        [DispId(35)]
        public VallaRel.Collections.Generic.GenericIEnumerable Descendants()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Descendants());
        }

        /// <summary>
        /// Name matching includes the namespace, so an element in a namespace does not match a bare
        /// local name.
        /// </summary>
        [DispId(36)]
        public VallaRel.Collections.Generic.GenericIEnumerable Descendants(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Descendants((System.Xml.Linq.XName)name));
        }

        /// <summary>
        /// Only the root can be a child element of a document, so this returns Root when its name
        /// matches and null otherwise.
        /// </summary>
        [DispId(37)]
        public VallaRel.Xml.Linq.XElement Element(VallaRel.Xml.Linq.XName name)
        {
            return this._XDocument.Element((System.Xml.Linq.XName)name);
        }

        /// <summary>
        /// Yields at most one item, the root element.
        /// </summary>
        [DispId(38)]
        public VallaRel.Collections.Generic.GenericIEnumerable Elements()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Elements());
        }

        [DispId(39)]
        public VallaRel.Collections.Generic.GenericIEnumerable Elements(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Elements((System.Xml.Linq.XName)name));
        }

        /// <summary>
        /// Yields direct children only, including non-element nodes.
        /// </summary>
        [DispId(40)]
        public VallaRel.Collections.Generic.GenericIEnumerable Nodes()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Nodes());
        }

        /// <summary>
        /// Removes every child node, including the root. The declaration is not a node and stays in
        /// place.
        /// </summary>
        [DispId(41)]
        public void RemoveNodes()
        {
            this._XDocument.RemoveNodes();
        }

        /// <summary>
        /// The library takes a snapshot of the content before removing the old children, so a query
        /// over this same document can serve as the replacement.
        /// </summary>
        [DispId(42)]
        public void ReplaceNodes(object content)
        {
            this._XDocument.ReplaceNodes(ClrUtils.UnwrapObject(content));
        }

        [DispId(43)]
        public void ReplaceNodes(ClrObject content)
        {
            this._XDocument.ReplaceNodes(ClrUtils.UnwrapObject(content));
        }

        /// <summary>
        /// Passes the cast array through without unwrapping its items.
        /// </summary>
        [DispId(44)]
        public void ReplaceNodes(ObjectArray content)
        {
            this._XDocument.ReplaceNodes((object[])content);
        }

        /// <summary>
        /// Sibling insertion needs a parent. A document never has one, so the library throws
        /// InvalidOperationException.
        /// </summary>
        [DispId(45)]
        public void AddAfterSelf(object content)
        {
            this._XDocument.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }

        [DispId(46)]
        public void AddAfterSelf(ClrObject content)
        {
            this._XDocument.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }

        [DispId(47)]
        public void AddAfterSelf(ObjectArray content)
        {
            this._XDocument.AddAfterSelf((object[])content);
        }

        /// <summary>
        /// Same parent rule as AddAfterSelf: the library throws InvalidOperationException for a
        /// document.
        /// </summary>
        [DispId(48)]
        public void AddBeforeSelf(object content)
        {
            this._XDocument.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }

        [DispId(49)]
        public void AddBeforeSelf(ClrObject content)
        {
            this._XDocument.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }

        [DispId(50)]
        public void AddBeforeSelf(ObjectArray content)
        {
            this._XDocument.AddBeforeSelf((object[])content);
        }

        /// <summary>
        /// Always empty for a document, which has no ancestors.
        /// </summary>
        [DispId(51)]
        public VallaRel.Collections.Generic.GenericIEnumerable Ancestors()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Ancestors());
        }

        [DispId(52)]
        public VallaRel.Collections.Generic.GenericIEnumerable Ancestors(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Ancestors((System.Xml.Linq.XName)name));
        }

        /// <summary>
        /// The reader walks the live tree node by node.
        /// </summary>
        [DispId(53)]
        public VallaRel.Xml.XmlReader CreateReader()
        {
            return this._XDocument.CreateReader();
        }

        /// <summary>
        /// ReaderOptions.OmitDuplicateNamespaces makes the reader skip repeated xmlns attributes.
        /// </summary>
        [DispId(54)]
        public VallaRel.Xml.XmlReader CreateReader(System.Xml.Linq.ReaderOptions readerOptions)
        {
            return this._XDocument.CreateReader(readerOptions);
        }

        /// <summary>
        /// Empty for a document, which has no siblings.
        /// </summary>
        [DispId(55)]
        public VallaRel.Collections.Generic.GenericIEnumerable NodesAfterSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.NodesAfterSelf());
        }

        [DispId(56)]
        public VallaRel.Collections.Generic.GenericIEnumerable NodesBeforeSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.NodesBeforeSelf());
        }

        /// <summary>
        /// Empty for a document, for the same reason.
        /// </summary>
        [DispId(57)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.ElementsAfterSelf());
        }

        [DispId(58)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.ElementsAfterSelf((System.Xml.Linq.XName)name));
        }

        [DispId(59)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.ElementsBeforeSelf());
        }

        [DispId(60)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf(VallaRel.Xml.Linq.XName name)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.ElementsBeforeSelf((System.Xml.Linq.XName)name));
        }

        /// <summary>
        /// Compares positions in document order. The library throws InvalidOperationException when
        /// the two nodes share no common ancestor.
        /// </summary>
        [DispId(61)]
        public bool IsAfter(VallaRel.Xml.Linq.XNode node)
        {
            return this._XDocument.IsAfter((System.Xml.Linq.XNode)node);
        }

        [DispId(62)]
        public bool IsBefore(VallaRel.Xml.Linq.XNode node)
        {
            return this._XDocument.IsBefore((System.Xml.Linq.XNode)node);
        }

        /// <summary>
        /// The library throws InvalidOperationException, because a document has no parent to be
        /// removed from.
        /// </summary>
        [DispId(63)]
        public void Remove()
        {
            this._XDocument.Remove();
        }

        /// <summary>
        /// Like Remove, replacing a node requires a parent, so this throws for a document.
        /// </summary>
        [DispId(64)]
        public void ReplaceWith(object content)
        {
            this._XDocument.ReplaceWith(ClrUtils.UnwrapObject(content));
        }

        [DispId(65)]
        public void ReplaceWith(ClrObject content)
        {
            this._XDocument.ReplaceWith(ClrUtils.UnwrapObject(content));
        }

        [DispId(66)]
        public void ReplaceWith(ObjectArray content)
        {
            this._XDocument.ReplaceWith((object[])content);
        }

        /// <summary>
        /// Indented XML of the child nodes, without the declaration.
        /// </summary>
        [DispId(67)]
        public override string ToString()
        {
            return this._XDocument.ToString();
        }

        /// <summary>
        /// SaveOptions.DisableFormatting gives the unindented form.
        /// </summary>
        [DispId(68)]
        public string ToString(System.Xml.Linq.SaveOptions options)
        {
            return this._XDocument.ToString(options);
        }

        /// <summary>
        /// The annotation is stored on the inner document, so every wrapper over that document sees
        /// it.
        /// </summary>
        [DispId(69)]
        public void AddAnnotation(object annotation)
        {
            this._XDocument.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }

        [DispId(70)]
        public void AddAnnotation(ClrObject annotation)
        {
            this._XDocument.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }

        /// <summary>
        /// Returns the first annotation assignable to the given type, or null if there is none.
        /// </summary>
        [DispId(71)]
        public object Annotation(VallaRel.Type type)
        {
            return this._XDocument.Annotation((System.Type)type);
        }

        /// <summary>
        /// Performs the same lookup but wraps the result in a ClrObject; it needs its own name
        /// because overloads cannot differ only by return type.
        /// </summary>
        [DispId(72)]
        public ClrObject Annotation_(VallaRel.Type type)
        {
            return ClrUtils.AsClrObject(this._XDocument.Annotation((System.Type)type));
        }

        /// <summary>
        /// The library evaluates the sequence lazily, during enumeration.
        /// </summary>
        [DispId(73)]
        public VallaRel.Collections.Generic.GenericIEnumerable Annotations(VallaRel.Type type)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XDocument.Annotations((System.Type)type));
        }

        [DispId(74)]
        public void RemoveAnnotations(VallaRel.Type type)
        {
            this._XDocument.RemoveAnnotations((System.Type)type);
        }

        /// <summary>
        /// Equals and GetHashCode both defer to the inner document, which keeps them consistent
        /// with each other.
        /// </summary>
        [DispId(75)]
        public override bool Equals(object obj)
        {
            return this._XDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(76)]
        public bool Equals(ClrObject obj)
        {
            return this._XDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(77)]
        public override int GetHashCode()
        {
            return this._XDocument.GetHashCode();
        }



        /// <summary>
        /// Re-exposes the inner document through the XContainer wrapper type.
        /// </summary>
        [DispId(78)]
        public VallaRel.Xml.Linq.XContainer AsXContainer()
        {
            return ClrUtils.Wrap<VallaRel.Xml.Linq.XContainer>(this._XDocument);
        }

        /// <summary>
        /// The library reports line and position only when the tree was loaded with line
        /// information.
        /// </summary>
        [DispId(79)]
        public VallaRel.Xml.IXmlLineInfo AsIXmlLineInfo()
        {
            return ClrUtils.Wrap<VallaRel.Xml.IXmlLineInfo>(this._XDocument);
        }
        #endregion Methods

        #region Generic
        /// <summary>
        /// Hides object.GetType and returns the inner document's type. GetWrappedType returns the
        /// runtime type of this wrapper class instead.
        /// </summary>
        [DispId(80)]
        public VallaRel.Type GetType()
        {
            return this._XDocument.GetType();
        }

        [DispId(81)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(82)]
        public object Unwrap()
        {
            return this._XDocument;
        }
        /// <summary>
        /// Hands the inner document, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(83)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XDocument);
        }

        /// <summary>
        /// Creates a new ClrObject on every call; _instance keeps the first one.
        /// </summary>
        [DispId(84)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XDocument);
        }

        #endregion

    }
}
