/*
 * Wraps System.Xml.Serialization.XmlSerializerNamespaces, a set of prefix and namespace pairs,
 * behind IClrObject with fixed DispId values. Every member forwards to the single inner object.
 * The implicit operators move between the wrapper, the inner object and ClrObject, mapping null to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
	public class XmlSerializerNamespaces
		: IClrObject
	{
		/// <summary>
		/// The inner object is shared with anyone who converted to or from this wrapper. Only the
		/// copy constructors build a fresh one.
		/// </summary>
		private System.Xml.Serialization.XmlSerializerNamespaces _XmlSerializerNamespaces;

		public XmlSerializerNamespaces(
			System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces
			)
		{
			_XmlSerializerNamespaces = xmlSerializerNamespaces;
		}

		public XmlSerializerNamespaces()
		{
			_XmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
		}

		/// <summary>
		/// Builds a separate inner object holding the same pairs, so a later Add on either object
		/// leaves the other unchanged.
		/// </summary>
		public XmlSerializerNamespaces(XmlSerializerNamespaces namespaces)
		{
			_XmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces((System.Xml.Serialization.XmlSerializerNamespaces)namespaces);
		}

		/// <summary>
		/// Each qualified name gives a prefix from its Name and a namespace from its Namespace.
		/// </summary>
		public XmlSerializerNamespaces(XmlQualifiedNameArray namespaces)
		{
			_XmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces((System.Xml.XmlQualifiedName[])namespaces);
		}

		public static implicit operator XmlSerializerNamespaces(System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces)
		{
			if (xmlSerializerNamespaces != null)
			{
				return new XmlSerializerNamespaces(xmlSerializerNamespaces);
			}
			return null;
		}

		public static implicit operator System.Xml.Serialization.XmlSerializerNamespaces(XmlSerializerNamespaces xmlSerializerNamespaces)
		{
			if (xmlSerializerNamespaces != null)
			{
				return xmlSerializerNamespaces._XmlSerializerNamespaces;
			}
			return null;
		}

		/// <summary>
		/// The ClrObject must unwrap to a System XmlSerializerNamespaces; otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator XmlSerializerNamespaces(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new XmlSerializerNamespaces((System.Xml.Serialization.XmlSerializerNamespaces)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Wraps the inner object, whereas XmlSerializerArray's ClrObject conversion wraps the
		/// wrapper itself.
		/// </summary>
		public static implicit operator ClrObject(XmlSerializerNamespaces xmlSerializerNamespaces)
		{
			if (xmlSerializerNamespaces != null)
			{
				return ClrUtils.AsClrObject(xmlSerializerNamespaces._XmlSerializerNamespaces);
			}
			return null;
		}

		[DispId(0)]
		public int Count
		{
			get
			{
				return _XmlSerializerNamespaces.Count;
			}
		}

		[DispId(1)]
		public void Add(string prefix, string ns)
		{
			_XmlSerializerNamespaces.Add(prefix, ns);
		}

		[DispId(2)]
		public XmlQualifiedNameArray ToArray()
		{
			return (XmlQualifiedNameArray)_XmlSerializerNamespaces.ToArray();
		}

		[DispId(3)]
		public override string ToString()
		{
			return _XmlSerializerNamespaces.ToString();
		}

		/// <summary>
		/// obj is unwrapped first, so a wrapper compares through its inner object. Both Equals
		/// overloads and GetHashCode depend on the inner object alone.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _XmlSerializerNamespaces.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSerializerNamespaces.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _XmlSerializerNamespaces.GetHashCode();
		}

		[DispId(7)]
		public new Type GetType()
		{
			return (Type)_XmlSerializerNamespaces.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return _XmlSerializerNamespaces;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSerializerNamespaces);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSerializerNamespaces);
		}
	}
}
