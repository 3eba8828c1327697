/*
 * Wraps a WPF StylusButtonCollection so that late-bound COM callers can read it. Each member
 * forwards to the single WPF instance held in the private field. Implicit operators convert
 * between the wrapper, the WPF type and ClrObject, and each maps null to null. Results that need
 * another view, such as enumerators or interface views, are passed through ClrUtils.Wrap.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System.Windows.Input;
using VallaRel.Collections;

namespace VallaRel.Windows.Input
{
	public class StylusButtonCollection: IClrObject
	{
		/// <summary>
		/// This is the only state. Members that call into it, such as Count or ToString, throw
		/// NullReferenceException if the wrapper was built around null.
		/// </summary>
		System.Windows.Input.StylusButtonCollection _StylusButtonCollection;
		/// <summary>
		/// Stores the reference as given, with no copy and no null check, so the wrapper and the
		/// caller share one WPF object.
		/// </summary>
		public StylusButtonCollection(System.Windows.Input.StylusButtonCollection stylusButtonCollection)
		{
			this._StylusButtonCollection = stylusButtonCollection;
		}
		/// <summary>
		/// Gets the WPF collection back out of its generic read-only wrapper through
		/// ClrUtils.UnWrap, then adopts it like the constructor above.
		/// </summary>
		public StylusButtonCollection(GenericReadOnlyCollection readonlycollection)
			: this(ClrUtils.UnWrap<System.Windows.Input.StylusButtonCollection>(readonlycollection)) {}
		
		public static implicit operator StylusButtonCollection(System.Windows.Input.StylusButtonCollection stylusButtonCollection)
		{
			if (stylusButtonCollection != null)
				return new  StylusButtonCollection(stylusButtonCollection);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Input.StylusButtonCollection(StylusButtonCollection stylusButtonCollection)
		{
			if (stylusButtonCollection != null)
				return  stylusButtonCollection._StylusButtonCollection;
			else
				return null;
		}
		
		/// <summary>
		/// Unwraps the ClrObject and casts the result to the WPF type, so an object of any other
		/// type throws InvalidCastException.
		/// </summary>
		public static implicit operator StylusButtonCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new  StylusButtonCollection((System.Windows.Input.StylusButtonCollection)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(StylusButtonCollection stylusButtonCollection)
		{
			if (stylusButtonCollection != null)
				return ClrUtils.AsClrObject(stylusButtonCollection._StylusButtonCollection);
			else
				return null;
		}

		/// <summary>
		/// DispId fixes the dispatch identifier a late-bound COM caller uses for each member, so
		/// renumbering one changes what existing callers invoke.
		/// </summary>
		[DispId(0)]
		public int Count { get { return this._StylusButtonCollection.Count; } }
		
		[DispId(1)]
		public StylusButton this[int index] { get { return this._StylusButtonCollection[index]; }}
		
		[DispId(2)]
		public StylusButton GetStylusButtonByGuid(Guid guid)
		{
			return this._StylusButtonCollection.GetStylusButtonByGuid(guid);
		}
		
		[DispId(3)]
		public bool Contains(StylusButton value)
		{
			return this._StylusButtonCollection.Contains(value);
		}
		
		[DispId(4)]
		public void CopyTo(StylusButtonArray array, int index)
		{
			this._StylusButtonCollection.CopyTo(array, index);
		}
		
		[DispId(5)]
		public GenericIEnumerator GetEnumerator()
		{
			return  ClrUtils.Wrap<GenericIEnumerator>(this._StylusButtonCollection.GetEnumerator());
		}
		
		[DispId(6)]
		public int IndexOf(StylusButton value)
		{
			return this._StylusButtonCollection.IndexOf(value);
		}
		
		[DispId(7)]
		public override string ToString()
		{
			return this._StylusButtonCollection.ToString();
		}
		
		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before it reaches the WPF collection's
		/// Equals, so the WPF object decides equality, not wrapper identity. GetHashCode delegates
		/// the same way.
		/// </summary>
		[DispId(8)]
		public override bool Equals(object obj)
		{
			return this._StylusButtonCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return this._StylusButtonCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(10)]
		public override int GetHashCode()
		{
			return this._StylusButtonCollection.GetHashCode();
		}
		
		/// <summary>
		/// This method and the other As... methods below hand the same WPF collection to
		/// ClrUtils.Wrap under a different interface view, for callers that expect that interface.
		/// </summary>
		[DispId(11)]
		public GenericReadOnlyCollection AsGenericReadOnlyCollection()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(this._StylusButtonCollection);
		}
		
		[DispId(12)]
		public IEnumerable AsIEnumerable()
		{
			return  ClrUtils.Wrap<IEnumerable>(this._StylusButtonCollection);
		}
		
		[DispId(13)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(this._StylusButtonCollection);
		}
		
		[DispId(14)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(this._StylusButtonCollection);
		}
		
		/// <summary>
		/// Hides object.GetType with new, so callers get the WPF collection's type. GetWrappedType
		/// returns the wrapper class itself through base.GetType.
		/// </summary>
		[DispId(15)]
		public new Type GetType()
		{
			return this._StylusButtonCollection.GetType();
		}
		
		[DispId(16)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the raw WPF reference, the same one that the implicit conversion to the WPF type
		/// yields.
		/// </summary>
		[DispId(17)]
		public object Unwrap()
		{
			return this._StylusButtonCollection;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._StylusButtonCollection);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._StylusButtonCollection);
		}
	}
}
