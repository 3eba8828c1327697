/*
 * Wraps one framework layout ArrangedElementCollection. It forwards the collection's read-only
 * queries, CopyTo and ToString, and exposes the same instance through VallaRel collection
 * interface wrappers. Unlike the other wrappers here, it has only the constructor that takes the
 * framework object, so instances come from that constructor or from the implicit conversions,
 * which keep null as null. GetEnumerator and the As... methods return views that Wrap builds over
 * the framework object or its enumerator.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;

using System.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms.Layout
{
	public class ArrangedElementCollection: IClrObject
	{
		
		private System.Windows.Forms.Layout.ArrangedElementCollection _ArrangedElementCollection;
		public ArrangedElementCollection(System.Windows.Forms.Layout.ArrangedElementCollection arrangedElementCollection)
		{
			_ArrangedElementCollection = arrangedElementCollection;
		}
		
		public static implicit operator ArrangedElementCollection(System.Windows.Forms.Layout.ArrangedElementCollection arrangedElementCollection) {
			if (arrangedElementCollection != null)
				return new ArrangedElementCollection(arrangedElementCollection);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Forms.Layout.ArrangedElementCollection(ArrangedElementCollection arrangedElementCollection) {
			if (arrangedElementCollection != null)
				return arrangedElementCollection._ArrangedElementCollection;
			else
				return null;
		}
		
		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
		/// something other than an ArrangedElementCollection.
		/// </summary>
		public static implicit operator ArrangedElementCollection(ClrObject rObject) {
			if (rObject != null)
				return new ArrangedElementCollection((System.Windows.Forms.Layout.ArrangedElementCollection)rObject.UnwrapObject());
			else
				return null;
		}
		
		public static implicit operator ClrObject(ArrangedElementCollection arrangedElementCollection) {
			if (arrangedElementCollection != null)
				return arrangedElementCollection._ArrangedElementCollection.AsClrObject();
			else
				return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsReadOnly
		{
			get { return _ArrangedElementCollection.IsReadOnly; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public int Count
		{
			get { return _ArrangedElementCollection.Count; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			return _ArrangedElementCollection.Equals(obj.UnwrapObject());
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ArrangedElementCollection.Equals(obj.UnwrapObject());
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _ArrangedElementCollection.GetHashCode();
		}
		
		/// <summary>
		/// Copies the collection's elements into array starting at index by delegating to the
		/// framework. Any argument checking, such as for a null array or too little room, is left
		/// to that call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void CopyTo(Array array, int index)
		{
			_ArrangedElementCollection.CopyTo(array, index);
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The framework enumerator is wrapped as a VallaRel IEnumerator, so callers step
			// through the framework collection's elements through that wrapper rather than through
			// a raw enumerator.
			return _ArrangedElementCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString()
		{
			return _ArrangedElementCollection.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Collections.IList AsIList()
		{
			return _ArrangedElementCollection.Wrap<VallaRel.Collections.IList>();
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return _ArrangedElementCollection.Wrap<VallaRel.Collections.ICollection>();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return _ArrangedElementCollection.Wrap<VallaRel.Collections.IEnumerable>();
		}
		
		/// <summary>
		/// Hides object.GetType to report the framework collection's runtime type. GetWrappedType
		/// below returns this wrapper's own type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public Type GetType()
		{
			return _ArrangedElementCollection.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap()
		{
			return _ArrangedElementCollection;
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer()
		{
			return _ArrangedElementCollection.AsPointer();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject()
		{
			return _ArrangedElementCollection.AsClrObject();
		}
	}
}
