/*
 * Exposes System.Xml.Linq types to callers that reach them through COM dispatch identifiers and
 * ClrObject handles. Each wrapper class holds one library instance in a private field and converts
 * implicitly to and from that instance and ClrObject, mapping null to null. Apart from
 * GetWrappedType, each member forwards to the wrapped instance, and object arguments are unwrapped
 * before they are passed on. The two helper classes surface static library members as instance
 * members. The processing-instruction wrapper also routes Changed and Changing subscriptions to a
 * shared callback registry, handing it the wrapped library node.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Security;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Linq
{
	/// <summary>
	/// Wraps the library comparer that judges XNode values equal by content, so it can be handed
	/// out as a ClrObject or under the non-generic IEqualityComparer type.
	/// </summary>
	public class XNodeEqualityComparer : IClrObject
	{
		private System.Xml.Linq.XNodeEqualityComparer _XNodeEqualityComparer;

		public XNodeEqualityComparer(System.Xml.Linq.XNodeEqualityComparer xNodeEqualityComparer)
		{
			this._XNodeEqualityComparer = xNodeEqualityComparer;
		}

		public XNodeEqualityComparer()
		{
			this._XNodeEqualityComparer = new System.Xml.Linq.XNodeEqualityComparer();
		}

		public static implicit operator XNodeEqualityComparer(System.Xml.Linq.XNodeEqualityComparer xNodeEqualityComparer)
		{
			if (xNodeEqualityComparer != null)
			{
				return new XNodeEqualityComparer(xNodeEqualityComparer);
			}
			return null;
		}

		public static implicit operator System.Xml.Linq.XNodeEqualityComparer(XNodeEqualityComparer xNodeEqualityComparer)
		{
			if (xNodeEqualityComparer != null)
			{
				return xNodeEqualityComparer._XNodeEqualityComparer;
			}
			return null;
		}

		public static implicit operator XNodeEqualityComparer(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new XNodeEqualityComparer((System.Xml.Linq.XNodeEqualityComparer)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(XNodeEqualityComparer xNodeEqualityComparer)
		{
			if (xNodeEqualityComparer != null)
			{
				return xNodeEqualityComparer._XNodeEqualityComparer.AsClrObject();
			}
			return null;
		}

		[DispId(0)]
		public bool Equals(XNode x, XNode y)
		{
			return this._XNodeEqualityComparer.Equals(x, y);
		}

		[DispId(1)]
		public int GetHashCode(XNode obj)
		{
			return this._XNodeEqualityComparer.GetHashCode(obj);
		}

		[DispId(2)]
		public override string ToString()
		{
			return this._XNodeEqualityComparer.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			return this._XNodeEqualityComparer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return this._XNodeEqualityComparer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return this._XNodeEqualityComparer.GetHashCode();
		}

		[DispId(6)]
		public VallaRel.Collections.IEqualityComparer AsIEqualityComparer()
		{
			// Wraps this same comparer instance under the non-generic IEqualityComparer wrapper
			// type.
			return ClrUtils.Wrap<VallaRel.Collections.IEqualityComparer>(this._XNodeEqualityComparer);
		}

		[DispId(7)]
		public Type GetType()
		{
			return (Type)this._XNodeEqualityComparer.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType() gives this wrapper class's own runtime type, whereas GetType reports
			// the wrapped comparer's type.
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return this._XNodeEqualityComparer;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return this._XNodeEqualityComparer.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return this._XNodeEqualityComparer.AsClrObject();
		}
	}

	/// <summary>
	/// Stands in for static members of the library XNode class, so a caller holding only an
	/// instance of this class can reach them; it keeps no state of its own.
	/// </summary>
	public class XNodeHelper
	{
		[DispId(0)]
		public XNodeDocumentOrderComparer DocumentOrderComparer
		{
			get
			{
				return (XNodeDocumentOrderComparer)System.Xml.Linq.XNode.DocumentOrderComparer;
			}
		}

		[DispId(1)]
		public XNodeEqualityComparer EqualityComparer
		{
			get
			{
				// The cast runs this file's implicit conversion, so each read returns a new
				// wrapper around the comparer the library returns; compare results with Equals
				// rather than by reference.
				return (XNodeEqualityComparer)System.Xml.Linq.XNode.EqualityComparer;
			}
		}

		[DispId(2)]
		public int CompareDocumentOrder(XNode n1, XNode n2)
		{
			// Returns a negative number when n1 comes before n2 in document order, zero for the
			// same node and a positive number otherwise; the library throws
			// InvalidOperationException when the two nodes share no common ancestor.
			return System.Xml.Linq.XNode.CompareDocumentOrder(n1, n2);
		}

		[DispId(3)]
		public XNode ReadFrom(XmlReader reader)
		{
			// The reader must be positioned on a node; the library builds the matching node type
			// from it.
			return (XNode)System.Xml.Linq.XNode.ReadFrom(reader);
		}

		[DispId(4)]
		public bool DeepEquals(XNode n1, XNode n2)
		{
			// Compares structure and values recursively, not identity; two null arguments compare
			// equal.
			return System.Xml.Linq.XNode.DeepEquals(n1, n2);
		}
	}

	/// <summary>
	/// Wraps the library change-event argument, which records whether a node was added, removed,
	/// renamed or had its value changed.
	/// </summary>
	public class XObjectChangeEventArgs : IClrObject
	{
		private System.Xml.Linq.XObjectChangeEventArgs _XObjectChangeEventArgs;

		public XObjectChangeEventArgs(System.Xml.Linq.XObjectChangeEventArgs xObjectChangeEventArgs)
		{
			this._XObjectChangeEventArgs = xObjectChangeEventArgs;
		}

		public XObjectChangeEventArgs(System.Xml.Linq.XObjectChange objectChange)
		{
			this._XObjectChangeEventArgs = new System.Xml.Linq.XObjectChangeEventArgs(objectChange);
		}

		/// <summary>
		/// Lets an argument received under the general EventArgs wrapper type be wrapped again as
		/// this specific type, by unwrapping it to the library type first.
		/// </summary>
		public XObjectChangeEventArgs(EventArgs eventargs)
			:this(ClrUtils.UnWrap<System.Xml.Linq.XObjectChangeEventArgs>(eventargs))
		{
	
		}

		public static implicit operator XObjectChangeEventArgs(System.Xml.Linq.XObjectChangeEventArgs xObjectChangeEventArgs)
		{
			if (xObjectChangeEventArgs != null)
			{
				// Builds a new wrapper on each call; XObjectChangeEventArgsHelper relies on this
				// conversion for its casts.
				return new XObjectChangeEventArgs(xObjectChangeEventArgs);
			}
			return null;
		}

		public static implicit operator System.Xml.Linq.XObjectChangeEventArgs(XObjectChangeEventArgs xObjectChangeEventArgs)
		{
			if (xObjectChangeEventArgs != null)
			{
				return xObjectChangeEventArgs._XObjectChangeEventArgs;
			}
			return null;
		}

		public static implicit operator XObjectChangeEventArgs(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new XObjectChangeEventArgs((System.Xml.Linq.XObjectChangeEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(XObjectChangeEventArgs xObjectChangeEventArgs)
		{
			if (xObjectChangeEventArgs != null)
			{
				return xObjectChangeEventArgs._XObjectChangeEventArgs.AsClrObject();
			}
			return null;
		}

		[DispId(0)]
		public System.Xml.Linq.XObjectChange ObjectChange
		{
			get
			{
				return this._XObjectChangeEventArgs.ObjectChange;
			}
		}

		[DispId(1)]
		public override string ToString()
		{
			return this._XObjectChangeEventArgs.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			return this._XObjectChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return this._XObjectChangeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return this._XObjectChangeEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			// Wraps this same argument instance under the general EventArgs wrapper type, the
			// reverse of the EventArgs constructor above.
			return ClrUtils.Wrap<EventArgs>(this._XObjectChangeEventArgs);
		}

		[DispId(6)]
		public Type GetType()
		{
			return (Type)this._XObjectChangeEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return this._XObjectChangeEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return this._XObjectChangeEventArgs.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return this._XObjectChangeEventArgs.AsClrObject();
		}
	}

	/// <summary>
	/// Hands out the library's predefined Add, Remove, Name and Value change arguments. Each getter
	/// casts through this file's implicit conversion, so every read creates a new wrapper around
	/// the same library instance. Compare kinds through ObjectChange rather than by wrapper
	/// reference.
	/// </summary>
	public class XObjectChangeEventArgsHelper
	{
		[DispId(0)]
		public XObjectChangeEventArgs Add
		{
			get
			{
				return (XObjectChangeEventArgs)System.Xml.Linq.XObjectChangeEventArgs.Add;
			}
		}

		[DispId(1)]
		public XObjectChangeEventArgs Remove
		{
			get
			{
				return (XObjectChangeEventArgs)System.Xml.Linq.XObjectChangeEventArgs.Remove;
			}
		}

		[DispId(2)]
		public XObjectChangeEventArgs Name
		{
			get
			{
				return (XObjectChangeEventArgs)System.Xml.Linq.XObjectChangeEventArgs.Name;
			}
		}

		[DispId(3)]
		public XObjectChangeEventArgs Value
		{
			get
			{
				return (XObjectChangeEventArgs)System.Xml.Linq.XObjectChangeEventArgs.Value;
			}
		}
	}

	/// <summary>
	/// Wraps a library processing-instruction node and forwards its target and data, sibling and
	/// ancestor navigation, tree edits, annotations and change events.
	/// </summary>
	public class XProcessingInstruction : IClrObject
	{
		private System.Xml.Linq.XProcessingInstruction _XProcessingInstruction;
		/// <summary>
		/// Cached ClrObject form of this wrapper; it stays null until _instance is first read.
		/// </summary>
		private ClrObject _Instance;


		public XProcessingInstruction(System.Xml.Linq.XProcessingInstruction xProcessingInstruction)
		{
			this._XProcessingInstruction = xProcessingInstruction;
		}

		public XProcessingInstruction(string target, string data)
		{
			this._XProcessingInstruction = new System.Xml.Linq.XProcessingInstruction(target, data);
		}


		public XProcessingInstruction(XProcessingInstruction other)
		{
			// The wrapper is converted to its library node by this file's implicit conversion, and
			// the library copies target and data into a new node that belongs to no tree, so later
			// edits to the copy leave the source unchanged.
			this._XProcessingInstruction = new System.Xml.Linq.XProcessingInstruction(other);
		}

		/// <summary>
		/// Accepts a node typed as the general XNode wrapper and unwraps it to the library
		/// processing-instruction type before it is stored.
		/// </summary>
		public XProcessingInstruction(XNode xnode)
			:this(ClrUtils.UnWrap<System.Xml.Linq.XProcessingInstruction>(xnode))
		{
		}

		public static implicit operator XProcessingInstruction(System.Xml.Linq.XProcessingInstruction xProcessingInstruction)
		{
			if (xProcessingInstruction != null)
			{
				return new XProcessingInstruction(xProcessingInstruction);
			}
			return null;
		}

		public static implicit operator System.Xml.Linq.XProcessingInstruction(XProcessingInstruction xProcessingInstruction)
		{
			if (xProcessingInstruction != null)
			{
				return xProcessingInstruction._XProcessingInstruction;
			}
			return null;
		}

		public static implicit operator XProcessingInstruction(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new XProcessingInstruction((System.Xml.Linq.XProcessingInstruction)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(XProcessingInstruction xProcessingInstruction)
		{
			if (xProcessingInstruction != null)
			{
				return xProcessingInstruction._XProcessingInstruction.AsClrObject();
			}
			return null;
		}

		/// <summary>
		/// Calls AsClrObject only on the first read and returns the stored result on every later
		/// read, so callers get the same ClrObject each time.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (this._Instance == null)
				{
					this._Instance = this.AsClrObject();
				}
				return this._Instance;
			}
		}

		[DispId(0)]
		public string Data
		{
			get
			{
				return this._XProcessingInstruction.Data;
			}
			// The library node raises Changing before the update and Changed after it, but only
			// when the new data differs from the old.
			set
			{
				this._XProcessingInstruction.Data = value;
			}
		}

		[DispId(1)]
		public System.Xml.XmlNodeType NodeType
		{
			get
			{
				return this._XProcessingInstruction.NodeType;
			}
		}

		[DispId(2)]
		public string Target
		{
			get
			{
				return this._XProcessingInstruction.Target;
			}
			// The library checks the new target as an XML name, then raises Changing and Changed
			// on the node.
			set
			{
				this._XProcessingInstruction.Target = value;
			}
		}

		[DispId(3)]
		public XNode NextNode
		{
			get
			{
				// Null when this is the last node of its parent or when the node has no parent.
				return (XNode)this._XProcessingInstruction.NextNode;
			}
		}

		[DispId(4)]
		public XNode PreviousNode
		{
			get
			{
				// Null when this is the first node of its parent or when the node has no parent.
				return (XNode)this._XProcessingInstruction.PreviousNode;
			}
		}

		[DispId(5)]
		public string BaseUri
		{
			get
			{
				return this._XProcessingInstruction.BaseUri;
			}
		}

		[DispId(6)]
		public XDocument Document
		{
			get
			{
				return (XDocument)this._XProcessingInstruction.Document;
			}
		}

		[DispId(7)]
		public XElement Parent
		{
			get
			{
				// Null when the node sits directly under a document rather than inside an element,
				// or when it belongs to no tree.
				return (XElement)this._XProcessingInstruction.Parent;
			}
		}

		[DispId(8)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The registry is keyed by the literal event name, the wrapped library node (not this
			// wrapper) and the callback pointer; pass the same pointer to Remove_Changed to undo
			// the registration.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XProcessingInstruction, DelphiObject, FunctionPointer);
		}

		[DispId(9)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XProcessingInstruction, FunctionPointer);
		}

		[DispId(10)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration as the pointer overload, but with a managed delegate; remove it
			// with the delegate overload of Remove_Changed.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XProcessingInstruction, DelphiObject, ADelegate);
		}

		[DispId(11)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XProcessingInstruction, ADelegate);
		}

		[DispId(12)]
		public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Changing fires before the node or its subtree is altered and Changed fires
			// afterwards; the name string must match the one used in Remove_Changing.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XProcessingInstruction, DelphiObject, FunctionPointer);
		}

		[DispId(13)]
		public void Remove_Changing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XProcessingInstruction, FunctionPointer);
		}

		[DispId(14)]
		public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XProcessingInstruction, DelphiObject, ADelegate);
		}

		[DispId(15)]
		public void Remove_Changing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XProcessingInstruction, ADelegate);
		}

		[DispId(16)]
		public void WriteTo(XmlWriter writer)
		{
			this._XProcessingInstruction.WriteTo(writer);
		}

		[DispId(17)]
		public void AddAfterSelf(Object content)
		{
			// The object is unwrapped before insertion, so a wrapped node is inserted as its
			// library node; the library throws InvalidOperationException when this node has no
			// parent.
			this._XProcessingInstruction.AddAfterSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(18)]
		public void AddAfterSelf(ClrObject content)
		{
			this._XProcessingInstruction.AddAfterSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(19)]
		public void AddAfterSelf(ObjectArray content)
		{
			// This overload does not unwrap each element itself; it depends on the conversion of
			// ObjectArray to object[].
			this._XProcessingInstruction.AddAfterSelf((object[])content);
		}

		[DispId(20)]
		public void AddBeforeSelf(Object content)
		{
			this._XProcessingInstruction.AddBeforeSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(21)]
		public void AddBeforeSelf(ClrObject content)
		{
			this._XProcessingInstruction.AddBeforeSelf(ClrUtils.UnwrapObject(content));
		}

		[DispId(22)]
		public void AddBeforeSelf(ObjectArray content)
		{
			this._XProcessingInstruction.AddBeforeSelf((object[])content);
		}

		[DispId(23)]
		public VallaRel.Collections.Generic.GenericIEnumerable Ancestors()
		{
			// Ancestors come nearest first, starting at the parent; the sequence is empty when the
			// node belongs to no tree.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.Ancestors());
		}

		[DispId(24)]
		public VallaRel.Collections.Generic.GenericIEnumerable Ancestors(XName name)
		{
			// Keeps only ancestors whose name equals the given XName.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.Ancestors(name));
		}

		[DispId(25)]
		public XmlReader CreateReader()
		{
			return (XmlReader)this._XProcessingInstruction.CreateReader();
		}

		[DispId(26)]
		public XmlReader CreateReader(System.Xml.Linq.ReaderOptions readerOptions)
		{
			return (XmlReader)this._XProcessingInstruction.CreateReader(readerOptions);
		}

		[DispId(27)]
		public VallaRel.Collections.Generic.GenericIEnumerable NodesAfterSelf()
		{
			// Following sibling nodes in document order; the sequence is empty when the node has
			// no parent.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.NodesAfterSelf());
		}

		[DispId(28)]
		public VallaRel.Collections.Generic.GenericIEnumerable NodesBeforeSelf()
		{
			// Preceding sibling nodes in document order; the sequence is empty when the node has
			// no parent.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.NodesBeforeSelf());
		}

		[DispId(29)]
		public VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf()
		{
			// Like NodesAfterSelf, but keeps only element siblings.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.ElementsAfterSelf());
		}

		[DispId(30)]
		public VallaRel.Collections.Generic.GenericIEnumerable ElementsAfterSelf(XName name)
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.ElementsAfterSelf(name));
		}

		[DispId(31)]
		public VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf()
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.ElementsBeforeSelf());
		}

		[DispId(32)]
		public VallaRel.Collections.Generic.GenericIEnumerable ElementsBeforeSelf(XName name)
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.ElementsBeforeSelf(name));
		}

		[DispId(33)]
		public bool IsAfter(XNode node)
		{
			// Uses document order relative to the given node; the library throws
			// InvalidOperationException when the two nodes share no common ancestor.
			return this._XProcessingInstruction.IsAfter(node);
		}

		[DispId(34)]
		public bool IsBefore(XNode node)
		{
			return this._XProcessingInstruction.IsBefore(node);
		}

		[DispId(35)]
		public void Remove()
		{
			// Detaches the node from its parent; the library throws InvalidOperationException when
			// there is no parent.
			this._XProcessingInstruction.Remove();
		}

		[DispId(36)]
		public void ReplaceWith(Object content)
		{
			// Inserts the content where this node stands and then detaches this node; like Remove,
			// it needs a parent.
			this._XProcessingInstruction.ReplaceWith(ClrUtils.UnwrapObject(content));
		}

		[DispId(37)]
		public void ReplaceWith(ClrObject content)
		{
			this._XProcessingInstruction.ReplaceWith(ClrUtils.UnwrapObject(content));
		}

		[DispId(38)]
		public void ReplaceWith(ObjectArray content)
		{
			this._XProcessingInstruction.ReplaceWith((object[])content);
		}

		[DispId(39)]
		public override string ToString()
		{
			return this._XProcessingInstruction.ToString();
		}

		[DispId(40)]
		public string ToString(System.Xml.Linq.SaveOptions options)
		{
			// SaveOptions chooses between indented and unformatted output.
			return this._XProcessingInstruction.ToString(options);
		}

		[DispId(41)]
		public void AddAnnotation(Object annotation)
		{
			// Unwraps the annotation first, so Annotation(Type) later matches it by the library
			// object's type, not the wrapper's.
			this._XProcessingInstruction.AddAnnotation(ClrUtils.UnwrapObject(annotation));
		}

		[DispId(42)]
		public void AddAnnotation(ClrObject annotation)
		{
			this._XProcessingInstruction.AddAnnotation(ClrUtils.UnwrapObject(annotation));
		}

		[DispId(43)]
		public Object Annotation(Type type)
		{
			// Returns the first annotation whose type is assignable to the given type, or null
			// when none matches.
			return this._XProcessingInstruction.Annotation(type);
		}

		[DispId(44)]
		public ClrObject Annotation_(Type type)
		{
			return this._XProcessingInstruction.Annotation(type).AsClrObject();
		}

		[DispId(45)]
		public VallaRel.Collections.Generic.GenericIEnumerable Annotations(Type type)
		{
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XProcessingInstruction.Annotations(type));
		}

		[DispId(46)]
		public void RemoveAnnotations(Type type)
		{
			this._XProcessingInstruction.RemoveAnnotations(type);
		}

		[DispId(47)]
		public override bool Equals(object obj)
		{
			return this._XProcessingInstruction.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(48)]
		public bool Equals(ClrObject obj)
		{
			return this._XProcessingInstruction.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(49)]
		public override int GetHashCode()
		{
			return this._XProcessingInstruction.GetHashCode();
		}

		[DispId(50)]
		public XNode AsXNode()
		{
			// Wraps the same library node under the general XNode wrapper type, the reverse of the
			// XNode constructor.
			return ClrUtils.Wrap<XNode>(this._XProcessingInstruction);
		}

		[DispId(51)]
		public IXmlLineInfo AsIXmlLineInfo()
		{
			// The library node has line and position data only when it was loaded with line info
			// enabled; otherwise HasLineInfo reports false.
			return ClrUtils.Wrap<IXmlLineInfo>(this._XProcessingInstruction);
		}

		[DispId(52)]
		public Type GetType()
		{
			return (Type)this._XProcessingInstruction.GetType();
		}

		[DispId(53)]
		public Type GetWrappedType()
		{
			// base.GetType() gives this wrapper class's own runtime type, whereas GetType reports
			// the wrapped node's type.
			return (Type)base.GetType();
		}


		[DispId(54)]
		public object Unwrap()
		{
			return this._XProcessingInstruction;
		}

		[DispId(55)]
		public IntPtr AsPointer()
		{
			return this._XProcessingInstruction.AsPointer();
		}

		[DispId(56)]
		public ClrObject AsClrObject()
		{
			return this._XProcessingInstruction.AsClrObject();
		}
	}
}
