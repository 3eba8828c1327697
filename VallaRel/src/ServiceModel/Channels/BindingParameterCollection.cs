/*
 * Exposes a WCF BindingParameterCollection to COM clients by holding one framework collection and
 * forwarding each call to it. The framework type is a collection keyed by each item's runtime
 * type, so it offers lookup by Type as well as by position. Its generic Find, Remove, FindAll and
 * RemoveAll are reached through a lazily cached ClrObject and InvokeGenericMethod. Object
 * arguments pass through ClrUtils.UnwrapObject before they reach the framework collection.
 * Implicit operators convert between the wrapper, the framework type and ClrObject, and map null
 * to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
	[ComVisible(true)]
	public class BindingParameterCollection
		:IClrObject
	{
		/// <summary>
		/// This is the wrapped collection. It is assigned only in constructors and never replaced
		/// afterward.
		/// </summary>
		private System.ServiceModel.Channels.BindingParameterCollection _BindingParameterCollection;
		private ClrObject _Instance;

		#region Constructors

		/// <summary>
		/// Stores the reference without a null check, so a wrapper built from null fails on its
		/// first forwarded call. The operators below test for null first.
		/// </summary>
		public BindingParameterCollection(System.ServiceModel.Channels.BindingParameterCollection bindingParameterCollection)
		{
			this._BindingParameterCollection = bindingParameterCollection;
			return;
		}

		public BindingParameterCollection()
		{
			this._BindingParameterCollection = new System.ServiceModel.Channels.BindingParameterCollection();

			return;
		}

		/// <summary>
		/// Takes the keyed-by-type collection out with ClrUtils.UnWrap and passes it to the first
		/// constructor, which keeps that same reference.
		/// </summary>
		public BindingParameterCollection(GenericKeyedByTypeCollection keyedbytypecollection)
			: this(ClrUtils.UnWrap<System.ServiceModel.Channels.BindingParameterCollection>(keyedbytypecollection))
		{
		}

		/// <summary>
		/// Built from AsClrObject on first use and reused afterward. The cache stays valid because
		/// the wrapped field is fixed after construction. Only the generic Type-based methods use
		/// it.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (this._Instance == null)
				{
					this._Instance = AsClrObject();
				}
				return this._Instance;
			}
		}

		#endregion

		#region Properties

		[DispId(0)]
		public GenericIEqualityComparer Comparer
		{
			// Returns the comparer the keyed collection uses to match Type keys, wrapped as a
			// GenericIEqualityComparer.
			get { return ClrUtils.Wrap<GenericIEqualityComparer>(this._BindingParameterCollection.Comparer); }
		}

		[DispId(1)]
		public object this[Type key]
		{
			// Looks up the item whose exact runtime type equals key, and a missing key throws
			// KeyNotFoundException. For example, an item of a subclass is not found under its base
			// type here, although Find with that base type does return it.
			get { return this._BindingParameterCollection[(System.Type)key]; }
		}

		[DispId(2)]
		public int Count
		{
			get { return this._BindingParameterCollection.Count; }
		}

		[DispId(3)]
		public object this[int index]
		{
			get { return this._BindingParameterCollection[index]; }
			// Setting by position replaces the item there, and the new item's type becomes its
			// key. A value whose type is already held at another position makes the framework
			// collection throw ArgumentException.
			set { this._BindingParameterCollection[index] = value; }
		}

		#endregion

		#region Methods

		[DispId(4)]
		public object Find(Type T)
		{
			// Find<T> is called by name with T as the generic argument. It returns the first item
			// assignable to T, or null when none matches.
			return (object)this._instance.InvokeGenericMethod<object>
				(
					"Find",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(5)]
		public ClrObject Find_(Type T)
		{
			// Makes the same call as Find, with an extra null TypeArray, and asks for the result
			// as a ClrObject.
			return this._instance.InvokeGenericMethod<ClrObject>
				(
					"Find",
					ClrUtils.CreateTypeArray((System.Type)T),
					(TypeArray)null
				);
		}

		[DispId(6)]
		public object Remove(Type T)
		{
			// Removes and returns the first item assignable to T, and returns null when nothing
			// matches.
			return (object)this._instance.InvokeGenericMethod<object>
				(
					"Remove",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(7)]
		public ClrObject Remove_(Type T)
		{
			return this._instance.InvokeGenericMethod<ClrObject>
				(
					"Remove",
					ClrUtils.CreateTypeArray((System.Type)T),
					(TypeArray)null
				);
		}

		[DispId(8)]
		public GenericCollection FindAll(Type T)
		{
			// Collects every item assignable to T into a new collection, returned as a
			// GenericCollection.
			return this._instance.InvokeGenericMethod<GenericCollection>
				(
					"FindAll",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(9)]
		public GenericCollection RemoveAll(Type T)
		{
			// Removes every item assignable to T and returns the removed items together.
			return this._instance.InvokeGenericMethod<GenericCollection>
				(
					"RemoveAll",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(10)]
		public bool Contains(Type key)
		{
			// Checks keys by exact runtime type, unlike Find, which also accepts subtypes.
			return this._BindingParameterCollection.Contains((System.Type)key);
		}

		[DispId(11)]
		public void Add(object item)
		{
			// The key is the runtime type of whatever UnwrapObject returns. Adding a second item
			// whose type is already present throws ArgumentException from the keyed collection.
			this._BindingParameterCollection.Add(ClrUtils.UnwrapObject(item));
		}

		[DispId(12)]
		public void Add(ClrObject item)
		{
			this._BindingParameterCollection.Add(ClrUtils.UnwrapObject(item));
		}

		[DispId(13)]
		public void Clear()
		{
			this._BindingParameterCollection.Clear();
		}

		[DispId(14)]
		public void CopyTo(ObjectArray array, int index)
		{
			// Copies every item into the array, starting at slot index. If the array is too short
			// from that slot on, the call throws ArgumentException.
			this._BindingParameterCollection.CopyTo((object[])array, index);
		}

		[DispId(15)]
		public bool Contains(object item)
		{
			// Compares whole items, unlike Contains(Type), which checks keys.
			return this._BindingParameterCollection.Contains(ClrUtils.UnwrapObject(item));
		}

		[DispId(16)]
		public bool Contains(ClrObject item)
		{
			return this._BindingParameterCollection.Contains(ClrUtils.UnwrapObject(item));
		}

		[DispId(17)]
		public GenericIEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<GenericIEnumerator>(this._BindingParameterCollection.GetEnumerator());
		}

		[DispId(18)]
		public int IndexOf(object item)
		{
			return this._BindingParameterCollection.IndexOf(ClrUtils.UnwrapObject(item));
		}

		[DispId(19)]
		public int IndexOf(ClrObject item)
		{
			return this._BindingParameterCollection.IndexOf(ClrUtils.UnwrapObject(item));
		}

		[DispId(20)]
		public void Insert(int index, object item)
		{
			// Inserting an item whose type is already present throws ArgumentException, the same
			// as Add.
			this._BindingParameterCollection.Insert(index, ClrUtils.UnwrapObject(item));
		}

		[DispId(21)]
		public void Insert(int index, ClrObject item)
		{
			this._BindingParameterCollection.Insert(index, ClrUtils.UnwrapObject(item));
		}

		[DispId(22)]
		public bool Remove(object item)
		{
			// Removes by item and returns false when the item is absent. Remove(Type) above is the
			// generic removal by type.
			return this._BindingParameterCollection.Remove(ClrUtils.UnwrapObject(item));
		}

		[DispId(23)]
		public bool Remove(ClrObject item)
		{
			return this._BindingParameterCollection.Remove(ClrUtils.UnwrapObject(item));
		}

		[DispId(24)]
		public void RemoveAt(int index)
		{
			this._BindingParameterCollection.RemoveAt(index);
		}

		#region System.Object

		[DispId(25)]
		public override string ToString()
		{
			return this._BindingParameterCollection.ToString();
		}

		[DispId(26)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, and the framework collection's own Equals decides
			// the result.
			return this._BindingParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(27)]
		public bool Equals(ClrObject obj)
		{
			return this._BindingParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(28)]
		public override int GetHashCode()
		{
			return this._BindingParameterCollection.GetHashCode();
		}

		#endregion

		#endregion

		#region Casting operations

		[DispId(29)]
		public GenericKeyedByTypeCollection AsGenericKeyedByTypeCollection()
		{
			return ClrUtils.Wrap<GenericKeyedByTypeCollection>(this._BindingParameterCollection);
		}

		[DispId(30)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(this._BindingParameterCollection);
		}

		[DispId(31)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(this._BindingParameterCollection);
		}

		[DispId(32)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(this._BindingParameterCollection);
		}

		[DispId(33)]
		public new Type GetType()
		{
			// Hides object.GetType, so this reports the held framework type. GetWrappedType
			// reports the wrapper's own type.
			return this._BindingParameterCollection.GetType();
		}

		[DispId(34)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(35)]
		public object Unwrap()
		{
			return this._BindingParameterCollection;
		}

		[DispId(36)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._BindingParameterCollection);
		}

		[DispId(37)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._BindingParameterCollection);
		}

		#endregion

		#region Operators

		public static implicit operator BindingParameterCollection(System.ServiceModel.Channels.BindingParameterCollection bindingParameterCollection)
		{
			if (!ReferenceEquals(bindingParameterCollection, null))
			{
				// Each conversion creates a new wrapper, so several wrappers can share one
				// collection.
				return new BindingParameterCollection(bindingParameterCollection);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.BindingParameterCollection(BindingParameterCollection bindingParameterCollection)
		{
			if (!ReferenceEquals(bindingParameterCollection, null))
			{
				return bindingParameterCollection._BindingParameterCollection;
			}
			return null;
		}

		public static implicit operator BindingParameterCollection(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// Throws InvalidCastException when the ClrObject holds anything but a framework
				// BindingParameterCollection.
				return new BindingParameterCollection((System.ServiceModel.Channels.BindingParameterCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(BindingParameterCollection bindingParameterCollection)
		{
			if (!ReferenceEquals(bindingParameterCollection, null))
			{
				// Makes a new ClrObject on each conversion rather than returning the cached
				// _instance.
				return ClrUtils.AsClrObject(bindingParameterCollection._BindingParameterCollection);
			}
			return null;
		}

		#endregion
	}
}
