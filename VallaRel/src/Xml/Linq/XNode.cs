/*
 * Wraps a System.Xml.Linq.XNode so it can be passed around as an IClrObject. Each property, event
 * method and method is forwarded to the node held in _XNode. Arguments that arrive as wrappers are
 * turned back into LINQ to XML types through UnwrapObject, UnWrap or the cast operators. Results
 * go back out through Wrap, AsClrObject or the conversion operators. Events are not subscribed
 * directly but handed to ClrEventCallbacks by name, together with the wrapped node. Each public
 * instance property and method has a distinct DispId from 0 to 54, so late-bound callers depend on
 * these numbers staying as they are.
 */
using System;
using System.Collections.Generic;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml;

namespace VallaRel.Xml.Linq
{
	public class XNode : IClrObject
	{
		/// <summary>
		/// The wrapped node, assigned only in the constructor, so a wrapper stays bound to one node
		/// for its whole lifetime.
		/// </summary>
		private System.Xml.Linq.XNode _XNode;
		private ClrObject _Instance;

		/// <summary>
		/// Stores the node as given, with no null check; it is the conversion operators below that
		/// turn a null node into a null wrapper.
		/// </summary>
		public XNode(System.Xml.Linq.XNode xNode)
		{
            _XNode = xNode;
		}

		/// <summary>
		/// Unwraps the XObject wrapper to its underlying node, then reuses the first constructor.
		/// </summary>
		public XNode(XObject xobject)
			: this(xobject.UnWrap<System.Xml.Linq.XNode>())
        {
		}

        #region operators
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so NextNode on the last sibling,
        /// which casts through this operator, yields null.
        /// </summary>
        public static implicit operator XNode(System.Xml.Linq.XNode xNode)
        {
            if (xNode != null)
                return new XNode(xNode);
            else
                return null;
        }

        /// <summary>
        /// Returns the same node instance held inside, not a copy, so changes made through either
        /// side are seen by both.
        /// </summary>
        public static implicit operator System.Xml.Linq.XNode(XNode xNode)
        {
            if (xNode != null)
                return xNode._XNode;
            else
                return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped object is not an XNode.
        /// </summary>
        public static implicit operator XNode(ClrObject rObject)
        {
            if (rObject != null)
                return new XNode((System.Xml.Linq.XNode)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator ClrObject(XNode xNode)
        {
            if (xNode != null)
                return xNode._XNode.AsClrObject();
            else
                return null;
        }
        #endregion

        #region IClrObject

		/// <summary>
		/// Lazily caches AsClrObject: the first read creates the value, and every later read
		/// returns that same object, since nothing resets _Instance.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == null)
					_Instance = AsClrObject();

				return _Instance;
			}
		}
		#endregion 

		#region properties
        [DispId(0)]
        public VallaRel.Xml.Linq.XNode NextNode
        {
            get
            {
                return (VallaRel.Xml.Linq.XNode)_XNode.NextNode;
            }
        }
        [DispId(1)]
        public VallaRel.Xml.Linq.XNode PreviousNode
        {
            get
            {
                return (VallaRel.Xml.Linq.XNode)_XNode.PreviousNode;
            }
        }
        [DispId(2)]
        public string BaseUri
        {
            get
            {
                return _XNode.BaseUri;
            }
        }
        [DispId(3)]
        public VallaRel.Xml.Linq.XDocument Document
        {
            get
            {
                return (VallaRel.Xml.Linq.XDocument)_XNode.Document;
            }
        }
        [DispId(4)]
        public System.Xml.XmlNodeType NodeType
        {
            get
            {
                return _XNode.NodeType;
            }
        }
        [DispId(5)]
        public VallaRel.Xml.Linq.XElement Parent
        {
            get
            {
                return (VallaRel.Xml.Linq.XElement)_XNode.Parent;
            }
        }
		#endregion

		#region Events
        [DispId(6)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed by the event name string and the wrapped node, so the matching
			// Remove_Changed call must pass the same name on the same node. DelphiObject and
			// FunctionPointer are passed on untouched.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XNode, DelphiObject, FunctionPointer);
		}

        [DispId(7)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            // Pairs with the pointer overload of Add_Changed; the delegate form has its own
            // Remove_Changed below.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XNode, FunctionPointer);
        }

        [DispId(8)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XNode, DelphiObject, ADelegate);
        }

        [DispId(9)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XNode, ADelegate);
        }

        /// <summary>
        /// LINQ to XML raises Changing before a change is applied and Changed after it, so a
        /// Changing callback sees the tree in its old state.
        /// </summary>
        [DispId(10)]
        public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XNode, DelphiObject, FunctionPointer);
        }

        [DispId(11)]
        public void Remove_Changing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XNode, FunctionPointer);
        }

        [DispId(12)]
        public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XNode, DelphiObject, ADelegate);
        }

        [DispId(13)]
        public void Remove_Changing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XNode, ADelegate);
        }
		#endregion 
		
		#region Method Definitions
        [DispId(14)]
        public void AddAfterSelf(object content)
        {
            // UnwrapObject is applied so that wrapped content reaches LINQ to XML as its
            // underlying object rather than as the wrapper.
            _XNode.AddAfterSelf(content.UnwrapObject());
        }        
        [DispId(15)]
        public void AddAfterSelf(ClrObject content)
        {
            _XNode.AddAfterSelf(content.UnwrapObject());
        }
        [DispId(16)]
        public void AddAfterSelf(ObjectArray content)
        {
            // The array is passed on as cast, with no per-item UnwrapObject, unlike the
            // single-item overloads. LINQ to XML adds any element it does not recognise as the
            // text of its ToString.
            _XNode.AddAfterSelf((object[])content);
        }

        [DispId(17)]
        public void AddBeforeSelf(object content)
        {
            _XNode.AddBeforeSelf(content.UnwrapObject());
        }
        
        [DispId(18)]
        public void AddBeforeSelf(ClrObject content)
        {
            _XNode.AddBeforeSelf(content.UnwrapObject());
        }
        
        [DispId(19)]
        public void AddBeforeSelf(ObjectArray content)
        {
            _XNode.AddBeforeSelf((object[])content);
        }

        [DispId(20)]
        public VallaRel.Collections.Generic.GenericIEnumerable Ancestors()
        {
            // LINQ to XML evaluates Ancestors lazily, so the parents are walked when the wrapped
            // sequence is enumerated, not when this method returns; edits made in between are
            // reflected.
            return _XNode.Ancestors().Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(21)]
        public VallaRel.Collections.Generic.GenericIEnumerable Ancestors(VallaRel.Xml.Linq.XName name)
        {
            return _XNode.Ancestors((System.Xml.Linq.XName)name).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(22)]
        public VallaRel.Xml.XmlReader CreateReader()
        {
            // The reader covers only this node and its descendants, not the rest of the document.
            return (VallaRel.Xml.XmlReader)_XNode.CreateReader();
        }

        [DispId(23)]
        public VallaRel.Xml.XmlReader CreateReader(System.Xml.Linq.ReaderOptions readerOptions)
        {
            return (VallaRel.Xml.XmlReader)_XNode.CreateReader(readerOptions);
        }

        [DispId(24)]
        public VallaRel.Collections.Generic.GenericIEnumerable NodesAfterSelf()
        {
            // Includes text and comment siblings, whereas ElementsAfterSelf keeps only elements;
            // both sequences are empty for a node without a parent.
            return _XNode.NodesAfterSelf().Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(25)]
        public VallaRel.Collections.Generic.GenericIEnumerable NodesBeforeSelf()
        {
            return _XNode.NodesBeforeSelf().Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(26)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf()
        {
            return _XNode.ElementsAfterSelf().Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(27)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf(VallaRel.Xml.Linq.XName name)
        {
            return _XNode.ElementsAfterSelf((System.Xml.Linq.XName)name).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(28)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf()
        {
            return _XNode.ElementsBeforeSelf().Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(29)]
        public VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf(VallaRel.Xml.Linq.XName name)
        {
            return _XNode.ElementsBeforeSelf((System.Xml.Linq.XName)name).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(30)]
        public bool IsAfter(VallaRel.Xml.Linq.XNode node)
        {
            // The argument goes through the conversion operator to reach its underlying node
            // before document order is compared.
            return _XNode.IsAfter((System.Xml.Linq.XNode)node);
        }

        [DispId(31)]
        public bool IsBefore(VallaRel.Xml.Linq.XNode node)
        {
            return _XNode.IsBefore((System.Xml.Linq.XNode)node);
        }

        [DispId(32)]
        public void Remove()
        {
            // LINQ to XML throws InvalidOperationException when the node has no parent.
            _XNode.Remove();
        }

        [DispId(33)]
        public void ReplaceWith(object content)
        {
            _XNode.ReplaceWith(content.UnwrapObject());
        }        
        [DispId(34)]
        public void ReplaceWith(ClrObject content)
        {
            _XNode.ReplaceWith(content.UnwrapObject());
        }
        [DispId(35)]
        public void ReplaceWith(ObjectArray content)
        {
            _XNode.ReplaceWith((object[])content);
        }

        [DispId(36)]
        public override string ToString()
        {
            return _XNode.ToString();
        }

        [DispId(37)]
        public string ToString(System.Xml.Linq.SaveOptions options)
        {
            // SaveOptions.DisableFormatting produces the XML without indentation or line breaks.
            return _XNode.ToString(options);
        }

        [DispId(38)]
        public void WriteTo(VallaRel.Xml.XmlWriter writer)
        {
            _XNode.WriteTo((System.Xml.XmlWriter)writer);
        }

        [DispId(39)]
        public void AddAnnotation(object annotation)
        {
            _XNode.AddAnnotation(annotation.UnwrapObject());
        }        
        [DispId(40)]
        public void AddAnnotation(ClrObject annotation)
        {
            _XNode.AddAnnotation(annotation.UnwrapObject());
        }

        [DispId(41)]
        public object Annotation(Type type)
        {
            // Returns the first annotation assignable to type, or null when there is none.
            return _XNode.Annotation((System.Type)type);
        }

        /// <summary>
        /// A separate name is needed because C# overloads cannot differ by return type alone; this
        /// form returns the annotation as a ClrObject.
        /// </summary>
        [DispId(42)]
        public ClrObject Annotation_(Type type)
        {
            return _XNode.Annotation((System.Type)type).AsClrObject();
        }

        [DispId(43)]
        public VallaRel.Collections.Generic.GenericIEnumerable Annotations(Type type)
        {
            return _XNode.Annotations((System.Type)type).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
        }

        [DispId(44)]
        public void RemoveAnnotations(Type type)
        {
            _XNode.RemoveAnnotations((System.Type)type);
        }

        [DispId(45)]
        public override bool Equals(object obj)
        {
            // LINQ to XML nodes keep reference equality, so this is true only when the unwrapped
            // argument is this very node. GetHashCode below forwards too, which keeps the two
            // consistent.
            return _XNode.Equals(obj.UnwrapObject());
        }        
        [DispId(46)]
        public bool Equals(ClrObject obj)
        {
            return _XNode.Equals(obj.UnwrapObject());
        }

        [DispId(47)]
        public override int GetHashCode()
        {
            return _XNode.GetHashCode();
        }

		[DispId(48)]
		public VallaRel.Xml.Linq.XObject AsXObject()
		{
			// Exposes the same node through the XObject wrapper, so members declared on the base
			// class are reachable there.
			return _XNode.Wrap<VallaRel.Xml.Linq.XObject>();
		}

		[DispId(49)]
		public VallaRel.Xml.IXmlLineInfo AsIXmlLineInfo()
		{
			return _XNode.Wrap<VallaRel.Xml.IXmlLineInfo>();
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the wrapped node, while
		/// GetWrappedType reports the wrapper's own type through base.GetType.
		/// </summary>
		[DispId(50)]
		public Type GetType()
		{
			return (Type)_XNode.GetType();
		}

		[DispId(51)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(52)]
		public object Unwrap()
		{
			// Hands out the node itself, the same reference that the conversion operator to
			// System.Xml.Linq.XNode returns.
			return _XNode;
		}

		[DispId(53)]
		public IntPtr AsPointer()
		{
			return _XNode.AsPointer();
		}
        /// <summary>
        /// Unlike _instance, this calls AsClrObject on the node again each time instead of reusing
        /// the cached value.
        /// </summary>
        [DispId(54)]
        public ClrObject AsClrObject()
        {
            return _XNode.AsClrObject();
        }
		#endregion 
		
	}
}
