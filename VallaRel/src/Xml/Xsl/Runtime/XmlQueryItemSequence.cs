/*
 * Wraps a System.Xml.Xsl.Runtime.XmlQueryItemSequence, the framework's list of XPath items, and
 * exposes it under COM dispatch ids. A constructor either adopts an existing framework sequence or
 * creates a new one. Every list member then reads or changes that single inner sequence, so
 * changes are visible to anyone else holding it. Items cross the boundary by casting between this
 * library's XPathItem and System.Xml.XPath.XPathItem. The As... methods hand the inner sequence
 * out again through ClrUtils.Wrap under other interface types.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Xml.Xsl.Runtime;

namespace VallaRel.Xml.Xsl.Runtime {
	public class XmlQueryItemSequence :
		IClrObject {
		#region Instance

		/// <summary>
		/// The sequence every member reads and changes; the first constructor stores it as given,
		/// so adopting a framework sequence shares its contents with its other holders.
		/// </summary>
		private System.Xml.Xsl.Runtime.XmlQueryItemSequence _XmlQueryItemSequence;

		public XmlQueryItemSequence(System.Xml.Xsl.Runtime.XmlQueryItemSequence xmlQueryItemSequence) {
			_XmlQueryItemSequence = xmlQueryItemSequence;
		}

		public XmlQueryItemSequence() {
			_XmlQueryItemSequence = new System.Xml.Xsl.Runtime.XmlQueryItemSequence();
		}

		/// <summary>
		/// capacity only presizes the framework list's storage; Count still starts at zero.
		/// </summary>
		public XmlQueryItemSequence(int capacity) {
			_XmlQueryItemSequence = new System.Xml.Xsl.Runtime.XmlQueryItemSequence(capacity);
		}

		/// <summary>
		/// Starts the sequence with this one item, after casting it to the framework XPathItem.
		/// </summary>
		public XmlQueryItemSequence(XPathItem item) {
			_XmlQueryItemSequence = new System.Xml.Xsl.Runtime.XmlQueryItemSequence((System.Xml.XPath.XPathItem)item);
		}

		/// <summary>
		/// Pulls the framework sequence out of the GenericXmlQuerySequence wrapper with
		/// ClrUtils.UnWrap and adopts it through the first constructor.
		/// </summary>
		public XmlQueryItemSequence(GenericXmlQuerySequence xmlquerysequence)
	: this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Xsl.Runtime.XmlQueryItemSequence>(xmlquerysequence)) { }

		public static implicit operator XmlQueryItemSequence(System.Xml.Xsl.Runtime.XmlQueryItemSequence xmlQueryItemSequence) {
			return (xmlQueryItemSequence != null) ? new XmlQueryItemSequence(xmlQueryItemSequence) : null;
		}

		public static implicit operator System.Xml.Xsl.Runtime.XmlQueryItemSequence(XmlQueryItemSequence xmlQueryItemSequence) {
			return (xmlQueryItemSequence != null) ? xmlQueryItemSequence._XmlQueryItemSequence : null;
		}

		public static implicit operator XmlQueryItemSequence(ClrObject rObject) {
			if (rObject != (ClrObject)null) {
				return new XmlQueryItemSequence((System.Xml.Xsl.Runtime.XmlQueryItemSequence)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		public static implicit operator ClrObject(XmlQueryItemSequence xmlQueryItemSequence) {
			return (xmlQueryItemSequence != null ? VallaRel.Common.ClrUtils.AsClrObject(xmlQueryItemSequence._XmlQueryItemSequence) : null);
		}

		#endregion Instance

		#region Properties

		[DispId(0)]
		public int Count {
			get {
				return _XmlQueryItemSequence.Count;
			}
		}

		[DispId(1)]
		public VallaRel.Xml.XPath.XPathItem this[int index] {
			get {
				// Index bounds are checked by the framework sequence; get and set each cast the
				// item between this library's XPathItem and the framework type.
				return (VallaRel.Xml.XPath.XPathItem)_XmlQueryItemSequence[index];
			}
			set {
				_XmlQueryItemSequence[index] = (System.Xml.XPath.XPathItem)value;
			}
		}

		#endregion Properties

		#region Methods

		[DispId(2)]
		public void AddClone(XPathItem item) {
			// The framework stores a clone of a node item instead of the caller's navigator, so
			// later moves of that navigator leave the stored item alone; Add below stores the item
			// as given.
			_XmlQueryItemSequence.AddClone((System.Xml.XPath.XPathItem)item);
		}

		[DispId(3)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() {
			// The framework enumerator is wrapped with ClrUtils.Wrap as a GenericIEnumerator.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_XmlQueryItemSequence.GetEnumerator());
		}

		[DispId(4)]
		public bool Contains(XPathItem value) {
			return _XmlQueryItemSequence.Contains((System.Xml.XPath.XPathItem)value);
		}

		[DispId(5)]
		public void CopyTo(XPathItemArray array, int index) {
			// The XPathItemArray is cast to a framework XPathItem[], and copying starts at index
			// in that array.
			_XmlQueryItemSequence.CopyTo((System.Xml.XPath.XPathItem[])array, index);
		}

		[DispId(6)]
		public int IndexOf(XPathItem value) {
			return _XmlQueryItemSequence.IndexOf((System.Xml.XPath.XPathItem)value);
		}

		[DispId(7)]
		public void Clear() {
			_XmlQueryItemSequence.Clear();
		}

		[DispId(8)]
		public void Add(XPathItem value) {
			_XmlQueryItemSequence.Add((System.Xml.XPath.XPathItem)value);
		}

		[DispId(9)]
		public void SortByKeys(Array keys) {
			// keys goes to the framework unchanged, and the framework reorders the items to follow
			// the order of the keys.
			_XmlQueryItemSequence.SortByKeys((System.Array)keys);
		}

		[DispId(10)]
		public override string ToString() {
			return _XmlQueryItemSequence.ToString();
		}

		[DispId(11)]
		public override bool Equals(object obj) {
			return _XmlQueryItemSequence.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj) {
			return _XmlQueryItemSequence.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode() {
			return _XmlQueryItemSequence.GetHashCode();
		}

		[DispId(14)]
		public GenericXmlQuerySequence AsGenericXmlQuerySequence() {
			// Wraps the inner sequence with ClrUtils.Wrap as a GenericXmlQuerySequence; the three
			// methods below do the same for the non-generic collection interfaces.
			return VallaRel.Common.ClrUtils.Wrap<GenericXmlQuerySequence>(_XmlQueryItemSequence);
		}

		[DispId(15)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlQueryItemSequence);
		}

		[DispId(16)]
		public VallaRel.Collections.IList AsIList() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_XmlQueryItemSequence);
		}

		[DispId(17)]
		public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlQueryItemSequence);
		}

		[DispId(18)]
		public new Type GetType() {
			return (Type)_XmlQueryItemSequence.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(20)]
		public object Unwrap() {
			// Returns the inner sequence itself, so Add or Clear called on it is seen through this
			// wrapper.
			return _XmlQueryItemSequence;
		}

		[DispId(21)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_XmlQueryItemSequence);
		}

		[DispId(22)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlQueryItemSequence);
		}
		#endregion Methods

	}
}
