/*
 * Wraps a WPF stylus device collection so callers see it through VallaRel types. Every member
 * forwards to the one wrapped instance, converting arguments and results between framework types
 * and their VallaRel counterparts. Implicit operators carry null across as null in each direction.
 * DispId attributes give each member a fixed dispatch number, numbered 0 to 18.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;

using typecode = System.TypeCode;
using static System.String;
using System.Numerics;
using System.Diagnostics.Contracts;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
	public class StylusDeviceCollection : IClrObject
	{
		/// <summary>
		/// The wrapped framework collection; every member below reads or forwards to it.
		/// </summary>
		private System.Windows.Input.StylusDeviceCollection _StylusDeviceCollection;

		public StylusDeviceCollection(System.Windows.Input.StylusDeviceCollection stylusDeviceCollection)
		{
			this._StylusDeviceCollection = stylusDeviceCollection;
		}

		/// <summary>
		/// Recovers the framework collection from a read-only collection wrapper, then defers to
		/// the first constructor.
		/// </summary>
		public StylusDeviceCollection(VallaRel.Collections.ObjectModel.GenericReadOnlyCollection readonlycollection)
			: this(readonlycollection.UnWrap<System.Windows.Input.StylusDeviceCollection>())
		{ }
		/// <summary>
		/// A null source yields null rather than a wrapper around null.
		/// </summary>
		public static implicit operator StylusDeviceCollection(System.Windows.Input.StylusDeviceCollection stylusDeviceCollection)
		{
			if (stylusDeviceCollection != null)
				return new StylusDeviceCollection(stylusDeviceCollection);
			return null;
		}
		public static implicit operator System.Windows.Input.StylusDeviceCollection(StylusDeviceCollection stylusDeviceCollection)
		{
			if (stylusDeviceCollection != null)
				return stylusDeviceCollection._StylusDeviceCollection;
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so an object of any other type throws an
		/// InvalidCastException.
		/// </summary>
		public static implicit operator StylusDeviceCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new StylusDeviceCollection((System.Windows.Input.StylusDeviceCollection)rObject.UnwrapObject());
			return null;
		}
		public static implicit operator ClrObject(StylusDeviceCollection stylusDeviceCollection)
		{
			if (stylusDeviceCollection != null)
				return stylusDeviceCollection._StylusDeviceCollection.AsClrObject();
			return null;
		}

		/// <summary>
		/// The dispatch numbers identify members for late-bound callers, so changing them changes
		/// what those callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count { get { return this._StylusDeviceCollection.Count; } }
		
		[System.Runtime.InteropServices.DispId(1)]
		public StylusDevice this[int index]
		{
			// The framework device is converted to the VallaRel StylusDevice by cast.
			get { return (StylusDevice)this._StylusDeviceCollection[index]; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool Contains(StylusDevice value) { return this._StylusDeviceCollection.Contains((System.Windows.Input.StylusDevice)value); }
		[System.Runtime.InteropServices.DispId(3)]
		public void CopyTo(StylusDeviceArray array, int index) { this._StylusDeviceCollection.CopyTo((System.Windows.Input.StylusDevice[])array, index); }
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() { return this._StylusDeviceCollection.GetEnumerator().Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(); }
		[System.Runtime.InteropServices.DispId(5)]
		public int IndexOf(StylusDevice value) { return this._StylusDeviceCollection.IndexOf((System.Windows.Input.StylusDevice)value); }
		[System.Runtime.InteropServices.DispId(6)]
		public override string ToString() { return this._StylusDeviceCollection.ToString(); }
		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj) { return this._StylusDeviceCollection.Equals(obj.UnwrapObject()); }
		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj) { return this._StylusDeviceCollection.Equals(obj.UnwrapObject()); }
		[System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode() { return this._StylusDeviceCollection.GetHashCode(); }

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsGenericReadOnlyCollection() { return this._StylusDeviceCollection.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); }
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return this._StylusDeviceCollection.Wrap<VallaRel.Collections.IEnumerable>(); }
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Collections.IList AsIList() { return this._StylusDeviceCollection.Wrap<VallaRel.Collections.IList>(); }
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Collections.ICollection AsICollection() { return this._StylusDeviceCollection.Wrap<VallaRel.Collections.ICollection>(); }
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType() { return (Type)this._StylusDeviceCollection.GetType(); }
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() { return _StylusDeviceCollection; }
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() { return this._StylusDeviceCollection.AsPointer(); }
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() { return this._StylusDeviceCollection.AsClrObject(); }

	}
}
