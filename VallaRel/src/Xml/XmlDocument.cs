/*
 * Exposes the System.Xml document held in _XmlDocument through members numbered for dispatch. Most
 * members forward one call to that instance, and implicit conversions turn System.Xml results into
 * wrapper types and wrapper arguments back into System.Xml types. Each of the six node events gets
 * six members. A managed-handler pair subscribes to and unsubscribes from the CLR event through
 * ClrEventCallbacks, keyed by event name. Pointer and delegate pairs only register with
 * ClrEventCallbacks. The As, Unwrap and pointer members hand out other views of the same inner
 * instance, so changes made through any of them show up here.
 */
namespace VallaRel.Xml
{
    using System;
    public partial class XmlDocument
    {
        /// <summary>
        /// DispId values run from 0 to 134 in declaration order, one fixed number per member. A
        /// dispatch client that calls by number relies on each value staying with its member, so a
        /// new member should take a fresh number instead of shifting existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlDocument.NodeType; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlNode ParentNode
        {
            // Each getter that returns a wrapper type relies on an implicit conversion from the
            // System.Xml type declared on that wrapper, which lets these bodies be a single
            // return.
            get { return _XmlDocument.ParentNode; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public XmlDocumentType DocumentType
        {
            get { return _XmlDocument.DocumentType; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public XmlImplementation Implementation
        {
            get { return _XmlDocument.Implementation; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string Name
        {
            get { return _XmlDocument.Name; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string LocalName
        {
            get { return _XmlDocument.LocalName; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public XmlElement DocumentElement
        {
            // Null until a root element has been loaded or appended.
            get { return _XmlDocument.DocumentElement; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public XmlDocument OwnerDocument
        {
            // System.Xml gives a document no owner, so this is null. The null check in the
            // conversion operator then returns a null wrapper rather than one wrapped around null.
            get { return _XmlDocument.OwnerDocument; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Xml.Schema.XmlSchemaSet Schemas
        {
            // Both Validate overloads check against this set, so schemas have to be added here
            // before validating.
            get { return _XmlDocument.Schemas; }
            set { _XmlDocument.Schemas = value; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public XmlResolver XmlResolver
        {
            // Set-only: the resolver used for loading and for external references can be replaced
            // but not read back through this wrapper.
            set { _XmlDocument.XmlResolver = value; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public XmlNameTable NameTable
        {
            get { return _XmlDocument.NameTable; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool PreserveWhitespace
        {
            get { return _XmlDocument.PreserveWhitespace; }
            // Read while Load or LoadXml parses input, so it must be set before loading for
            // whitespace-only text nodes to be kept.
            set { _XmlDocument.PreserveWhitespace = value; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly
        {
            get { return _XmlDocument.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public string InnerText
        {
            set { _XmlDocument.InnerText = value; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public string InnerXml
        {
            get { return _XmlDocument.InnerXml; }
            // Assigning parses the string and replaces the whole content of the document;
            // malformed markup throws XmlException.
            set { _XmlDocument.InnerXml = value; }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            // C# allows no user-defined conversion to an interface type, so this result is wrapped
            // explicitly with ClrUtils.Wrap instead of being converted like the other getters.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlDocument.SchemaInfo); }
        }
        [System.Runtime.InteropServices.DispId(16)]
        public string BaseURI
        {
            get { return _XmlDocument.BaseURI; }
        }
        [System.Runtime.InteropServices.DispId(17)]
        public string Value
        {
            get { return _XmlDocument.Value; }
            set { _XmlDocument.Value = value; }
        }
        [System.Runtime.InteropServices.DispId(18)]
        public XmlNodeList ChildNodes
        {
            get { return _XmlDocument.ChildNodes; }
        }
        [System.Runtime.InteropServices.DispId(19)]
        public XmlNode PreviousSibling
        {
            get { return _XmlDocument.PreviousSibling; }
        }
        [System.Runtime.InteropServices.DispId(20)]
        public XmlNode NextSibling
        {
            get { return _XmlDocument.NextSibling; }
        }
        [System.Runtime.InteropServices.DispId(21)]
        public XmlAttributeCollection Attributes
        {
            get { return _XmlDocument.Attributes; }
        }
        [System.Runtime.InteropServices.DispId(22)]
        public XmlNode FirstChild
        {
            get { return _XmlDocument.FirstChild; }
        }
        [System.Runtime.InteropServices.DispId(23)]
        public XmlNode LastChild
        {
            get { return _XmlDocument.LastChild; }
        }
        [System.Runtime.InteropServices.DispId(24)]
        public bool HasChildNodes
        {
            get { return _XmlDocument.HasChildNodes; }
        }
        [System.Runtime.InteropServices.DispId(25)]
        public string NamespaceURI
        {
            get { return _XmlDocument.NamespaceURI; }
        }
        [System.Runtime.InteropServices.DispId(26)]
        public string Prefix
        {
            get { return _XmlDocument.Prefix; }
            set { _XmlDocument.Prefix = value; }
        }
        [System.Runtime.InteropServices.DispId(27)]
        public string OuterXml
        {
            get { return _XmlDocument.OuterXml; }
        }
        [System.Runtime.InteropServices.DispId(28)]
        public XmlElement this[string name]
        {
           // Returns the first direct child element whose qualified name matches, or null when
           // none does.
           get { return _XmlDocument[name]; }
        }
        [System.Runtime.InteropServices.DispId(29)]
        public XmlElement this[string localname, string ns]
        {
            // Same lookup, matched on local name and namespace URI.
            get { return _XmlDocument[localname, ns]; }
        }
        /// <summary>
        /// Subscribes a managed handler through a lambda that passes sender and e on to Event.
        /// KeepHandler receives the event name, the inner document, Event and that lambda, and the
        /// delegate it returns is what gets attached to NodeInserting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void Add_NodeInserting(XmlNodeChangedEventHandler Event)
        {
            // A null handler is ignored rather than subscribed.
            if (Event != null)
                _XmlDocument.NodeInserting += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserting", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        /// <summary>
        /// The lambda built here is a new closure and never equals the one attached by
        /// Add_NodeInserting. The -= therefore only detaches something when TakeHandler, given the
        /// same name, document and Event, returns the delegate that was added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_NodeInserting(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeInserting -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserting", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        /// <summary>
        /// Registers FunctionPointer together with the DelphiObject handle under the event name and
        /// this document. No CLR event is subscribed in this method, so whether FunctionPointer is
        /// ever called rests with ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Add_NodeInserting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeInserting", _XmlDocument, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal passes only the function pointer with the name and document; the handle given at
        /// registration is not passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public void Remove_NodeInserting(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeInserting", _XmlDocument, FunctionPointer);
        }
        /// <summary>
        /// Same registration as the pointer overload, with a delegate in place of a raw function
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void Add_NodeInserting(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeInserting", _XmlDocument, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removal passes only the delegate with the name and document, again with no handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public void Remove_NodeInserting(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeInserting", _XmlDocument, ADelegate);
        }
        /// <summary>
        /// NodeInserted is raised after a node has been added to a parent in this document, whereas
        /// NodeInserting runs before.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void Add_NodeInserted(XmlNodeChangedEventHandler Event)
        {
            // The "NodeInserted" string given to KeepHandler has to match the one
            // Remove_NodeInserted gives to TakeHandler. Together with the document and Event, that
            // name is all either call receives to pair the two.
            if (Event != null)
                _XmlDocument.NodeInserted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserted", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(37)]
        public void Remove_NodeInserted(XmlNodeChangedEventHandler Event)
        {
            // As in Remove_NodeInserting, any detaching depends on the delegate TakeHandler
            // returns, not on the fresh lambda written here.
            if (Event != null)
                _XmlDocument.NodeInserted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserted", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        /// <summary>
        /// The key passed is _XmlDocument, not this wrapper, so a registration made through one
        /// wrapper and removed through another wrapper of the same document passes the same key
        /// both times.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public void Add_NodeInserted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeInserted", _XmlDocument, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public void Remove_NodeInserted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeInserted", _XmlDocument, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public void Add_NodeInserted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeInserted", _XmlDocument, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Remove_NodeInserted(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeInserted", _XmlDocument, ADelegate);
        }
        /// <summary>
        /// NodeRemoving runs before a node of this document leaves its parent. A handler that
        /// throws stops the removal, and the exception reaches whoever called RemoveChild or a
        /// similar method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public void Add_NodeRemoving(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeRemoving += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoving", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(43)]
        public void Remove_NodeRemoving(XmlNodeChangedEventHandler Event)
        {
            // Like the other removers, this skips a null handler and otherwise depends on
            // TakeHandler returning the attached delegate.
            if (Event != null)
                _XmlDocument.NodeRemoving -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoving", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(44)]
        public void Add_NodeRemoving(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeRemoving", _XmlDocument, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Remove_NodeRemoving(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeRemoving", _XmlDocument, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Add_NodeRemoving(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeRemoving", _XmlDocument, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void Remove_NodeRemoving(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeRemoving", _XmlDocument, ADelegate);
        }
        /// <summary>
        /// NodeRemoved is raised after the node has left its parent; the event arguments carry that
        /// former parent as OldParent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public void Add_NodeRemoved(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoved", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void Remove_NodeRemoved(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoved", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        /// <summary>
        /// Name strings such as "NodeRemoved" are repeated by hand in every member for one event,
        /// so renaming one copy splits it from its partners.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public void Add_NodeRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeRemoved", _XmlDocument, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void Remove_NodeRemoved(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeRemoved", _XmlDocument, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void Add_NodeRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeRemoved", _XmlDocument, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void Remove_NodeRemoved(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeRemoved", _XmlDocument, ADelegate);
        }
        /// <summary>
        /// NodeChanging is raised before the Value of a node in this document changes, for example
        /// text or attribute content. As with the other "-ing" events, a throwing handler stops the
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public void Add_NodeChanging(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeChanging += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanging", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Remove_NodeChanging(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeChanging -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanging", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Add_NodeChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeChanging", _XmlDocument, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Remove_NodeChanging(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeChanging", _XmlDocument, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Add_NodeChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeChanging", _XmlDocument, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Remove_NodeChanging(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeChanging", _XmlDocument, ADelegate);
        }
        /// <summary>
        /// NodeChanged follows the change, with OldValue and NewValue available on the event
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void Add_NodeChanged(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanged", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Remove_NodeChanged(XmlNodeChangedEventHandler Event)
        {
            if (Event != null)
                _XmlDocument.NodeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanged", _XmlDocument, Event, (sender, e) =>
                {
                    Event(sender, e);
                });
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Add_NodeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeChanged", _XmlDocument, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(63)]
        public void Remove_NodeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeChanged", _XmlDocument, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(64)]
        public void Add_NodeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("NodeChanged", _XmlDocument, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(65)]
        public void Remove_NodeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("NodeChanged", _XmlDocument, ADelegate);
        }
        /// <summary>
        /// The copy is a new System.Xml document, so none of the event registrations above, keyed
        /// to this _XmlDocument, apply to it. Passing deep as false copies no children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public XmlNode CloneNode(bool deep)
        {
            return _XmlDocument.CloneNode(deep);
        }
        /// <summary>
        /// Nodes from the Create methods belong to this document but stay unattached until passed
        /// to AppendChild, InsertBefore or a similar call. Using them in another document requires
        /// that document's ImportNode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public XmlAttribute CreateAttribute(string name)
        {
            return _XmlDocument.CreateAttribute(name);
        }
        [System.Runtime.InteropServices.DispId(68)]
        public XmlCDataSection CreateCDataSection(string data)
        {
            return _XmlDocument.CreateCDataSection(data);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public XmlComment CreateComment(string data)
        {
            return _XmlDocument.CreateComment(data);
        }
        [System.Runtime.InteropServices.DispId(70)]
        public XmlDocumentType CreateDocumentType(string name, string publicId, string systemId, string internalSubset)
        {
            return _XmlDocument.CreateDocumentType(name, publicId, systemId, internalSubset);
        }
        [System.Runtime.InteropServices.DispId(71)]
        public XmlDocumentFragment CreateDocumentFragment()
        {
            return _XmlDocument.CreateDocumentFragment();
        }
        [System.Runtime.InteropServices.DispId(72)]
        public XmlElement CreateElement(string name)
        {
            return _XmlDocument.CreateElement(name);
        }
        [System.Runtime.InteropServices.DispId(73)]
        public XmlEntityReference CreateEntityReference(string name)
        {
            return _XmlDocument.CreateEntityReference(name);
        }
        [System.Runtime.InteropServices.DispId(74)]
        public XmlProcessingInstruction CreateProcessingInstruction(string target, string data)
        {
            return _XmlDocument.CreateProcessingInstruction(target, data);
        }
        /// <summary>
        /// System.Xml accepts only "1.0" as version, and only "yes", "no", null or empty for
        /// standalone; other values throw ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public XmlDeclaration CreateXmlDeclaration(string version, string encoding, string standalone)
        {
            return _XmlDocument.CreateXmlDeclaration(version, encoding, standalone);
        }
        [System.Runtime.InteropServices.DispId(76)]
        public XmlText CreateTextNode(string text)
        {
            return _XmlDocument.CreateTextNode(text);
        }
        [System.Runtime.InteropServices.DispId(77)]
        public XmlSignificantWhitespace CreateSignificantWhitespace(string text)
        {
            return _XmlDocument.CreateSignificantWhitespace(text);
        }
        /// <summary>
        /// The navigator reads the current content of this document.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public VallaRel.Xml.XPath.XPathNavigator CreateNavigator()
        {
            return _XmlDocument.CreateNavigator();
        }
        [System.Runtime.InteropServices.DispId(79)]
        public XmlWhitespace CreateWhitespace(string text)
        {
            return _XmlDocument.CreateWhitespace(text);
        }
        /// <summary>
        /// The name "*" matches every element; the list follows document order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public XmlNodeList GetElementsByTagName(string name)
        {
            return _XmlDocument.GetElementsByTagName(name);
        }
        [System.Runtime.InteropServices.DispId(81)]
        public XmlAttribute CreateAttribute(string qualifiedName, string namespaceURI)
        {
            return _XmlDocument.CreateAttribute(qualifiedName, namespaceURI);
        }
        [System.Runtime.InteropServices.DispId(82)]
        public XmlElement CreateElement(string qualifiedName, string namespaceURI)
        {
            return _XmlDocument.CreateElement(qualifiedName, namespaceURI);
        }
        [System.Runtime.InteropServices.DispId(83)]
        public XmlNodeList GetElementsByTagName(string localName, string namespaceURI)
        {
            return _XmlDocument.GetElementsByTagName(localName, namespaceURI);
        }
        /// <summary>
        /// Only attributes declared as ID type in a DTD are searched, so without such a declaration
        /// the result is null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public XmlElement GetElementById(string elementId)
        {
            return _XmlDocument.GetElementById(elementId);
        }
        /// <summary>
        /// Copies node into this document's ownership without attaching it; deep also copies its
        /// subtree, and the source document is left unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public XmlNode ImportNode(XmlNode node, bool deep)
        {
            return _XmlDocument.ImportNode(node, deep);
        }
        [System.Runtime.InteropServices.DispId(86)]
        public XmlAttribute CreateAttribute(string prefix, string localName, string namespaceURI)
        {
            return _XmlDocument.CreateAttribute(prefix, localName, namespaceURI);
        }
        [System.Runtime.InteropServices.DispId(87)]
        public XmlElement CreateElement(string prefix, string localName, string namespaceURI)
        {
            return _XmlDocument.CreateElement(prefix, localName, namespaceURI);
        }
        [System.Runtime.InteropServices.DispId(88)]
        public XmlNode CreateNode(System.Xml.XmlNodeType type, string prefix, string name, string namespaceURI)
        {
            return _XmlDocument.CreateNode(type, prefix, name, namespaceURI);
        }
        /// <summary>
        /// nodeTypeString takes names such as "element", "attribute" or "text"; an unrecognized
        /// name throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public XmlNode CreateNode(string nodeTypeString, string name, string namespaceURI)
        {
            return _XmlDocument.CreateNode(nodeTypeString, name, namespaceURI);
        }
        [System.Runtime.InteropServices.DispId(90)]
        public XmlNode CreateNode(System.Xml.XmlNodeType type, string name, string namespaceURI)
        {
            return _XmlDocument.CreateNode(type, name, namespaceURI);
        }
        /// <summary>
        /// Reads the node at the reader's current position, with its subtree, and returns it
        /// unattached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        public XmlNode ReadNode(XmlReader reader)
        {
            return _XmlDocument.ReadNode(reader);
        }
        /// <summary>
        /// Each Load overload replaces the whole content with the parsed input, honoring
        /// PreserveWhitespace, and malformed input throws XmlException. The stream and text-reader
        /// overloads compile only through implicit conversions of the wrapper arguments to the
        /// System.IO types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public void Load(string filename)
        {
            _XmlDocument.Load(filename);
        }
        [System.Runtime.InteropServices.DispId(93)]
        public void Load(VallaRel.IO.Stream inStream)
        {
            _XmlDocument.Load(inStream);
        }
        [System.Runtime.InteropServices.DispId(94)]
        public void Load(VallaRel.IO.TextReader txtReader)
        {
            _XmlDocument.Load(txtReader);
        }
        [System.Runtime.InteropServices.DispId(95)]
        public void Load(XmlReader reader)
        {
            _XmlDocument.Load(reader);
        }
        /// <summary>
        /// LoadXml takes the markup itself, whereas Load(string) treats its string as a file name
        /// or URL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public void LoadXml(string xml)
        {
            _XmlDocument.LoadXml(xml);
        }
        /// <summary>
        /// When PreserveWhitespace is false, System.Xml indents the saved output.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public void Save(string filename)
        {
            _XmlDocument.Save(filename);
        }
        [System.Runtime.InteropServices.DispId(98)]
        public void Save(VallaRel.IO.Stream outStream)
        {
            _XmlDocument.Save(outStream);
        }
        [System.Runtime.InteropServices.DispId(99)]
        public void Save(VallaRel.IO.TextWriter writer)
        {
            _XmlDocument.Save(writer);
        }
        [System.Runtime.InteropServices.DispId(100)]
        public void Save(XmlWriter w)
        {
            _XmlDocument.Save(w);
        }
        /// <summary>
        /// WriteTo writes the document node itself to w, while WriteContentTo writes only its
        /// children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public void WriteTo(XmlWriter w)
        {
            _XmlDocument.WriteTo(w);
        }
        [System.Runtime.InteropServices.DispId(102)]
        public void WriteContentTo(XmlWriter xw)
        {
            _XmlDocument.WriteContentTo(xw);
        }
        /// <summary>
        /// A null handler is passed on as null; otherwise a lambda adapts it to System.Xml's
        /// handler type. With no handler, System.Xml throws XmlSchemaValidationException at the
        /// first error, and in both cases the schemas come from Schemas.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        public void Validate(VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler)
        {
            _XmlDocument.Validate(validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((sender, e) =>
            {
                validationEventHandler(sender, e);
            }));
        }
        /// <summary>
        /// nodeToValidate has to belong to this document; only that subtree is checked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public void Validate(VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler, XmlNode nodeToValidate)
        {
            _XmlDocument.Validate(validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)((sender, e) =>
            {
                validationEventHandler(sender, e);
            }), nodeToValidate);
        }
        /// <summary>
        /// Returns the first match in document order, or null when nothing matches. An expression
        /// that uses prefixes needs the overload with an XmlNamespaceManager.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public XmlNode SelectSingleNode(string xpath)
        {
            return _XmlDocument.SelectSingleNode(xpath);
        }
        [System.Runtime.InteropServices.DispId(106)]
        public XmlNode SelectSingleNode(string xpath, XmlNamespaceManager nsmgr)
        {
            return _XmlDocument.SelectSingleNode(xpath, nsmgr);
        }
        /// <summary>
        /// No match gives an empty list rather than null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public XmlNodeList SelectNodes(string xpath)
        {
            return _XmlDocument.SelectNodes(xpath);
        }
        [System.Runtime.InteropServices.DispId(108)]
        public XmlNodeList SelectNodes(string xpath, XmlNamespaceManager nsmgr)
        {
            return _XmlDocument.SelectNodes(xpath, nsmgr);
        }
        /// <summary>
        /// With refChild null the child is appended at the end, while InsertAfter with null puts it
        /// first. A document accepts a single element child, so inserting a second element throws
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public XmlNode InsertBefore(XmlNode newChild, XmlNode refChild)
        {
            return _XmlDocument.InsertBefore(newChild, refChild);
        }
        [System.Runtime.InteropServices.DispId(110)]
        public XmlNode InsertAfter(XmlNode newChild, XmlNode refChild)

        {
            return _XmlDocument.InsertAfter(newChild, refChild);
        }
        [System.Runtime.InteropServices.DispId(111)]
        public XmlNode ReplaceChild(XmlNode newChild, XmlNode oldChild)
        {
            return _XmlDocument.ReplaceChild(newChild, oldChild);
        }
        /// <summary>
        /// Returns the removed node, which stays owned by this document and can be inserted again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public XmlNode RemoveChild(XmlNode oldChild)
        {
            return _XmlDocument.RemoveChild(oldChild);
        }
        [System.Runtime.InteropServices.DispId(113)]
        public XmlNode PrependChild(XmlNode newChild)
        {
            return _XmlDocument.PrependChild(newChild);
        }
        [System.Runtime.InteropServices.DispId(114)]
        public XmlNode AppendChild(XmlNode newChild)
        {
            return _XmlDocument.AppendChild(newChild);
        }
        /// <summary>
        /// Merges adjacent text nodes throughout the document.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public void Normalize()
        {
            _XmlDocument.Normalize();
        }
        [System.Runtime.InteropServices.DispId(116)]
        public bool Supports(string feature, string version)
        {
            return _XmlDocument.Supports(feature, version);
        }
        /// <summary>
        /// Clone is the deep form of CloneNode, so the notes on event registrations there hold here
        /// too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public XmlNode Clone()
        {
            return _XmlDocument.Clone();
        }
        /// <summary>
        /// The System.Xml enumerator over child nodes is wrapped through ClrUtils.Wrap because the
        /// target is an interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlDocument.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(119)]
        public void RemoveAll()
        {
            _XmlDocument.RemoveAll();
        }
        [System.Runtime.InteropServices.DispId(120)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            return _XmlDocument.GetNamespaceOfPrefix(prefix);
        }
        [System.Runtime.InteropServices.DispId(121)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return _XmlDocument.GetPrefixOfNamespace(namespaceURI);
        }
        [System.Runtime.InteropServices.DispId(122)]
        public override string ToString()
        {
            return _XmlDocument.ToString();
        }
        /// <summary>
        /// obj goes through UnwrapObject, and the comparison is made against the inner instance
        /// rather than this wrapper. Since every conversion to the wrapper builds a new wrapper,
        /// this lets two wrappers of one document be compared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public override bool Equals(object obj)
        {
            return _XmlDocument.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(124)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _XmlDocument.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Hashes the inner document so that wrappers Equals treats as equal also hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public override int GetHashCode()
        {
            return _XmlDocument.GetHashCode();
        }
        /// <summary>
        /// This and the following As methods pass the same inner instance to ClrUtils.Wrap under
        /// another type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public VallaRel.Xml.XmlNode AsXmlNode()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.XmlNode>(_XmlDocument);
        }
        [System.Runtime.InteropServices.DispId(127)]
        public VallaRel.ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_XmlDocument);
        }
        [System.Runtime.InteropServices.DispId(128)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlDocument);
        }
        [System.Runtime.InteropServices.DispId(129)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(_XmlDocument);
        }
        /// <summary>
        /// The new modifier hides object.GetType, so this returns the type of the inner document
        /// converted to VallaRel.Type. A call made through an object reference still reaches
        /// object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(130)]
        public new VallaRel.Type GetType()
        {
            return _XmlDocument.GetType();
        }
        /// <summary>
        /// base.GetType is object.GetType, so this gives the wrapper's own type, the reverse of
        /// what GetType returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the live inner instance; changes made through it show up through this wrapper
        /// and its registrations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        public object Unwrap()
        {
            return _XmlDocument;
        }
        [System.Runtime.InteropServices.DispId(133)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlDocument);
        }
        [System.Runtime.InteropServices.DispId(134)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlDocument);
        }
    }
}
