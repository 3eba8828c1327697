/*
 * Wraps a WPF SetterBaseCollection for COM clients. Each member forwards to the one held
 * collection, so changes made through the wrapper land in that instance. Four implicit conversions
 * link the wrapper, the raw WPF collection and ClrObject, and each maps null to null. The As…
 * methods hand the same held collection to ClrUtils.Wrap to expose it under other collection
 * views.
 */
using System;

namespace VallaRel.Windows
{
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Common;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Windows;

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated. COM clients therefore see
	/// IClrObject as the default interface and reach these members through their DispIds.
	/// </summary>
	[Guid("CB9BA0CE-2528-435B-8F7A-6D73D56CBAC0")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class SetterBaseCollection : IClrObject
	{
		#region IClrObject Members

		private System.Windows.SetterBaseCollection clrObject;

		public SetterBaseCollection(System.Windows.SetterBaseCollection setterBaseCollection)
		{
			this.clrObject = setterBaseCollection;
		}

		public SetterBaseCollection()
		{
			this.clrObject = new System.Windows.SetterBaseCollection();
		}

		/// <summary>
		/// Unwraps the generic collection to the WPF type and then chains to the wrapping
		/// constructor.
		/// </summary>
		public SetterBaseCollection(GenericCollection collection)
			: this(ClrUtils.UnWrap<System.Windows.SetterBaseCollection>(collection))
		{

		}

		[ComVisible(false)]
		public static implicit operator SetterBaseCollection(System.Windows.SetterBaseCollection setterBaseCollection)
		{
			return (object)setterBaseCollection == null ? null : new SetterBaseCollection(setterBaseCollection);
		}

		[ComVisible(false)]
		public static implicit operator System.Windows.SetterBaseCollection(SetterBaseCollection setterBaseCollection)
		{
			return (object)setterBaseCollection == null ? null : setterBaseCollection.clrObject;
		}

		[ComVisible(false)]
		public static implicit operator SetterBaseCollection(ClrObject rObject)
		{
			if (rObject == (ClrObject)null)
				return null;
			return new SetterBaseCollection((System.Windows.SetterBaseCollection)ClrUtils.UnwrapObject(rObject));
		}

		[ComVisible(false)]
		public static implicit operator ClrObject(SetterBaseCollection setterBaseCollection)
		{
			if ((object)setterBaseCollection == null)
				return null;
			return ClrUtils.AsClrObject(setterBaseCollection.clrObject);
		}
		#endregion

		#region Get&Set Properties
		/// <summary>
		/// Once the WPF collection is sealed, Add, Insert, Remove, RemoveAt, Clear and the indexer
		/// setter throw instead of changing it.
		/// </summary>
		[DispId(0)]
		public bool IsSealed
		{
			get
			{
				return this.clrObject.IsSealed;
			}
		}
		[DispId(1)]
		public int Count
		{
			get
			{
				return this.clrObject.Count;
			}
		}
		/// <summary>
		/// Valid indexes run from 0 to Count - 1; for example, index 3 with Count 3 makes the
		/// wrapped collection throw ArgumentOutOfRangeException.
		/// </summary>
		[DispId(2)]
		public SetterBase this[int index]
		{
			get
			{
				return this.clrObject[index];
			}
			set
			{
				this.clrObject[index] = value;
			}
		}
		#endregion
		#region Methods
		[DispId(3)]
		public void Add(SetterBase item)
		{
			this.clrObject.Add(item);
		}
		[DispId(4)]
		public void Clear()
		{
			this.clrObject.Clear();
		}
		/// <summary>
		/// Copies into the array starting at index, so the array needs at least Count slots from
		/// that position on.
		/// </summary>
		[DispId(5)]
		public void CopyTo(SetterBaseArray array, int index)
		{
			this.clrObject.CopyTo(array, index);
		}
		[DispId(6)]
		public bool Contains(SetterBase item)
		{
			return this.clrObject.Contains(item);
		}
		[DispId(7)]
		public GenericIEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<GenericIEnumerator>(clrObject.GetEnumerator());
		}
		[DispId(8)]
		public int IndexOf(SetterBase item)
		{
			return this.clrObject.IndexOf(item);
		}
		[DispId(9)]
		public void Insert(int index, SetterBase item)
		{
			this.clrObject.Insert(index, item);
		}
		[DispId(10)]
		public bool Remove(SetterBase item)
		{
			return this.clrObject.Remove(item);
		}
		[DispId(11)]
		public void RemoveAt(int index)
		{
			this.clrObject.RemoveAt(index);
		}
		[DispId(12)]
		public override string ToString()
		{
			return this.clrObject.ToString();
		}
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so a wrapper argument is compared
		/// by what it unwraps to, using the WPF collection's own Equals.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return this.clrObject.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return this.clrObject.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Delegates to the wrapped collection, as Equals does, so equal wrappers give equal hash
		/// codes.
		/// </summary>
		[DispId(15)]
		public override int GetHashCode()
		{
			return this.clrObject.GetHashCode();
		}
		/// <summary>
		/// Passes the held collection itself to ClrUtils.Wrap, so the generic view and this wrapper
		/// act on one collection.
		/// </summary>
		[DispId(16)]
		public GenericCollection AsGenericCollection()
		{
			return ClrUtils.Wrap<GenericCollection>(clrObject);
		}
		[DispId(17)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(clrObject);
		}
		[DispId(18)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(clrObject);
		}
		[DispId(19)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(clrObject);
		}
		/// <summary>
		/// Hides object.GetType and reports the wrapped collection's type; GetWrappedType gives
		/// this wrapper's own type.
		/// </summary>
		[DispId(20)]
		public Type GetType()
		{
			return (Type)clrObject.GetType();
		}
		[DispId(21)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(22)]
		public object Unwrap()
		{
			return this.clrObject;
		}
		[DispId(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.clrObject);
		}
		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.clrObject);
		}
		#endregion
	}
}
