/*
 * Exposes a WCF policy assertion collection, which is a list of XmlElement assertions, to COM
 * callers. A wrapper forwards every call to one private platform instance. Items can be reached by
 * index, by object, or by local name plus namespace URI, and the name-based searches return
 * wrapped collections. Implicit operators convert to and from the platform type and ClrObject,
 * passing null through as null. COM dispatch tells same-named overloads apart, such as the two
 * Contains and the two Remove methods, only by their distinct DispId values, so those numbers must
 * stay fixed.
 */
using System;
using System.ServiceModel.Description;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Description
{
	[ComVisible(true)]
	public class PolicyAssertionCollection : IClrObject
	{
	/// <summary>
	/// Holds the wrapped collection by reference. Changes made through this wrapper and through any
	/// other reference to the same platform instance are seen by both.
	/// </summary>
	private System.ServiceModel.Description.PolicyAssertionCollection _PolicyAssertionCollection;

	public PolicyAssertionCollection(System.ServiceModel.Description.PolicyAssertionCollection policyAssertionCollection)
	{
		_PolicyAssertionCollection = policyAssertionCollection;
	}

	public PolicyAssertionCollection()
	{
		_PolicyAssertionCollection = new System.ServiceModel.Description.PolicyAssertionCollection();
	}

	/// <summary>
	/// The unwrapped argument must be an IEnumerable&lt;XmlElement&gt;. Anything else fails the
	/// cast with InvalidCastException before the platform collection is built.
	/// </summary>
	public PolicyAssertionCollection(GenericIEnumerable elements)
	{
		_PolicyAssertionCollection = new System.ServiceModel.Description.PolicyAssertionCollection((IEnumerable<System.Xml.XmlElement>)ClrUtils.UnwrapObject(elements));
	}

	public PolicyAssertionCollection(GenericCollection collection) : this(collection.UnWrap<System.ServiceModel.Description.PolicyAssertionCollection>())
	{
	}

	public static implicit operator PolicyAssertionCollection(System.ServiceModel.Description.PolicyAssertionCollection policyAssertionCollection)
	{
		if (policyAssertionCollection != null)
		{
			return new PolicyAssertionCollection(policyAssertionCollection);
		}
		return null;
	}

	public static implicit operator System.ServiceModel.Description.PolicyAssertionCollection(PolicyAssertionCollection policyAssertionCollection)
	{
		if (policyAssertionCollection != null)
		{
			return policyAssertionCollection._PolicyAssertionCollection;
		}
		return null;
	}

	public static implicit operator PolicyAssertionCollection(ClrObject rObject)
	{
		if (!(rObject == (ClrObject) null))
		{
			return new PolicyAssertionCollection((System.ServiceModel.Description.PolicyAssertionCollection)ClrUtils.UnwrapObject(rObject));
		}
		return null;
	}

	public static implicit operator ClrObject(PolicyAssertionCollection policyAssertionCollection)
	{
		if (policyAssertionCollection != null)
		{
			return ClrUtils.AsClrObject(policyAssertionCollection._PolicyAssertionCollection);
		}
		return null;
	}

	// Exposed Interface Methods
	[DispId(0)]
	public Int32 Count  
	{
		get { return _PolicyAssertionCollection.Count;  }
	
	}

	[DispId(1)]
	public XmlElement this[Int32 index]  
	{
		// The index must lie in 0 to Count - 1. Otherwise the platform collection throws
		// ArgumentOutOfRangeException, for both reads and writes.
		get { return (XmlElement)_PolicyAssertionCollection[index]; }
		set { _PolicyAssertionCollection[index] = (System.Xml.XmlElement)value; }
	
	}

	/// <summary>
	/// Matches assertions on local name and namespace URI together, so an element with the right
	/// name in another namespace does not count.
	/// </summary>
	[DispId(2)]
	public bool Contains(String localName, String namespaceUri)
	{
		return _PolicyAssertionCollection.Contains(localName, namespaceUri);
	}

	/// <summary>
	/// Returns the first matching assertion, or null when none match.
	/// </summary>
	[DispId(3)]
	public XmlElement Find(String localName, String namespaceUri)
	{
		return (XmlElement)_PolicyAssertionCollection.Find(localName, namespaceUri);
	}

	/// <summary>
	/// Removes only the first assertion that matches and returns it. When none match, it returns
	/// null and leaves the collection unchanged. RemoveAll below removes every match.
	/// </summary>
	[DispId(4)]
	public XmlElement Remove(String localName, String namespaceUri)
	{
		return (XmlElement)_PolicyAssertionCollection.Remove(localName, namespaceUri);
	}

	/// <summary>
	/// Returns the matches as a new collection and leaves the source unchanged. For example, two
	/// assertions named "A" in the same namespace give a result whose Count is 2.
	/// </summary>
	[DispId(5)]
	public GenericCollection FindAll(String localName, String namespaceUri)
	{
		return _PolicyAssertionCollection.FindAll(localName, namespaceUri).Wrap<GenericCollection>();
	}

	[DispId(6)]
	public GenericCollection RemoveAll(String localName, String namespaceUri)
	{
		return _PolicyAssertionCollection.RemoveAll(localName, namespaceUri).Wrap<GenericCollection>();
	}

	[DispId(7)]
	public void Add(XmlElement item)
	{
		_PolicyAssertionCollection.Add((System.Xml.XmlElement)item);
	}

	[DispId(8)]
	public void Clear()
	{
		_PolicyAssertionCollection.Clear();
	}

	/// <summary>
	/// Copies the items into the target array, starting at position index. The array must have room
	/// for Count elements from that position.
	/// </summary>
	[DispId(9)]
	public void CopyTo(XmlElementArray array, Int32 index)
	{
		_PolicyAssertionCollection.CopyTo((System.Xml.XmlElement[])array, index);
	}

	[DispId(10)]
	public Boolean Contains(XmlElement item)
	{
		return _PolicyAssertionCollection.Contains((System.Xml.XmlElement)item);
	}

	[DispId(11)]
	public GenericIEnumerator GetEnumerator()
	{
		return _PolicyAssertionCollection.GetEnumerator().Wrap<GenericIEnumerator>();
	}

	[DispId(12)]
	public Int32 IndexOf(XmlElement item)
	{
		return _PolicyAssertionCollection.IndexOf((System.Xml.XmlElement)item);
	}

	/// <summary>
	/// The index may equal Count, which appends the item. Items after the insertion point shift up
	/// by one.
	/// </summary>
	[DispId(13)]
	public void Insert(Int32 index, XmlElement item)
	{
		_PolicyAssertionCollection.Insert(index, (System.Xml.XmlElement)item);
	}

	[DispId(14)]
	public Boolean Remove(XmlElement item)
	{
		// Unlike the name-based Remove above, this returns whether the exact item was found and
		// removed.
		return _PolicyAssertionCollection.Remove((System.Xml.XmlElement)item);
	}

	[DispId(15)]
	public void RemoveAt(Int32 index)
	{
		_PolicyAssertionCollection.RemoveAt(index);
	}

	[DispId(16)]
	public override string ToString()
	{
		return _PolicyAssertionCollection.ToString();
	}

	[DispId(17)]
	public override bool Equals(object obj)
	{
		return _PolicyAssertionCollection.Equals(obj.UnwrapObject());
	}

	[DispId(18)]
	public bool Equals(ClrObject obj)
	{
		return _PolicyAssertionCollection.Equals(obj.UnwrapObject());
	}

	[DispId(19)]
	public override int GetHashCode()
	{
		return _PolicyAssertionCollection.GetHashCode();
	}

	[DispId(20)]
	public GenericCollection AsGenericCollection()
	{
		return _PolicyAssertionCollection.Wrap<GenericCollection>();
	}

	[DispId(21)]
	public IEnumerable AsIEnumerable()
	{
		return _PolicyAssertionCollection.Wrap<IEnumerable>();
	}

	[DispId(22)]
	public IList AsIList()
	{
		return _PolicyAssertionCollection.Wrap<IList>();
	}

	[DispId(23)]
	public ICollection AsICollection()
	{
		return _PolicyAssertionCollection.Wrap<ICollection>();
	}

	/// <summary>
	/// Reports the type of the platform collection. GetWrappedType reports this wrapper class
	/// instead.
	/// </summary>
	[DispId(24)]
	public new Type GetType()
	{
		return (Type)_PolicyAssertionCollection.GetType();
	}

	[DispId(25)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType();
	}

	[DispId(26)]
	public Object Unwrap()
	{
		return (Object)_PolicyAssertionCollection;
	}

	[DispId(27)]
	public IntPtr AsPointer()
	{
		return _PolicyAssertionCollection.AsPointer();
	}

	[DispId(28)]
	public ClrObject AsClrObject()
	{
		return _PolicyAssertionCollection.AsClrObject();
	}

	}
	}
