/*
 * Exposes a WCF BindingElementCollection to COM clients by holding one framework collection and
 * forwarding each call to it. The framework's Find, Remove, FindAll and RemoveAll are generic and
 * take no Type argument. They are reached through a lazily created ClrObject handle and
 * InvokeGenericMethod, with the caller's Type supplied as the generic argument. Implicit operators
 * convert between the wrapper, the framework type and ClrObject, and map null to null in each
 * direction.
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
	/// <summary>
	/// The DispId values fix the dispatch id each member shows to late-bound COM callers. Overloads
	/// such as the two Contains methods get separate ids, and renumbering changes what a caller
	/// holding an old id reaches.
	/// </summary>
	[ComVisible(true)]
	public class BindingElementCollection
		:IClrObject
	{
		/// <summary>
		/// This is the one framework collection that every member reads and changes. It is assigned
		/// only in constructors, so it stays the same for the wrapper's life.
		/// </summary>
		private System.ServiceModel.Channels.BindingElementCollection _BindingElementCollection;
		private ClrObject _Instance;

		#region Constructors

		/// <summary>
		/// Stores the given reference as is, without a null check, so a wrapper built from null
		/// throws NullReferenceException on its first forwarded call. The implicit operators test
		/// for null before calling this.
		/// </summary>
		public BindingElementCollection(System.ServiceModel.Channels.BindingElementCollection bindingElementCollection)
		{
			this._BindingElementCollection = bindingElementCollection;
			return;
		}

		public BindingElementCollection()
		{
			this._BindingElementCollection = new System.ServiceModel.Channels.BindingElementCollection();

			return;
		}

		public BindingElementCollection(GenericIEnumerable elements)
		{
			// The unwrapped argument is cast to IEnumerable<BindingElement>, so an argument that
			// unwraps to anything else throws InvalidCastException here.
			this._BindingElementCollection = new System.ServiceModel.Channels.BindingElementCollection((IEnumerable<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(elements));
			return;
		}

		public BindingElementCollection(BindingElementArray elements)
		{
			this._BindingElementCollection = new System.ServiceModel.Channels.BindingElementCollection((System.ServiceModel.Channels.BindingElement[])elements);
			return;
		}

		/// <summary>
		/// Takes the framework collection out of the GenericCollection with ClrUtils.UnWrap and
		/// passes it to the first constructor, which keeps that reference rather than building a
		/// new collection.
		/// </summary>
		public BindingElementCollection(GenericCollection collection)
			: this(ClrUtils.UnWrap<System.ServiceModel.Channels.BindingElementCollection>(collection))
		{
		}

		/// <summary>
		/// Created from AsClrObject on first use and then reused. The cache stays valid because the
		/// wrapped field never changes after construction. Only the generic Type-based methods go
		/// through it.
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
		public int Count
		{
			get { return this._BindingElementCollection.Count; }
		}

		[DispId(1)]
		public BindingElement this[int index]
		{
			get { return this._BindingElementCollection[index]; }
			set { this._BindingElementCollection[index] = value; }
		}

		#endregion

		#region Methods

		[DispId(2)]
		public BindingElementCollection Clone()
		{
			// The framework's Clone result becomes a new wrapper through the implicit operator
			// from the framework type, so the copy and this wrapper hold different collections.
			return this._BindingElementCollection.Clone();
		}

		[DispId(3)]
		public void AddRange(BindingElementArray elements)
		{
			this._BindingElementCollection.AddRange((System.ServiceModel.Channels.BindingElement[])elements);
			return;
		}

		[DispId(4)]
		public bool Contains(Type bindingElementType)
		{
			return this._BindingElementCollection.Contains((System.Type)bindingElementType);
		}

		[DispId(5)]
		public object Find(Type T)
		{
			// Find<T> is called by name with T as its single generic argument. The framework
			// returns the first element assignable to T, or null when none matches.
			return (object)this._instance.InvokeGenericMethod<object>
				(
					"Find",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(6)]
		public ClrObject Find_(Type T)
		{
			// Makes the same call as Find, with an extra null TypeArray, and asks for the result
			// as a ClrObject instead of an object.
			return (ClrObject)this._instance.InvokeGenericMethod<ClrObject>
				(
					"Find",
					ClrUtils.CreateTypeArray((System.Type)T),
					(TypeArray)null
				);
		}

		[DispId(7)]
		public object Remove(Type T)
		{
			// Remove<T> takes out the first element assignable to T and returns it, or returns
			// null when nothing matches.
			return (object)this._instance.InvokeGenericMethod<object>
				(
					"Remove",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(8)]
		public ClrObject Remove_(Type T)
		{
			return (ClrObject)this._instance.InvokeGenericMethod<ClrObject>
				(
					"Remove",
					ClrUtils.CreateTypeArray((System.Type)T),
					(TypeArray)null
				);
		}

		[DispId(9)]
		public GenericCollection FindAll(Type T)
		{
			// FindAll<T> gathers every element assignable to T into a new collection, which comes
			// back as a GenericCollection.
			return this._instance.InvokeGenericMethod<GenericCollection>
				(
					"FindAll",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(10)]
		public GenericCollection RemoveAll(Type T)
		{
			// RemoveAll<T> removes every element assignable to T and returns the removed ones
			// together.
			return this._instance.InvokeGenericMethod<GenericCollection>
				(
					"RemoveAll",
					ClrUtils.CreateTypeArray((System.Type)T)
				);
		}

		[DispId(11)]
		public void Add(BindingElement item)
		{
			this._BindingElementCollection.Add(item);
			return;
		}

		[DispId(12)]
		public void Clear()
		{
			this._BindingElementCollection.Clear();
			return;
		}

		[DispId(13)]
		public void CopyTo(BindingElementArray array, int index)
		{
			this._BindingElementCollection.CopyTo((System.ServiceModel.Channels.BindingElement[])array, index);
			return;
		}

		[DispId(14)]
		public bool Contains(BindingElement item)
		{
			return this._BindingElementCollection.Contains(item);
		}

		[DispId(15)]
		public GenericIEnumerator GetEnumerator()
		{
			// The enumerator reads the live collection, so changing the collection during
			// enumeration makes the next move throw InvalidOperationException.
			return ClrUtils.Wrap<GenericIEnumerator>(this._BindingElementCollection.GetEnumerator());
		}

		[DispId(16)]
		public int IndexOf(BindingElement item)
		{
			return this._BindingElementCollection.IndexOf(item);
		}

		[DispId(17)]
		public void Insert(int index, BindingElement item)
		{
			this._BindingElementCollection.Insert(index, item);
			return;
		}

		[DispId(18)]
		public bool Remove(BindingElement item)
		{
			return this._BindingElementCollection.Remove(item);
		}

		[DispId(19)]
		public void RemoveAt(int index)
		{
			this._BindingElementCollection.RemoveAt(index);
			return;
		}

		#region System.Object

		[DispId(20)]
		public override string ToString()
		{
			return this._BindingElementCollection.ToString();
		}

		[DispId(21)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject first, and the framework
			// collection's own Equals then decides the result.
			return this._BindingElementCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(22)]
		public bool Equals(ClrObject obj)
		{
			return this._BindingElementCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public override int GetHashCode()
		{
			return this._BindingElementCollection.GetHashCode();
		}

		#endregion

		#endregion

		#region Casting operations

		[DispId(24)]
		public GenericCollection AsGenericCollection()
		{
			return ClrUtils.Wrap<GenericCollection>(this._BindingElementCollection);
		}

		[DispId(25)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(this._BindingElementCollection);
		}

		[DispId(26)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(this._BindingElementCollection);
		}

		[DispId(27)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(this._BindingElementCollection);
		}

		/// <summary>
		/// Hides object.GetType with new, so this reports the framework collection's type.
		/// GetWrappedType below reports the wrapper's own type through base.GetType().
		/// </summary>
		[DispId(28)]
		public new Type GetType()
		{
			return this._BindingElementCollection.GetType();
		}

		[DispId(29)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(30)]
		public object Unwrap()
		{
			return this._BindingElementCollection;
		}

		[DispId(31)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._BindingElementCollection);
		}

		[DispId(32)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._BindingElementCollection);
		}

		#endregion

		#region Operators

		/// <summary>
		/// Each conversion builds a new wrapper, so several wrappers can hold one framework
		/// collection. Equals compares the held objects, while == on two wrappers compares only
		/// wrapper references.
		/// </summary>
		public static implicit operator BindingElementCollection(System.ServiceModel.Channels.BindingElementCollection bindingElementCollection)
		{
			if (!ReferenceEquals(bindingElementCollection, null))
			{
				return new BindingElementCollection(bindingElementCollection);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Channels.BindingElementCollection(BindingElementCollection bindingElementCollection)
		{
			if (!ReferenceEquals(bindingElementCollection, null))
			{
				return (System.ServiceModel.Channels.BindingElementCollection)bindingElementCollection._BindingElementCollection;
			}
			return null;
		}

		public static implicit operator BindingElementCollection(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// Throws InvalidCastException when the ClrObject holds anything other than a
				// framework BindingElementCollection.
				return new BindingElementCollection((System.ServiceModel.Channels.BindingElementCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(BindingElementCollection bindingElementCollection)
		{
			if (!ReferenceEquals(bindingElementCollection, null))
			{
				// Makes a new ClrObject on each conversion instead of returning the cached
				// _instance.
				return ClrUtils.AsClrObject(bindingElementCollection._BindingElementCollection);
			}
			return null;
		}

		#endregion
	}
}
