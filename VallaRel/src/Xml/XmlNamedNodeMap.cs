using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xml = System.Xml;

namespace VallaRel.Xml
{
	/// <summary>
	/// see <a href="https://msdn.microsoft.com/en-us/library/system.xml.xmlnamednodemap.aspx"/>
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class XmlNamedNodeMap : IClrObject
	{
		/// <summary>
		/// The wrapped map. Every member forwards to it, so the wrapper holds no state of its own
		/// and always reflects the live document.
		/// </summary>
		private global::System.Xml.XmlNamedNodeMap _XmlNamedNodeMap;

		/// <summary>
		/// The argument is stored unchecked. A null argument gives a wrapper whose members throw
		/// NullReferenceException on first use. The implicit conversions below avoid this by
		/// mapping null to null instead of calling this constructor.
		/// </summary>
		public XmlNamedNodeMap(global::System.Xml.XmlNamedNodeMap xmlNamedNodeMap)
		{
			_XmlNamedNodeMap = xmlNamedNodeMap;
		}

		/// <summary>
		/// Lets forwarding members return a System.Xml result as this wrapper without an explicit
		/// step. A null map stays null rather than becoming a wrapper around nothing, so COM
		/// callers can still test for absence.
		/// </summary>
		public static implicit operator XmlNamedNodeMap(global::System.Xml.XmlNamedNodeMap xmlNamedNodeMap)
		{
			// The null check keeps a missing map as null on the COM side, which late-bound scripts
			// can compare against.
			if (xmlNamedNodeMap != null)
			{
				return new XmlNamedNodeMap(xmlNamedNodeMap);
			}
			return null;
		}
		/// <summary>
		/// The reverse conversion hands back the same wrapped instance, not a new one. Changes made
		/// through either reference show up in the other.
		/// </summary>
		public static implicit operator global::System.Xml.XmlNamedNodeMap(XmlNamedNodeMap xmlNamedNodeMap)
		{
			if (xmlNamedNodeMap != null)
			{
				return xmlNamedNodeMap._XmlNamedNodeMap;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the object inside the ClrObject is not a
		/// System.Xml.XmlNamedNodeMap. The failure happens here, not on later member access.
		/// </summary>
		public static implicit operator XmlNamedNodeMap(ClrObject rObject)
		{
			// A null ClrObject maps to null so it passes through without an exception.
			if (rObject != null)
			{
				return new XmlNamedNodeMap((global::System.Xml.XmlNamedNodeMap)rObject.UnwrapObject());
			}
			return null;
		}
		/// <summary>
		/// Converts through the wrapped map, not through this wrapper. The ClrObject therefore
		/// refers to the System.Xml object itself.
		/// </summary>
		public static implicit operator ClrObject(XmlNamedNodeMap xmlNamedNodeMap)
		{
			// Null maps to null, as in the other conversions.
			if (xmlNamedNodeMap != null)
			{
				return xmlNamedNodeMap._XmlNamedNodeMap.AsClrObject();
			}
			return null;
		}
		#region Properties

		/// <summary>
		/// Gets the number of nodes in this <see cref="XmlNamedNodeMap"/>.
		/// </summary>
		/// <returns>
		/// Returns <see cref="int"/>.
		/// </returns>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/ft7sxckd.aspx"/>
		/// </remarks>
		[DispId(0)]
		public int Count { get => _XmlNamedNodeMap.Count; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Returns the node specified by name.
		/// </summary>
		/// <param name="name">
		/// The qualified name of the node to get.
		/// </param>
		/// <returns>
		/// Returns <see cref="XmlNode"/> with the specified <paramref name="name"/>
		/// or <see langword="null"/> if a node with the specified name is not found.
		/// </returns>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/x4s2ftxx.aspx"/>
		/// </remarks>
		/// <seealso cref="SetNamedItem"/>
		/// <seealso cref="RemoveNamedItem"/>
		[DispId(1)]
		public XmlNode GetNamedItem(string name) => (XmlNode)_XmlNamedNodeMap.GetNamedItem(name);
		/// <summary>
		/// Adds a node using its <see cref="XmlNode.Name"/> property.
		/// </summary>
		/// <param name="node">
		/// The node to store in this <see cref="XmlNamedNodeMap"/>.
		/// </param>
		/// <returns>
		/// Returns a <see cref="XmlNode"/> containing the replaced <see cref="XmlNode"/>
		/// if the node already exist in this map, otherwise <see langword="null"/>.
		/// </returns>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/7ywaby44(v=vs.80).aspx"/>
		/// </remarks>
		/// <exception cref="XmlException">
		/// The node is being used by another <see cref="XmlNamedNodeMap"/>.
		/// </exception>
		/// <seealso cref="GetNamedItem"/>
		/// <seealso cref="SetNamedItem"/>
		/// <seealso cref="RemoveNamedItem"/>
		/// <seealso cref="XmlNode.Name"/>
		[DispId(2)]
		public XmlNode SetNamedItem(XmlNode node) => (XmlNode)_XmlNamedNodeMap.SetNamedItem(node);
		/// <summary>
		/// This Removes the node specified by name.
		/// </summary>
		/// <param name="name">
		/// The qualified name of the node to remove.
		/// </param>
		/// <returns>
		/// Returns <see cref="XmlNode"/> containing the removed node with the specified <paramref name="name"/>
		/// or <see langword="null"/> if a node with the specified name is not found.
		/// </returns>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/ek1s0860.aspx"/>
		/// </remarks>
		/// <seealso cref="GetNamedItem"/>
		/// <seealso cref="SetNamedItem"/>
		[DispId(3)]
		public XmlNode RemoveNamedItem(string name) => (XmlNode)_XmlNamedNodeMap.RemoveNamedItem(name);
		/// <summary>
		/// Gets the node at the specified index.
		/// </summary>
		/// <param name="index">
		/// A <see cref="int"/> representation of the zero-based index of the node to retrieve.
		/// </param>
		/// <returns>
		/// A <see cref="XmlNode"/> containing the node at the specified <paramref name="index"/>
		/// or <see langword="null"/> if you specify an <paramref name="index"/> that is greater than
		/// or equal to the number of <see cref="XmlNode"/> objects in this <see cref="XmlNamedNodeMap"/>.
		/// </returns>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/btty1ydt.aspx"/>
		/// </remarks>
		[DispId(4)]
		public XmlNode Item(int index) => (XmlNode)_XmlNamedNodeMap.Item(index);
		/// <summary>
		/// Gets a <see cref="XmlNode"/> with the specified local name and namespace Uniform Resource
		/// Identifier (URI).
		/// </summary>
		/// <param name="localName">
		/// A <see cref="string"/> the local name of the node to get.
		/// </param>
		/// <param name="namespaceURI">
		/// A <see cref="string"/> the namespace URI of the node to get.
		/// </param>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/9ybzwkc8.aspx"/>
		/// </remarks>
		/// <seealso cref="RemoveNamedItem(string, string)"/>
		[DispId(5)]
		public XmlNode GetNamedItem(string localName, string namespaceURI) => (XmlNode)_XmlNamedNodeMap.GetNamedItem(localName, namespaceURI);
		/// <summary>
		/// Removes a <see cref="XmlNode"/> with the specified local name and namespace Uniform Resource
		/// Identifier (URI).
		/// </summary>
		/// <param name="localName">
		/// A <see cref="string"/> of the local name of the node to remove.
		/// </param>
		/// <param name="namespaceURI">
		/// A <see cref="string"/> the namespace URI of the node to remove.
		/// </param>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/b8f9e6z2.aspx"/>
		/// </remarks>
		/// <seealso cref="GetNamedItem(string, string)"/>
		[DispId(6)]
		public XmlNode RemoveNamedItem(string localName, string namespaceURI) => (XmlNode)_XmlNamedNodeMap.RemoveNamedItem(localName, namespaceURI);

		/// <summary>
		/// Returns an enumerator that iterates through the nodes of this <see cref="XmlNamedNodeMap"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="IEnumerator"/> that iterates through nodes of this <see cref="XmlNamedNodeMap"/>
		/// </returns>
		/// <remarks>
		/// see <a href="https://msdn.microsoft.com/en-us/library/system.collections.ienumerable.getenumerator.aspx"/>
		/// </remarks>
		[DispId(7)]
		public IEnumerator GetEnumerator() => _XmlNamedNodeMap.GetEnumerator().Wrap<IEnumerator>();
		#endregion Methods

		#region Object

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		[DispId(8)]
		public override string ToString() => _XmlNamedNodeMap.ToString();

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId(9)]
		public override bool Equals(object obj) => _XmlNamedNodeMap.Equals(obj.UnwrapObject());
		/// <summary>
		/// Determines whether the specified <see cref="ClrObject" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="ClrObject" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId(10)]
		public bool Equals(ClrObject obj) => _XmlNamedNodeMap.Equals(obj.UnwrapObject());
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		[DispId(11)]
		public override int GetHashCode() => _XmlNamedNodeMap.GetHashCode();

		#endregion Object

		#region IClrObject

		/// <summary>
		/// Dispatch ids are fixed by hand and must stay unique and unchanged within this class.
		/// Late-bound COM clients may cache them, so renumbering or reusing an id would silently
		/// call the wrong member.
		/// </summary>
		[DispId(12)]
		public IEnumerable AsIEnumerable() => _XmlNamedNodeMap.Wrap<IEnumerable>();
		/// <summary>
		/// This shadows the inherited GetType in the COM surface with its own dispatch id. It
		/// reports the type of the wrapped map.
		/// </summary>
		[DispId(13)]
		public Type GetType() => _XmlNamedNodeMap.GetType();
		/// <summary>
		/// Uses the inherited GetType of this object. Its result therefore differs from GetType
		/// above.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType() => base.GetType();
		/// <summary>
		/// Returns the wrapped map itself, not a copy. Edits through the result change the same
		/// document that this wrapper reads.
		/// </summary>
		[DispId(15)]
		public object Unwrap() => _XmlNamedNodeMap;
		/// <summary>
		/// Delegates to the wrapped map, so the pointer refers to the System.Xml object and not to
		/// this wrapper.
		/// </summary>
		[DispId(16)]
		public IntPtr AsPointer() => _XmlNamedNodeMap.AsPointer();
		/// <summary>
		/// Built from the wrapped map. Converting the result back through the ClrObject operator
		/// creates a new wrapper around the same map.
		/// </summary>
		[DispId(17)]
		public ClrObject AsClrObject() => _XmlNamedNodeMap.AsClrObject();

		#endregion IClrObject
	}
}
