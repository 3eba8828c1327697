/*
 * Wraps one System.Configuration.ConfigXmlDocument in a class that implements IClrObject and tags
 * each public member with a DispId, so COM-style late binding can drive the document. Almost every
 * property and method forwards straight to the private inner document. Arguments are converted
 * from VallaRel wrapper types to System types on the way in, and results are converted back to
 * VallaRel types on the way out. Event subscriptions go through the shared
 * ClrEventCallbacks.Instance, keyed by event name and the inner document; each event accepts a
 * managed VallaRel handler, a native function pointer or a Delegate. Implicit operators and the
 * IClrObject members move callers between this wrapper, the raw framework object, ClrObject and
 * IntPtr.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    /// <summary>
    /// DispId values run from 0 to 138 in declaration order, one per member. Dispatch clients bind
    /// by these numbers, so renumbering or reusing one changes which member an existing client
    /// calls. A new member needs a number not yet taken.
    /// </summary>
    public class ConfigXmlDocument :  IClrObject
    {
      

           /// <summary>
           /// This field is the only state. Every member reads or writes this inner document and
           /// nothing is cached, so the wrapper reflects the document as it is now. Only the
           /// constructors assign it.
           /// </summary>
           private  System.Configuration.ConfigXmlDocument _ConfigXmlDocument;

        /// <summary>
        /// Adopts the given framework document without copying it, so the caller and this wrapper
        /// share one instance. There is no null check: a null argument leaves the field null, and
        /// the first member call then throws NullReferenceException.
        /// </summary>
        public ConfigXmlDocument(System.Configuration.ConfigXmlDocument configXmlDocument)
        {
            _ConfigXmlDocument = configXmlDocument;
        }

        /// <summary>
        /// Creates and owns a new, empty framework document. DocumentElement is null until Load,
        /// LoadXml or InnerXml gives it content.
        /// </summary>
        public ConfigXmlDocument()
        {
            _ConfigXmlDocument = new System.Configuration.ConfigXmlDocument();
        }

        /// <summary>
        /// Gets the framework document out of a VallaRel.Xml.XmlDocument wrapper through
        /// ClrUtils.UnWrap, then chains to the adopting constructor, which keeps what UnWrap
        /// returns without copying it.
        /// </summary>
        public ConfigXmlDocument(VallaRel.Xml.XmlDocument xmldocument) : 
                this(ClrUtils.UnWrap<System.Configuration.ConfigXmlDocument>(xmldocument))
        {
        }



        



        /// <summary>
        /// Lets framework code pass a ConfigXmlDocument where this wrapper is expected. Null maps
        /// to null rather than to a wrapper around null, so null checks at the wrapper level keep
        /// working. Each conversion builds a new wrapper object.
        /// </summary>
        public  static implicit operator ConfigXmlDocument(System.Configuration.ConfigXmlDocument configXmlDocument)
        {

            if (configXmlDocument != null)
                return new ConfigXmlDocument(configXmlDocument);

            return null;
        }

        /// <summary>
        /// Returns the inner document itself rather than a copy, so edits made through the result
        /// show up through this wrapper. Null converts to null.
        /// </summary>
        public  static implicit operator System.Configuration.ConfigXmlDocument(ConfigXmlDocument configXmlDocument)
        {
            if (configXmlDocument != null)
                return configXmlDocument._ConfigXmlDocument;

            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject through ClrUtils.UnwrapObject and casts the result to the
        /// framework type. The cast throws InvalidCastException when the ClrObject holds anything
        /// other than a ConfigXmlDocument. A null ClrObject gives null.
        /// </summary>
        public static implicit operator ConfigXmlDocument(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.Configuration.ConfigXmlDocument((System.Configuration.ConfigXmlDocument)ClrUtils.UnwrapObject(rObject));
            
            return null;
        }

        /// <summary>
        /// Uses ClrUtils.AsClrObject on the inner document, the same path as AsClrObject at the end
        /// of the class. Null gives null.
        /// </summary>
        public static implicit operator ClrObject(ConfigXmlDocument configXmlDocument)
        {
            if (configXmlDocument != null)
                return ClrUtils.AsClrObject(configXmlDocument._ConfigXmlDocument);

            return null;
        }

        /// <summary>
        /// Read-only and read live from the inner document on each get. Together with Filename, it
        /// is the location data the framework class exposes through IConfigErrorInfo, which
        /// AsIConfigErrorInfo returns.
        /// </summary>
        [DispId(0)]
        public int LineNumber
        {
            get
             {
                      return _ConfigXmlDocument.LineNumber;
            }
        }

        /// <summary>
        /// Read-only. It reflects whatever the inner document holds, and the string-path Load sets
        /// it.
        /// </summary>
        [DispId(1)]
        public string Filename
        {
            get
             {
                      return _ConfigXmlDocument.Filename;
            }
        }

        #region XmlDocument Interface Wrappers

        /// <summary>
        /// Returns the NodeType as an enumeration value.
        /// </summary>
        [DispId(2)]
        
        public System.Xml.XmlNodeType NodeType
        {
            // Passed through unchanged because the wrapper layer reuses the System.Xml.XmlNodeType
            // enum rather than wrapping it. For a document node the value is XmlNodeType.Document.
            get
             {
                      return _ConfigXmlDocument.NodeType;
            }
        }

        /// <summary>
        /// Returns the XmlNode object that this node is assigned to.
        /// </summary>
        [DispId(3)]
        public VallaRel.Xml.XmlNode ParentNode
        {
            // A document node has no parent, so the cast receives null here.
            get
             {
                      return
                                    (VallaRel.Xml.XmlNode)
                      _ConfigXmlDocument.ParentNode;
            }
        }

        /// <summary>
        /// Returns an XmlDocumentType object that contains the DocumentType information.
        /// </summary>
        [DispId(4)]
        public VallaRel.Xml.XmlDocumentType DocumentType
        {
            // The cast converts the framework DOCTYPE node. It receives null when the loaded XML
            // has no DOCTYPE.
            get
             {
                      return
                                    (VallaRel.Xml.XmlDocumentType)
                      _ConfigXmlDocument.DocumentType;
            }
        }

        /// <summary>
        /// Returns an XmlImplementation object.
        /// </summary>
        [DispId(5)]
        public VallaRel.Xml.XmlImplementation Implementation
        {
            // The cast does the conversion to the VallaRel wrapper type, the same pattern every
            // node-returning member below follows.
            get
             {
                      return
                                    (VallaRel.Xml.XmlImplementation)
                      _ConfigXmlDocument.Implementation;
            }
        }

        /// <summary>
        /// Name for the node. For elements this is the full tag name, attributes
        /// include the full attribute name. And so on.
        /// </summary>
        [DispId(6)]
        public string Name
        {
            get
             {
                      // For a document node the framework returns the fixed name "#document".
                      return _ConfigXmlDocument.Name;
            }
        }

        /// <summary>
        /// Name of the node without the namespace prefix.
        /// </summary>
        [DispId(7)]
        public string LocalName
        {
            get
             {
                      return _ConfigXmlDocument.LocalName;
            }
        }

        /// <summary>
        /// Retrieves the first element as defined by the XML specifications
        /// as DocumentElement. 
        /// </summary>
        [DispId(8)]
        public VallaRel.Xml.XmlElement DocumentElement
        {
            get
             {
                      // The root element, or null before anything is loaded. The cast converts the
                      // framework element.
                      return
                                    (VallaRel.Xml.XmlElement)
                      _ConfigXmlDocument.DocumentElement;
            }
        }

        [DispId(9)]
        public VallaRel.Xml.XmlDocument OwnerDocument
        {
            get
             {
                      // A document is not owned by another document, so the framework returns null
                      // here.
                      return
                                    (VallaRel.Xml.XmlDocument)
                      _ConfigXmlDocument.OwnerDocument;
            }
        }

        /// <summary>
        /// Specifies an Xml Schema used for Schema validation.
        /// </summary>
        [DispId(10)]
        public VallaRel.Xml.Schema.XmlSchemaSet Schemas
        {
            // Returns the schema set that the Validate overloads below check against, converted to
            // the VallaRel wrapper by the cast.
            get
             {
                      return
                                    (VallaRel.Xml.Schema.XmlSchemaSet)
                      _ConfigXmlDocument.Schemas;
            }
            // The incoming wrapper is cast back to the framework XmlSchemaSet before assignment,
            // so any later Validate call uses the new set.
            set
             {

                                    _ConfigXmlDocument.Schemas =
                                    (System.Xml.Schema.XmlSchemaSet)
                      value;
            }
        }

        [DispId(11)]
        public VallaRel.Xml.XmlResolver XmlResolver
        {
            
            // There is only a setter, so callers can replace the resolver used for external
            // resources during later loads but cannot read it back.
            set
             {

                                    _ConfigXmlDocument.XmlResolver =
                                    (System.Xml.XmlResolver)
                      value;
            }
        }

        [DispId(12)]
        public VallaRel.Xml.XmlNameTable NameTable
        {
            // The table the document uses to store element and attribute names, converted by the
            // cast.
            get
             {
                      return
                                    (VallaRel.Xml.XmlNameTable)
                      _ConfigXmlDocument.NameTable;
            }
        }

        [DispId(13)]
        public bool PreserveWhitespace
        {
            // Load, LoadXml and the InnerXml setter read this flag while parsing, so set it before
            // loading to control whether whitespace in the source becomes nodes.
            get
             {
                      return _ConfigXmlDocument.PreserveWhitespace;
            }
            set
             {
                                    _ConfigXmlDocument.PreserveWhitespace =
                      value;
            }
        }

        [DispId(14)]
        public bool IsReadOnly
        {
            get
             {
                      // Forwarded as is. For a document node the framework reports false.
                      return _ConfigXmlDocument.IsReadOnly;
            }
        }

        [DispId(15)]
        public string InnerText
        {
            
            // Only a setter is exposed, so InnerText cannot be read through this wrapper. Use
            // InnerXml or OuterXml to read content.
            set
             {
                                    _ConfigXmlDocument.InnerText = value;
            }
        }
        
        [DispId(16)]
        public string InnerXml
        {
            get
             {
                      // The serialized markup of all children, produced by the inner document on
                      // each read.
                      return _ConfigXmlDocument.InnerXml;
            }
            set
             {
                                    // Assigning parses the string and replaces the document's
                                    // children with the result.
                                    _ConfigXmlDocument.InnerXml = value;
            }
        }

        [DispId(17)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo
        {
            get
             {
                      // Uses ClrUtils.Wrap rather than a cast because the target is an interface,
                      // and C# does not allow user-defined conversions to or from interface types.
                      return
                                    ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_ConfigXmlDocument.SchemaInfo);
            }
        }

        /// <summary>
        /// Returns the Document Url for the Document Node.
        /// </summary>
        [DispId(18)]
        
        public string BaseURI
        {
            get
             {
                      return _ConfigXmlDocument.BaseURI;
            }
        }

        [DispId(19)]
        public string Value
        {
            get
             {
                      // For a document node the framework returns null.
                      return _ConfigXmlDocument.Value;
            }
            set
             {
                                    _ConfigXmlDocument.Value = value;
            }
        }

        [DispId(20)]
        public VallaRel.Xml.XmlNodeList ChildNodes
        {
            get
             {
                      // The framework's list of top-level nodes, converted by the cast to the
                      // VallaRel list type.
                      return
                                    (VallaRel.Xml.XmlNodeList)
                      _ConfigXmlDocument.ChildNodes;
            }
        }

        [DispId(21)]
        public VallaRel.Xml.XmlNode PreviousSibling
        {
            get
             {
                      // A document node has no siblings, so the cast receives null.
                      return
                                    (VallaRel.Xml.XmlNode)
                      _ConfigXmlDocument.PreviousSibling;
            }
        }

        [DispId(22)]
        public VallaRel.Xml.XmlNode NextSibling
        {
            get
             {
                      // As with PreviousSibling, a document node has no next sibling, so the cast
                      // receives null.
                      return
                                    (VallaRel.Xml.XmlNode)
                      _ConfigXmlDocument.NextSibling;
            }
        }

        [DispId(23)]
        public VallaRel.Xml.XmlAttributeCollection Attributes
        {
            get
             {
                      // A document node carries no attributes, so the framework returns null here.
                      return
                                    (VallaRel.Xml.XmlAttributeCollection)
                      _ConfigXmlDocument.Attributes;
            }
        }

        [DispId(24)]
        public VallaRel.Xml.XmlNode FirstChild
        {
            get
             {
                      // Top-level nodes are in document order and can include declarations and
                      // comments as well as the root element, so the first child need not be
                      // DocumentElement.
                      return
                                    (VallaRel.Xml.XmlNode)
                      _ConfigXmlDocument.FirstChild;
            }
        }

        [DispId(25)]
        public VallaRel.Xml.XmlNode LastChild
        {
            get
             {
                      // Like FirstChild, this may return a comment or processing instruction that
                      // follows the root element.
                      return
                                    (VallaRel.Xml.XmlNode)
                      _ConfigXmlDocument.LastChild;
            }
        }

        /// <summary>
        /// Determines whether an XmlNode has a child node.
        /// </summary>
        [DispId(26)]
        
        public bool HasChildNodes
        {
            get
             {
                      return _ConfigXmlDocument.HasChildNodes;
            }
        }

        [DispId(27)]
        public string NamespaceURI
        {
            get
             {
                      // The framework returns an empty string for a document node.
                      return _ConfigXmlDocument.NamespaceURI;
            }
        }

        [DispId(28)]
        public string Prefix
        {
            get
             {
                      // The framework returns an empty prefix for a document node.
                      return _ConfigXmlDocument.Prefix;
            }
            set
             {
                                    _ConfigXmlDocument.Prefix = value;
            }
        }

        [DispId(29)]
        public string OuterXml
        {
            get
             {
                      // The document node has no tag of its own, so its outer markup matches
                      // InnerXml.
                      return _ConfigXmlDocument.OuterXml;
            }
        }


        [DispId(30)]
        public VallaRel.Xml.XmlElement this[string name]
        {
            // Returns the first direct child element with the given qualified name; the search
            // does not cover the rest of the tree. When no element matches, the cast receives
            // null.
            get {return
                                    (VallaRel.Xml.XmlElement)
                      _ConfigXmlDocument[name];
            }
        }

        [DispId(31)]
        
        public VallaRel.Xml.XmlElement this[string localname, string ns]
        {
            // Matches on local name and namespace URI instead of the qualified name, so the prefix
            // used in the source does not matter.
            get {return
                                    (VallaRel.Xml.XmlElement)
                      _ConfigXmlDocument[localname, ns];
            }
        }

        #endregion // DispIDs 0 - 31

        #region Event Wrapper Methods

        /// <summary>
        /// A null Event is ignored. Otherwise KeepHandler records Event under the name
        /// "NodeInserting" and the inner document, and returns the framework delegate that is
        /// attached. That lambda casts the framework event args to the VallaRel type before calling
        /// Event. The sender is not converted, so Event receives the raw framework object.
        /// </summary>
        [DispId(32)]
        public void Add_NodeInserting(
                       VallaRel.Xml.XmlNodeChangedEventHandler Event)
        {
         if (Event != null )
                _ConfigXmlDocument.NodeInserting +=
                      ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserting", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e ) =>
                { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// A lambda written here is a new instance, and on its own would not equal the one attached
        /// by Add_NodeInserting. The -= detaches something only if TakeHandler returns a delegate
        /// equal to the attached one. A null Event is ignored.
        /// </summary>
        [DispId(33)]
        public void Remove_NodeInserting(
                       VallaRel.Xml.XmlNodeChangedEventHandler Event)
        {
         if (Event != null )
                _ConfigXmlDocument.NodeInserting -=
                      ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserting", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Registers a native callback by handing DelphiObject and FunctionPointer to
        /// ClrEventCallbacks under "NodeInserting" and the inner document. The string must match
        /// the framework event name and the string used by the matching removal.
        /// </summary>
        [DispId(34)]
        public void Add_NodeInserting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                                   "NodeInserting", _ConfigXmlDocument,
                                   DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// No DelphiObject is passed, only the event name, the inner document and the pointer that
        /// was given to the Add overload.
        /// </summary>
        [DispId(35)]
        public void Remove_NodeInserting(IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack
                                   ("NodeInserting",
                    _ConfigXmlDocument, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer overload but with a managed Delegate as the callback. Its own DispId
        /// lets a dispatch client choose among overloads that share this name.
        /// </summary>
        [DispId(36)]
        public void Add_NodeInserting(IntPtr DelphiObject, Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeInserting", _ConfigXmlDocument, DelphiObject,
                   ADelegate);
        }

        /// <summary>
        /// Pass the Delegate that was given to Add_NodeInserting(IntPtr, Delegate), under the same
        /// event name.
        /// </summary>
        [DispId(37)]
        public void
        Remove_NodeInserting(Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack
                   ( "NodeInserting", _ConfigXmlDocument, ADelegate);
        }


        /// <summary>
        /// Same adaptation as Add_NodeInserting, for the event the framework raises after a node
        /// has been inserted. A null Event is ignored.
        /// </summary>
        [DispId(38)]
        public void Add_NodeInserted(
                  VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeInserted +=
                      ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserted", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Removal pairs with Add_NodeInserted through the "NodeInserted" string and the Event
        /// instance. TakeHandler must return a delegate equal to the attached one for -= to detach
        /// it.
        /// </summary>
        [DispId(39)]
        public void Remove_NodeInserted(
                  VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeInserted -=
                      ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeInserted", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Native registration for NodeInserted. It is keyed by the same string used by
        /// Remove_NodeInserted(IntPtr), so changing the string in only one of them leaves the
        /// callback registered.
        /// </summary>
        [DispId(40)]
        public void Add_NodeInserted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeInserted", _ConfigXmlDocument, DelphiObject,
                   FunctionPointer);
        }

        /// <summary>
        /// Pass the pointer that was given to Add_NodeInserted.
        /// </summary>
        [DispId(41)]
        public void Remove_NodeInserted(IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeInserted", _ConfigXmlDocument,
                   FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate variant of the NodeInserted registration.
        /// </summary>
        [DispId(42)]
        public void Add_NodeInserted(IntPtr DelphiObject, Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeInserted", _ConfigXmlDocument, DelphiObject,
                   ADelegate);
        }

        /// <summary>
        /// Pass the Delegate that was given to Add_NodeInserted(IntPtr, Delegate).
        /// </summary>
        [DispId(43)]
        public void Remove_NodeInserted(Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeInserted", _ConfigXmlDocument, ADelegate);
        }


        /// <summary>
        /// Adapts the handler for the event the framework raises before a node is removed, using
        /// the same KeepHandler path as the insertion events.
        /// </summary>
        [DispId(44)]
        public void Add_NodeRemoving(
                      VallaRel.Xml.XmlNodeChangedEventHandler Event)
        {
         if (Event != null )
                _ConfigXmlDocument.NodeRemoving +=
                      ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoving", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Detaches through the delegate TakeHandler returns for "NodeRemoving" and this Event. A
        /// null Event is ignored.
        /// </summary>
        [DispId(45)]
        public void Remove_NodeRemoving(
                      VallaRel.Xml.XmlNodeChangedEventHandler Event)
        {
         if (Event != null )
                _ConfigXmlDocument.NodeRemoving -=
                      ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoving", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Native registration for NodeRemoving, keyed by the event name and the inner document.
        /// </summary>
        [DispId(46)]
        public void Add_NodeRemoving(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack
                   ("NodeRemoving", _ConfigXmlDocument, DelphiObject,
                   FunctionPointer);
        }

        /// <summary>
        /// Pass the pointer that was given to Add_NodeRemoving.
        /// </summary>
        [DispId(47)]
        public void Remove_NodeRemoving(IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack
                   ("NodeRemoving", _ConfigXmlDocument, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate variant of the NodeRemoving registration.
        /// </summary>
        [DispId(48)]
        public void
        Add_NodeRemoving(IntPtr DelphiObject, Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeRemoving", _ConfigXmlDocument, DelphiObject,
                   ADelegate);
        }

        /// <summary>
        /// Pass the Delegate that was given to Add_NodeRemoving(IntPtr, Delegate).
        /// </summary>
        [DispId(49)]
        public void
        Remove_NodeRemoving(Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeRemoving", _ConfigXmlDocument, ADelegate);
        }

        /// <summary>
        /// For the event raised after a node has been removed. RemoveChild and ReplaceChild below
        /// trigger it.
        /// </summary>
        [DispId(50)]
        public void Add_NodeRemoved(
                     VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeRemoved +=
                      ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoved", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Detaches through TakeHandler under "NodeRemoved". A null Event is ignored.
        /// </summary>
        [DispId(51)]
        public void Remove_NodeRemoved(
                     VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeRemoved -=
                      ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeRemoved", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Native registration for NodeRemoved.
        /// </summary>
        [DispId(52)]
        public void Add_NodeRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeRemoved", _ConfigXmlDocument, DelphiObject,
                   FunctionPointer);
        }

        /// <summary>
        /// Pass the pointer that was given to Add_NodeRemoved.
        /// </summary>
        [DispId(53)]
        public void Remove_NodeRemoved(IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeRemoved", _ConfigXmlDocument, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate variant of the NodeRemoved registration.
        /// </summary>
        [DispId(54)]
        public void
        Add_NodeRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeRemoved", _ConfigXmlDocument, DelphiObject,
                   ADelegate);
        }

        /// <summary>
        /// Pass the Delegate that was given to Add_NodeRemoved(IntPtr, Delegate).
        /// </summary>
        [DispId(55)]
        public void Remove_NodeRemoved(Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeRemoved", _ConfigXmlDocument, ADelegate);
        }

        /// <summary>
        /// For the event raised before a node's value changes, adapted the same way as the other
        /// node events.
        /// </summary>
        [DispId(56)]
        public void Add_NodeChanging(
                      VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeChanging +=
                      ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanging", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Detaches through TakeHandler under "NodeChanging". A null Event is ignored.
        /// </summary>
        [DispId(57)]
        public void Remove_NodeChanging(
                      VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeChanging -=
                      ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanging", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Native registration for NodeChanging.
        /// </summary>
        [DispId(58)]
        public void Add_NodeChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack
                   ("NodeChanging", _ConfigXmlDocument, DelphiObject,
                   FunctionPointer);
        }

        /// <summary>
        /// Pass the pointer that was given to Add_NodeChanging.
        /// </summary>
        [DispId(59)]
        public void Remove_NodeChanging(IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack
                   ("NodeChanging", _ConfigXmlDocument, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate variant of the NodeChanging registration.
        /// </summary>
        [DispId(60)]
        public void
        Add_NodeChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeChanging", _ConfigXmlDocument, DelphiObject,
                   ADelegate);
        }

        /// <summary>
        /// Pass the Delegate that was given to Add_NodeChanging(IntPtr, Delegate).
        /// </summary>
        [DispId(61)]
        public void
        Remove_NodeChanging(Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeChanging", _ConfigXmlDocument, ADelegate);
        }

        /// <summary>
        /// For the event raised after a node's value has changed.
        /// </summary>
        [DispId(62)]
        public void Add_NodeChanged(
                    VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeChanged +=
                      ClrEventCallbacks.Instance.KeepHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanged", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Detaches through TakeHandler under "NodeChanged". A null Event is ignored.
        /// </summary>
        [DispId(63)]
        public void Remove_NodeChanged(
                    VallaRel.Xml.XmlNodeChangedEventHandler Event)
        { if (Event != null )
                _ConfigXmlDocument.NodeChanged -=
                      ClrEventCallbacks.Instance.TakeHandler<System.Xml.XmlNodeChangedEventHandler>("NodeChanged", _ConfigXmlDocument, Event, (  System.Object  sender ,  System.Xml.XmlNodeChangedEventArgs  e )
                => { Event(sender, (VallaRel.Xml.XmlNodeChangedEventArgs) e);});
        }

        /// <summary>
        /// Native registration for NodeChanged.
        /// </summary>
        [DispId(64)]
        public void Add_NodeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeChanged", _ConfigXmlDocument, DelphiObject,
                   FunctionPointer);
        }

        /// <summary>
        /// Pass the pointer that was given to Add_NodeChanged.
        /// </summary>
        [DispId(65)]
        public void Remove_NodeChanged(IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeChanged", _ConfigXmlDocument, FunctionPointer);
        }

        /// <summary>
        /// Managed-delegate variant of the NodeChanged registration.
        /// </summary>
        [DispId(66)]
        public void
        Add_NodeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack(
                   "NodeChanged", _ConfigXmlDocument, DelphiObject,
                   ADelegate);
        }

        /// <summary>
        /// Pass the Delegate that was given to Add_NodeChanged(IntPtr, Delegate).
        /// </summary>
        [DispId(67)]
        public void Remove_NodeChanged(Delegate ADelegate)
        {
           ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                   "NodeChanged", _ConfigXmlDocument, ADelegate);
        }

        #endregion  // DispIDs 32-67

        #region XmlDocument Method Wrappers

        /// <summary>
        /// The new attribute belongs to this document but is attached to nothing. It still has to
        /// be added to an element's Attributes.
        /// </summary>
        [DispId(68)]
        public VallaRel.Xml.XmlAttribute CreateAttribute(string prefix,
                     string localName, string namespaceUri)
        {
            return (VallaRel.Xml.XmlAttribute)_ConfigXmlDocument.CreateAttribute(prefix, localName, namespaceUri);
        }

        /// <summary>
        /// The new element belongs to this document but has no parent until it is passed to
        /// AppendChild, InsertBefore or a similar member.
        /// </summary>
        [DispId(69)]
        public VallaRel.Xml.XmlElement CreateElement(string prefix,
                     string localName, string namespaceUri)
        {
            return (VallaRel.Xml.XmlElement)_ConfigXmlDocument.CreateElement(prefix, localName, namespaceUri);
        }

        [DispId(70)]
        public VallaRel.Xml.XmlText CreateTextNode(string text)
        {
            return (VallaRel.Xml.XmlText)_ConfigXmlDocument.CreateTextNode(text);
        }

        /// <summary>
        /// Replaces the current content with the file's XML. The framework ConfigXmlDocument keeps
        /// the file name, which Filename then returns.
        /// </summary>
        [DispId(71)]
        
        public void Load(string filename)
        {
            _ConfigXmlDocument.Load(filename);
        }

        /// <summary>
        /// Loads a single node as a document fragment and assigns it to this node.
        /// </summary>
        [DispId(72)]
        public void LoadSingleElement(string filename,
                     System.Xml.XmlTextReader sourceReader)
        {
            // The reader parameter is already the framework XmlTextReader, so it is passed
            // straight through rather than converted from a VallaRel wrapper.
            _ConfigXmlDocument.LoadSingleElement(filename, (System.Xml.XmlTextReader)sourceReader);
        }

        [DispId(73)]
        public VallaRel.Xml.XmlCDataSection CreateCDataSection(string data)
        {
            return (VallaRel.Xml.XmlCDataSection)_ConfigXmlDocument.CreateCDataSection(data);
        }

        [DispId(74)]
        public VallaRel.Xml.XmlComment CreateComment(string data)
        {
            return (VallaRel.Xml.XmlComment)_ConfigXmlDocument.CreateComment(data);
        }

        [DispId(75)]
        public VallaRel.Xml.XmlSignificantWhitespace CreateSignificantWhitespace(
                     string data)
        {
            return (VallaRel.Xml.XmlSignificantWhitespace)_ConfigXmlDocument.CreateSignificantWhitespace(data);
        }

        [DispId(76)]
        public VallaRel.Xml.XmlWhitespace CreateWhitespace(string data)
        {
            return (VallaRel.Xml.XmlWhitespace)_ConfigXmlDocument.CreateWhitespace(data);
        }

        [DispId(77)]
        public VallaRel.Xml.XmlNode CloneNode(bool deep)
        {
            // With deep false only the document node is copied. With deep true its whole subtree
            // is copied as well. The copy is separate from this wrapper's document.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.CloneNode(deep);
        }

        [DispId(78)]
            public VallaRel.Xml.XmlAttribute
                       CreateAttribute(string name)
        {
            // The single string is used as the qualified name, so "x:id" gives the prefix "x" and
            // the local name "id".
            return (VallaRel.Xml.XmlAttribute)_ConfigXmlDocument.CreateAttribute(name);
        }

        [DispId(79)]
            public VallaRel.Xml.XmlDocumentType
                       CreateDocumentType(string name, string publicId,
                       string systemId, string internalSubset)
        {
            return (VallaRel.Xml.XmlDocumentType)_ConfigXmlDocument.CreateDocumentType(name, publicId, systemId, internalSubset);
        }

        [DispId(80)]
            public VallaRel.Xml.XmlDocumentFragment
            CreateDocumentFragment()
        {
            // A fragment groups nodes so that one AppendChild call inserts all of them.
            return (VallaRel.Xml.XmlDocumentFragment)_ConfigXmlDocument.CreateDocumentFragment();
        }

        [DispId(81)]
        public VallaRel.Xml.XmlElement CreateElement(string name)
        {
            return (VallaRel.Xml.XmlElement)_ConfigXmlDocument.CreateElement(name);
        }

        [DispId(82)]
            public VallaRel.Xml.XmlEntityReference CreateEntityReference(
                       string name)
        {
            return (VallaRel.Xml.XmlEntityReference)_ConfigXmlDocument.CreateEntityReference(name);
        }

        [DispId(83)]
            public VallaRel.Xml.XmlProcessingInstruction
                       CreateProcessingInstruction(string target, string data)
        {
            return (VallaRel.Xml.XmlProcessingInstruction)_ConfigXmlDocument.CreateProcessingInstruction(target, data);
        }

        [DispId(84)]
            public VallaRel.Xml.XmlDeclaration
            CreateXmlDeclaration(string version, string encoding,
                       string standalone)
        {
            return (VallaRel.Xml.XmlDeclaration)_ConfigXmlDocument.CreateXmlDeclaration(version, encoding, standalone);
        }

        [DispId(85)]
            public VallaRel.Xml.XPath.XPathNavigator
            CreateNavigator()
        {
            // An XPath navigator over this document, converted to the VallaRel type by the cast.
            return (VallaRel.Xml.XPath.XPathNavigator)_ConfigXmlDocument.CreateNavigator();
        }

        [DispId(86)]
            public VallaRel.Xml.XmlNodeList
                       GetElementsByTagName(string name)
        {
            // Matches the qualified name across the whole tree, unlike the indexers, which search
            // only direct children. The name "*" matches every element.
            return (VallaRel.Xml.XmlNodeList)_ConfigXmlDocument.GetElementsByTagName(name);
        }

        [DispId(87)]
            public VallaRel.Xml.XmlAttribute
            CreateAttribute(string qualifiedName, string namespaceURI)
        {
            return (VallaRel.Xml.XmlAttribute)_ConfigXmlDocument.CreateAttribute(qualifiedName, namespaceURI);
        }

        [DispId(88)]
        public VallaRel.Xml.XmlElement CreateElement(
                     string qualifiedName, string namespaceURI)
        {
            return (VallaRel.Xml.XmlElement)_ConfigXmlDocument.CreateElement(qualifiedName, namespaceURI);
        }

        [DispId(89)]
            public VallaRel.Xml.XmlNodeList
                       GetElementsByTagName(string localName, string namespaceURI)
        {
            // The namespace-aware form. It matches on local name and namespace URI rather than on
            // the qualified name.
            return (VallaRel.Xml.XmlNodeList)_ConfigXmlDocument.GetElementsByTagName(localName, namespaceURI);
        }

        [DispId(90)]
        public VallaRel.Xml.XmlElement GetElementById(string elementId)
        {
            // Looks elements up by attributes declared as IDs. Without DTD information the
            // framework finds nothing and the cast receives null.
            return (VallaRel.Xml.XmlElement)_ConfigXmlDocument.GetElementById(elementId);
        }

        [DispId(91)]
        public VallaRel.Xml.XmlNode ImportNode(VallaRel.Xml.XmlNode node,
                     bool deep)
        {
            // Converts the VallaRel node to a framework node, then copies it into this document.
            // The copy is owned here but has no parent until it is inserted, and the source node
            // is left unchanged.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.ImportNode((System.Xml.XmlNode)node, deep);
        }

        [DispId(92)]
        public VallaRel.Xml.XmlNode CreateNode(
                     System.Xml.XmlNodeType type, string prefix, string name,
                     string namespaceURI)
        {
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.CreateNode(type, prefix, name, namespaceURI);
        }

        [DispId(93)]
        public VallaRel.Xml.XmlNode CreateNode(
                     string nodeTypeString, string name, string namespaceURI)
        {
            // The framework parses nodeTypeString to choose the node kind, for example "element"
            // or "comment".
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.CreateNode(nodeTypeString, name, namespaceURI);
        }

        [DispId(94)]
        public VallaRel.Xml.XmlNode CreateNode(
                     System.Xml.XmlNodeType type, string name,
                     string namespaceURI)
        {
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.CreateNode(type, name, namespaceURI);
        }

        [DispId(95)]
        public VallaRel.Xml.XmlNode ReadNode(VallaRel.Xml.XmlReader reader)
        {
            // Reads one node from the reader's current position and moves the reader past it.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.ReadNode((System.Xml.XmlReader)reader);
        }

        [DispId(96)]
        public void Load(VallaRel.IO.Stream inStream)
        {
            // Each Load overload casts its VallaRel stream or reader back to the framework type
            // before loading. Loading replaces the document's existing content.
            _ConfigXmlDocument.Load((System.IO.Stream)inStream);
        }

        [DispId(97)]
        public void Load(VallaRel.IO.TextReader txtReader)
        {
            _ConfigXmlDocument.Load((System.IO.TextReader)txtReader);
        }

        [DispId(98)]
        public void Load(VallaRel.Xml.XmlReader reader)
        {
            _ConfigXmlDocument.Load((System.Xml.XmlReader)reader);
        }

        [DispId(99)]
        public void LoadXml(string xml)
        {
            // Parses markup from a string. PreserveWhitespace should be set before this call.
            _ConfigXmlDocument.LoadXml(xml);
        }

        [DispId(100)]
        public void Save(string filename)
        {
            // Writes the current tree, including any changes made through this wrapper, to the
            // named file.
            _ConfigXmlDocument.Save(filename);
        }

        [DispId(101)]
        public void Save(VallaRel.IO.Stream outStream)
        {
            _ConfigXmlDocument.Save((System.IO.Stream)outStream);
        }

        [DispId(102)]
        public void Save(VallaRel.IO.TextWriter writer)
        {
            _ConfigXmlDocument.Save((System.IO.TextWriter)writer);
        }

        [DispId(103)]
        public void Save(VallaRel.Xml.XmlWriter w)
        {
            // The VallaRel writer is cast back to the framework XmlWriter, as in the other Save
            // overloads.
            _ConfigXmlDocument.Save((System.Xml.XmlWriter)w);
        }

        [DispId(104)]
        public void WriteTo(VallaRel.Xml.XmlWriter w)
        {
            _ConfigXmlDocument.WriteTo((System.Xml.XmlWriter)w);
        }

        [DispId(105)]
        public void WriteContentTo(VallaRel.Xml.XmlWriter xw)
        {
            // Writes only the document's children, not the document node itself.
            _ConfigXmlDocument.WriteContentTo((System.Xml.XmlWriter)xw);
        }

        [DispId(106)]
        public void Validate(
                     VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler)
        {
            // A null handler is forwarded as null instead of being wrapped, because a lambda
            // around a null delegate would throw NullReferenceException on the first validation
            // event. Otherwise the lambda casts the framework event args to the VallaRel type.
            // Validation checks against Schemas.
            _ConfigXmlDocument.Validate(validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)(
                     (object obj, System.Xml.Schema.ValidationEventArgs valEvent)  
                   => validationEventHandler(obj, (VallaRel.Xml.Schema.ValidationEventArgs) valEvent)));
        }

        [DispId(107)]
        public void Validate(
                     VallaRel.Xml.Schema.ValidationEventHandler validationEventHandler,
                     VallaRel.Xml.XmlNode nodeToValidate)
        {
            // Same handler adaptation, limited to nodeToValidate and its subtree after that node
            // is converted to a framework node.
            _ConfigXmlDocument.Validate(validationEventHandler == null ? null : (System.Xml.Schema.ValidationEventHandler)(
                     (object obj, System.Xml.Schema.ValidationEventArgs valEvent)  
                   => validationEventHandler(obj, (VallaRel.Xml.Schema.ValidationEventArgs) valEvent)),
                           (System.Xml.XmlNode)nodeToValidate);
        }

        [DispId(108)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath)
        {
            // Evaluates the XPath expression and returns the first match. When nothing matches,
            // the cast receives null.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.SelectSingleNode(xpath);
        }

        [DispId(109)]
        public VallaRel.Xml.XmlNode SelectSingleNode(string xpath,
                     VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
            // Prefixed names in the expression resolve through nsmgr, which is first converted
            // back to the framework type.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.SelectSingleNode(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
        }

        [DispId(110)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath)
        {
            // Returns every match in document order, converted to the VallaRel list type.
            return (VallaRel.Xml.XmlNodeList)_ConfigXmlDocument.SelectNodes(xpath);
        }

        [DispId(111)]
        public VallaRel.Xml.XmlNodeList SelectNodes(string xpath,
                     VallaRel.Xml.XmlNamespaceManager nsmgr)
        {
            return (VallaRel.Xml.XmlNodeList)_ConfigXmlDocument.SelectNodes(xpath, (System.Xml.XmlNamespaceManager)nsmgr);
        }

        [DispId(112)]
        public VallaRel.Xml.XmlNode InsertBefore(VallaRel.Xml.XmlNode newChild,
                     VallaRel.Xml.XmlNode refChild)
        {
            // Both arguments are converted to framework nodes. When refChild is null, newChild
            // goes at the end, as with AppendChild. Subscribers added above receive NodeInserting
            // before the insertion and NodeInserted after it.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.InsertBefore((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
        }

        [DispId(113)]
        public VallaRel.Xml.XmlNode InsertAfter(VallaRel.Xml.XmlNode newChild,
                     VallaRel.Xml.XmlNode refChild)
        {
            // When refChild is null, newChild goes at the start, as with PrependChild.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.InsertAfter((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)refChild);
        }

        [DispId(114)]
            public VallaRel.Xml.XmlNode ReplaceChild(
                       VallaRel.Xml.XmlNode newChild,
                     VallaRel.Xml.XmlNode oldChild)
        {
            // Removes oldChild, puts newChild in its place and returns the removed node.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.ReplaceChild((System.Xml.XmlNode)newChild, (System.Xml.XmlNode)oldChild);
        }

        [DispId(115)]
        public VallaRel.Xml.XmlNode RemoveChild(VallaRel.Xml.XmlNode oldChild)
        {
            // Raises NodeRemoving and NodeRemoved for subscribers added above. Returns the removed
            // node, which then has no parent.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.RemoveChild((System.Xml.XmlNode)oldChild);
        }

        [DispId(116)]
        public VallaRel.Xml.XmlNode PrependChild(
                     VallaRel.Xml.XmlNode newChild)
        {
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.PrependChild((System.Xml.XmlNode)newChild);
        }

        [DispId(117)]
        public VallaRel.Xml.XmlNode AppendChild(
                    VallaRel.Xml.XmlNode newChild)
        {
            // If newChild already has a parent, the framework removes it from there before
            // appending it.
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.AppendChild((System.Xml.XmlNode)newChild);
        }

        [DispId(118)]
        public void Normalize()
        {
            // Merges adjacent text nodes throughout the tree.
            _ConfigXmlDocument.Normalize();
        }

        [DispId(119)]
        public bool Supports(string feature, string version)
        {
            return _ConfigXmlDocument.Supports(feature, version);
        }

        [DispId(120)]
        public VallaRel.Xml.XmlNode Clone()
        {
            // Equivalent to CloneNode(true).
            return (VallaRel.Xml.XmlNode)_ConfigXmlDocument.Clone();
        }

        [DispId(121)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Wrapped through ClrUtils.Wrap for the same reason as SchemaInfo: the result is an
            // interface type, which a user-defined cast cannot target.
            return ClrUtils.Wrap< VallaRel.Collections.IEnumerator> (_ConfigXmlDocument.GetEnumerator());
        }

        [DispId(122)]
        public void RemoveAll()
        {
            // Removes every child, leaving an empty document that Load or LoadXml can fill again.
            _ConfigXmlDocument.RemoveAll();
        }

        [DispId(123)]
        public string GetNamespaceOfPrefix(string prefix)
        {
            return _ConfigXmlDocument.GetNamespaceOfPrefix(prefix);
        }

        [DispId(124)]
        public string GetPrefixOfNamespace(string namespaceURI)
        {
            return _ConfigXmlDocument.GetPrefixOfNamespace(namespaceURI);
        }

        #endregion // DispIDs  68 - 124

        // IClrObject Instance Methods. System.Object Methods allowed
        [DispId(125)]
        
        public override string ToString()
        {
            // Reports the inner document's string rather than this wrapper's type name.
            return _ConfigXmlDocument.ToString();
        }

        [DispId(126)]
        public override bool Equals(System.Object obj)
        {
            // The argument is unwrapped first, so the comparison is made by the inner document's
            // Equals against the unwrapped object.
            return _ConfigXmlDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(127)]
        public bool Equals(ClrObject obj)
        {
            // Overload for ClrObject arguments, using the same unwrap-then-compare path.
            return _ConfigXmlDocument.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(128)]
        public override int GetHashCode()
        {
            // Taken from the inner document so that it agrees with the Equals overloads, which
            // also compare the inner document.
            return _ConfigXmlDocument.GetHashCode();
        }

        [DispId(129)]
        public VallaRel.Xml.XmlDocument AsXmlDocument()
        {
            // Each As method passes the same inner document to ClrUtils.Wrap with a different
            // target type. This gives a view of the document through one of the base types or
            // interfaces the framework class has.
            return ClrUtils.Wrap<VallaRel.Xml.XmlDocument>(_ConfigXmlDocument);
        }

        [DispId(130)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_ConfigXmlDocument);
        }

        [DispId(131)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ConfigXmlDocument);
        }

        [DispId(132)]
        public VallaRel.Xml.XPath.IXPathNavigable AsIXPathNavigable()
        {
            return ClrUtils.Wrap<VallaRel.Xml.XPath.IXPathNavigable>(_ConfigXmlDocument);
        }

        [DispId(133)]
        public VallaRel.Configuration.Internal.IConfigErrorInfo AsIConfigErrorInfo()
        {
            // The IConfigErrorInfo view is the one that carries Filename and LineNumber.
            return ClrUtils.Wrap<VallaRel.Configuration.Internal.IConfigErrorInfo>(_ConfigXmlDocument);
        }

        [DispId(134)]
        public Type GetType()
        {
            // This method hides Object.GetType rather than overriding it, because GetType is not
            // virtual. A call through a ConfigXmlDocument reference returns the inner framework
            // type. A call through an object reference returns this wrapper's type.
            return (Type)_ConfigXmlDocument.GetType();
        }

        [DispId(135)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType, so this returns the runtime type of the wrapper
            // class, not of the inner document.
            return (Type) base.GetType();
        }

        [DispId(136)]
        public object Unwrap()
        {
            // Hands out the inner reference itself, so changes made through it show up in this
            // wrapper.
            return _ConfigXmlDocument;
        }

        [DispId(137)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer for the inner document, for callers that pass the
            // object around as a raw IntPtr.
            return ClrUtils.AsPointer(_ConfigXmlDocument);
        }

        [DispId(138)]
        public ClrObject AsClrObject()
        {
            // Same conversion as the implicit ClrObject operator, without its null check: a call
            // reaching this method already has a wrapper instance.
            return ClrUtils.AsClrObject(_ConfigXmlDocument);
        }
    }
}
