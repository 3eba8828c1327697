/*
 * Wraps System.ComponentModel.Design.DesignerCollection, a collection of designer hosts. It is
 * built from a host array or an IList, or adopts an existing collection. Count, the indexer and
 * enumeration forward to the inner collection, and hosts and enumerators are wrapped through
 * ClrUtils before they are returned. The implicit operators convert between the wrapper, the
 * framework collection and ClrObject, and map null to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel.Design
{
	public class DesignerCollection : IClrObject
	{
		private System.ComponentModel.Design.DesignerCollection _DesignerCollection;

		public DesignerCollection(System.ComponentModel.Design.DesignerCollection designerCollection)
		{
			this._DesignerCollection = designerCollection;
		}

		public DesignerCollection(IDesignerHostArray designers)
		{
			// The host array wrapper is turned into a framework IDesignerHost[] by an explicit
			// cast before the inner collection is built from it.
			this._DesignerCollection = new System.ComponentModel.Design.DesignerCollection((System.ComponentModel.Design.IDesignerHost[])designers);
		}

		public DesignerCollection(IList designers)
		{
			// The IList wrapper is unwrapped to System.Collections.IList so the framework
			// constructor receives a framework list.
			this._DesignerCollection = new System.ComponentModel.Design.DesignerCollection(ClrUtils.UnWrap<System.Collections.IList>(designers));
		}

		public static implicit operator DesignerCollection(System.ComponentModel.Design.DesignerCollection designerCollection)
		{
			if (designerCollection != null)
				return new DesignerCollection(designerCollection);
			return null;
		}

		public static implicit operator System.ComponentModel.Design.DesignerCollection(DesignerCollection designerCollection)
		{
			if (designerCollection != null)
				return designerCollection._DesignerCollection;
			return null;
		}

		public static implicit operator DesignerCollection(ClrObject rObject)
		{
			// Null input gives null. If the unwrapped object is not a DesignerCollection, the cast
			// throws InvalidCastException.
			if (rObject != null)
				return new DesignerCollection((System.ComponentModel.Design.DesignerCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DesignerCollection designerCollection)
		{
			if (designerCollection != null)
				return ClrUtils.AsClrObject(designerCollection._DesignerCollection);
			return null;
		}

		[DispId(0)]
		public int Count
		{
			get { return _DesignerCollection.Count; }
		}

		[DispId(1)]
		public IDesignerHost this[int index]
		{
			// The index must lie between 0 and Count-1 of the inner collection. The host found
			// there is wrapped as IDesignerHost on each read.
			get { return ClrUtils.Wrap<IDesignerHost>(_DesignerCollection[index]); }
		}

		[DispId(2)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_DesignerCollection.GetEnumerator());
		}

		[DispId(3)]
		public override string ToString()
		{
			return _DesignerCollection.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _DesignerCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _DesignerCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _DesignerCollection.GetHashCode();
		}

		[DispId(7)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_DesignerCollection);
		}

		[DispId(8)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_DesignerCollection);
		}

		[DispId(9)]
		public Type GetType()
		{
			return _DesignerCollection.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			// Reports the wrapper class's own type through base.GetType, whereas GetType above
			// gives the inner collection's type.
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _DesignerCollection;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DesignerCollection);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DesignerCollection);
		}

	}
}
