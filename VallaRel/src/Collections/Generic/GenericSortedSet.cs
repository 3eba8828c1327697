using System;
using System.Collections.Generic;
using System.Reflection;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using RSE = System.Runtime.Serialization;
using RCIO = System.Runtime.CompilerServices.IndexerNameAttribute;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Late-bound wrapper around a SortedSet&lt;T&gt; whose element type is only known at run time.
	/// Every member forwards by reflection to the wrapped instance held in _instance, and _t
	/// records the element type used to pick overloads.
	/// </summary>
	public class GenericSortedSet : IClrObject
	{
		private Type _t;
		private ClrObject _instance;

		/// <summary>
		/// Shared validating constructor behind every wrap-an-existing-object path. paramName only
		/// labels the exceptions so the caller sees which argument was rejected.
		/// </summary>
		internal GenericSortedSet(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new System.ArgumentNullException(paramName);
			}
			// The runtime type is checked, not the declared one, so the interface-typed public
			// constructors accept only objects that really are SortedSet<T> (or derive from one).
			// Anything else throws.
			System.Type genericType = genericObject.GetType();
			// A class deriving from a closed SortedSet<X> is not itself generic. Only its
			// immediate base type is tried, so a deeper hierarchy is rejected.
			if (!genericType.IsGenericType)
			{
				if ((genericType.BaseType != null) && (genericType.BaseType.IsGenericType))
				{
					genericType = genericType.BaseType;
				}
				else
				{
					throw new System.ApplicationException(paramName + " is not a generic type");
				}
			}
			if (!genericType.ValidateGenericType( typeof(SortedSet<>) ))
			{
				throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SortedSet<>'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			// For a derived class this is the base's argument, for example X for "class S :
			// SortedSet<X>", so _t always names the set's element type.
			_t = genericType.GetGenericArguments()[0];
		}

		/// <summary>
		/// The argument may be a wrapper or a raw object. It is unwrapped first so that validation
		/// sees the underlying collection.
		/// </summary>
		public GenericSortedSet(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		public GenericSortedSet(GenericISet set)
			: this(ClrUtils.UnwrapObject(set), "set")
		{
		}

		public GenericSortedSet(GenericICollection collection)
			: this(ClrUtils.UnwrapObject(collection), "collection")
		{
		}

		public GenericSortedSet(GenericIReadOnlyCollection readonlycollection)
			: this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
		{
		}

		/// <summary>
		/// Creates an empty set of element type t through the parameterless SortedSet&lt;t&gt;
		/// constructor.
		/// </summary>
		public GenericSortedSet(Type t)
		{
			CreateGenericSortedSet(t);
		}

		/// <summary>
		/// The element type comes from the source collection's T, so the new set has exactly that
		/// element type. collection is read before any check, so it must not be null.
		/// </summary>
		public GenericSortedSet(GenericIEnumerable collection)
		{
			CreateGenericSortedSet(collection.T, ClrUtils.UnwrapObject(collection));
		}

		/// <summary>
		/// 		Initializes a new instance of the <see cref="SortedSet{T}"/> class that is based on a
		///     <see cref="IComparer{T}"/> and also contains elements that are initialized from an
		///     <see cref="IEnumerable{T}"/> object.
		/// </summary>
		/// <param name="collection"> An <see cref="IEnumerable{T}"/> object that is used to initialize the set.</param>
		/// <param name="comparer">IComparer used to compare items in the collection</param>
		/// <exception cref="ArgumentNullException"><paramref name="collection"/> is null.</exception>
		public GenericSortedSet(GenericIEnumerable collection, GenericIComparer comparer)
		{
			// Activator picks the SortedSet<T> constructor that matches the runtime types of the
			// unwrapped collection and comparer.
			CreateGenericSortedSet(collection.T, ClrUtils.UnwrapObject(collection), ClrUtils.UnwrapObject(comparer));
		}

		/// <summary>
		/// 		Initializes a new instance of the <see cref="SortedSet{T}"/> class that is based on a
		///     <see cref="IComparer{T}"/>.
		/// </summary>
		/// <param name="comparer">The <see cref="IComparer{T}"/> to use when comparing elements, or null to use <see cref="Comparer{T}.Default"/>.</param>
		public GenericSortedSet(GenericIComparer comparer)
		{
			// The element type is taken from the comparer, so comparer must be non-null here even
			// though SortedSet<T> itself would accept null.
			CreateGenericSortedSet(comparer.T, ClrUtils.UnwrapObject(comparer));
		}

		/// <summary>
		/// A null ClrObject converts to null. A non-null one goes through full validation and
		/// throws if it is not a SortedSet&lt;T&gt;.
		/// </summary>
		public static implicit operator GenericSortedSet(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new GenericSortedSet(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// Hands back the same ClrObject this wrapper holds, not a copy made here, so both views
		/// share one set.
		/// </summary>
		public static implicit operator ClrObject(GenericSortedSet genericObj)
		{
			if (genericObj != null)
			{
				return genericObj._instance;
			}
			return null;
		}

		/// <summary>
		/// DispId values fix the member IDs that late-bound clients call by. Renumbering or
		/// reordering them changes what existing callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type T
		{
			get
			{
				return _t;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int Count
		{
			get
			{
				return _instance.GetPropertyValue<int>("Count");
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public GenericIComparer Comparer
		{
			get
			{
				return _instance.GetPropertyValue<GenericIComparer>("Comparer");
			}
		}
		#region Public Properties

		/// <summary>
		/// 		Gets the minimum value in the <see cref="SortedSet{T}"/>.
		/// </summary>
		/// <value>
		/// 		the minimum value in the set.
		/// </value>
		/// <exception cref="InvalidOperationException">The set is empty.</exception>
		[System.Runtime.InteropServices.DispId(3)]
		public object Min
		{
			// The object form returns the raw value. Min_ below returns the same value as a
			// ClrObject for clients that need a wrapped handle.
			get
			{
				return _instance.GetPropertyValue<object>("Min");
			}
		}

		/// <summary>
		/// 		Gets the minimum value in the <see cref="SortedSet{T}"/>.
		/// </summary>
		/// <value>
		/// 		the minimum value in the set.
		/// </value>
		/// <exception cref="InvalidOperationException">The set is empty.</exception>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject Min_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Min");
			}
		}

		/// <summary>
		/// 		Gets the maximum value in the <see cref="SortedSet{T}"/>.
		/// </summary>
		/// <value>
		/// 		the maximum value in the set.
		/// </value>
		/// <exception cref="InvalidOperationException">The set is empty.</exception>
		[System.Runtime.InteropServices.DispId(5)]
		public object Max
		{
			get
			{
				return _instance.GetPropertyValue<object>("Max");
			}
		}

		/// <summary>
		/// 		Gets the maximum value in the <see cref="SortedSet{T}"/>.
		/// </summary>
		/// <value>
		/// 		the maximum value in the set.
		/// </value>
		/// <exception cref="InvalidOperationException">The set is empty.</exception>
		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject Max_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Max");
			}
		}
		#endregion

		/// <summary>
		/// args empty means the parameterless constructor. Otherwise Activator chooses a
		/// constructor by the runtime types of args, so argument order must match a real
		/// SortedSet&lt;T&gt; constructor.
		/// </summary>
		private void CreateGenericSortedSet(Type t, params object[] args)
		{
			System.Type specificSortedSet = typeof(SortedSet<>).MakeGenericType(t);
			if (args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(specificSortedSet, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(specificSortedSet));
			}
			// _t is set only after construction succeeds, so a failed Activator call leaves no
			// half-built wrapper with a type.
			_t = t;
		}
		#region Public Methods

		/// <summary>
		/// 		Returns an <see cref="IEnumerator{T}"/> that iterates over the items in the <see cref="SortedSet{T}"/> in order.
		/// </summary>
		/// <returns>
		/// 		An <see cref="IEnumerator{T}"/> that iterates over the items in the <see cref="SortedSet{T}"/> in order.
		/// </returns>
		[System.Runtime.InteropServices.DispId(7)]
		public GenericSortedSet_Enumerator GetEnumerator()
		{
			// The enumerator result is converted to the wrapper type by InvokeMethod's generic
			// target, which applies the enumerator's own validation.
			return _instance.InvokeMethod<GenericSortedSet_Enumerator>("GetEnumerator");
		}

		/// <summary>
		/// 		Adds an element to the <see cref="SortedSet{T}"/> 
		///     and returns a value to indicate if it was successfully added.
		/// </summary>
		/// <param name="item">The element to add to the set. This can be null if the type <typeparamref name="T"/> is a reference type.</param>
		/// <returns>
		/// 		True if the element is added to the <see cref="SortedSet{T}"/> object;
		///     false if the element is already present.
		/// </returns>
		[System.Runtime.InteropServices.DispId(8)]
		public bool Add(object item)
		{
			// The explicit parameter type list (T) picks the SortedSet<T> member by signature
			// instead of by name alone. This matters once a name has overloads, as CopyTo does.
			return _instance.InvokeMethod<bool>("Add", ClrUtils.CreateTypeArray(_t), item);
		}

		/// <summary>
		/// 		Adds an element to the <see cref="SortedSet{T}"/> 
		///     and returns a value to indicate if it was successfully added.
		/// </summary>
		/// <param name="item">The element to add to the set. This can be null if the type <typeparamref name="T"/> is a reference type.</param>
		/// <returns>
		/// 		True if the element is added to the <see cref="SortedSet{T}"/> object;
		///     false if the element is already present.
		/// </returns>
		[System.Runtime.InteropServices.DispId(9)]
		public bool Add(ClrObject item)
		{
			// The ClrObject overload unwraps first so that the reflected call receives a value of
			// type T rather than the wrapper.
			return _instance.InvokeMethod<bool>("Add", ClrUtils.CreateTypeArray(_t), ClrUtils.UnwrapObject(item));
		}

		/// <summary>
		/// 		Removes a specified item from a <see cref="SortedSet{T}"/> object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public bool Remove(object item)
		{
			return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), item);
		}

		/// <summary>
		/// 		Removes a specified item from a <see cref="SortedSet{T}"/> object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool Remove(ClrObject item)
		{
			return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), ClrUtils.UnwrapObject(item));
		}

		/// <summary>
		/// 		Removes all items from a <see cref="SortedSet{T}"/> object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Clear()
		{
			_instance.InvokeMethod("Clear");
		}

		/// <summary>
		/// 		Determines whether a <see cref="SortedSet{T}"/> object contains a specific element.
		/// </summary>
		/// <param name="item">The object to locate.</param>
		/// <returns>
		/// 		True if item is found in the <see cref="SortedSet{T}"/> object; otherwise false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(13)]
		public bool Contains(object item)
		{
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
		}

		/// <summary>
		/// 		Determines whether a <see cref="SortedSet{T}"/> object contains a specific element.
		/// </summary>
		/// <param name="item">The object to locate.</param>
		/// <returns>
		/// 		True if item is found in the <see cref="SortedSet{T}"/> object; otherwise false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Contains(ClrObject item)
		{
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), ClrUtils.UnwrapObject(item));
		}

		/// <summary>
		/// 		Copies the <see cref="SortedSet{T}"/> object to an array.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from the <see cref="SortedSet{T}"/> object. The array must have zero-based indexing.</param>
		/// <exception cref="ArgumentNullException"><paramref name="array"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(15)]
		public void CopyTo(GenericArray array)
		{
			// Each CopyTo overload lists its exact parameter types (T[], then int, int). That is
			// the only thing distinguishing the three same-named methods during lookup.
			_instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType()), array);
		}

		/// <summary>
		/// 		Copies the <see cref="SortedSet{T}"/> object's elements to an array, starting at a particular array index.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from the <see cref="SortedSet{T}"/> object. The array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in <paramref name="array"/> at which copying begins.</param>
		/// <exception cref="ArgumentNullException"><paramref name="array"/> is null.</exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is equal to or greater than the length of <paramref name="array"/>.</exception>
		/// <exception cref="ArgumentException">The lengths of <paramref name="array"/> and SortedSet are both equal to 0.</exception>
		[System.Runtime.InteropServices.DispId(16)]
		public void CopyTo(GenericArray array, int index)
		{
			_instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), array, index);
		}

		/// <summary>
		/// 		Copies a specified number of elements from the <see cref="SortedSet{T}"/> object starting at a particular array index to an array .
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from the <see cref="SortedSet{T}"/> object. The array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in <paramref name="array"/> at which copying begins.</param>
		/// <param name="count">The number of elements to copy to array.</param>
		/// <exception cref="ArgumentNullException"><paramref name="array"/> is null.</exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is equal to or greater than the length of <paramref name="array"/>.</exception>
		/// <exception cref="ArgumentException"><paramref name="count"/> is larger than the size of the collection or the destination array is not long enough given the source array length, index, and the number of elements to copy.</exception>
		[System.Runtime.InteropServices.DispId(17)]
		public void CopyTo(GenericArray array, int index, int count)
		{
			// Per SortedSet<T>, count larger than the set or than the room after index throws
			// ArgumentException.
			_instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int), typeof(int)), array, index, count);
		}

		/// <summary>
		/// 		Modifies the current <see cref="SortedSet{T}"/> object to contain all elements that are present in itself, the specified collection, or both.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(18)]
		public void UnionWith(GenericIEnumerable other)
		{
			// The parameter type is built from the argument's own element type
			// (IEnumerable<other.T>), not from _t, so lookup depends on other.T being compatible
			// with this set's T. other must be non-null because other.T is read before the call.
			_instance.InvokeMethod("UnionWith", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}

		/// <summary>
		/// 		Modifies the current <see cref="SortedSet{T}"/> object to contain only elements that are present in that object and in the specified collection.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(19)]
		public void IntersectWith(GenericIEnumerable other)
		{
			_instance.InvokeMethod("IntersectWith", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}

		/// <summary>
		/// 		Removes all elements that are in a specified collection from the current <see cref="SortedSet{T}"/> object.
		/// </summary>
		/// <param name="other">The collection of items to remove from the <see cref="SortedSet{T}"/> object.</param>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(20)]
		public void ExceptWith(GenericIEnumerable other)
		{
			_instance.InvokeMethod("ExceptWith", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}

		/// <summary>
		/// 		Modifies the current <see cref="SortedSet{T}"/> object to contain only elements that are present either in that object or in the specified collection, but not both.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(21)]
		public void SymmetricExceptWith(GenericIEnumerable other)
		{
			_instance.InvokeMethod("SymmetricExceptWith", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}
		/// <summary>
		/// 		Determines whether the current <see cref="SortedSet{T}"/> object is a subset of a specified collection.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <returns>
		/// 		True if the <see cref="SortedSet{T}"/> object is a subset of other; false if it is not.
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(22)]
		public bool IsSubsetOf(GenericIEnumerable other)
		{
			// Same lookup scheme as the mutating set operations: IEnumerable<other.T> is the
			// requested parameter type.
			return _instance.InvokeMethod<bool>("IsSubsetOf", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}

		/// <summary>
		/// 		Determines whether the current <see cref="SortedSet{T}"/> object is a proper subset of a specified collection.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <returns>
		/// 		True if the <see cref="SortedSet{T}"/> object is a proper subset of other; false if it is not.
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(23)]
		public bool IsProperSubsetOf(GenericIEnumerable other)
		{
			return _instance.InvokeMethod<bool>("IsProperSubsetOf", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}
		/// <summary>
		/// 		Determines whether the current <see cref="SortedSet{T}"/> object is a superset of a specified collection.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <returns>
		/// 		True if the <see cref="SortedSet{T}"/> object is a superset of other; false if it is not.
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(24)]
		public bool IsSupersetOf(GenericIEnumerable other)
		{
			return _instance.InvokeMethod<bool>("IsSupersetOf", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}
		/// <summary>
		/// 		Determines whether the current <see cref="SortedSet{T}"/> object is a proper superset of a specified collection.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <returns>
		/// 		True if the <see cref="SortedSet{T}"/> object is a proper superset of other; false if it is not.
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(25)]
		public bool IsProperSupersetOf(GenericIEnumerable other)
		{
			return _instance.InvokeMethod<bool>("IsProperSupersetOf", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}

		/// <summary>
		/// 		Determines whether the current <see cref="SortedSet{T}"/> object and a specified collection contain the same elements.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <returns>
		/// 		True if the <see cref="SortedSet{T}"/> object is equal to other; otherwise, false.
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(26)]
		public bool SetEquals(GenericIEnumerable other)
		{
			return _instance.InvokeMethod<bool>("SetEquals", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}

		/// <summary>
		/// 		Determines whether the current <see cref="SortedSet{T}"/> object and a specified collection share common elements.
		/// </summary>
		/// <param name="other">The collection to compare to the current <see cref="SortedSet{T}"/> object.</param>
		/// <returns>
		/// 		True if the <see cref="SortedSet{T}"/> object and other share at least one common element; otherwise, false.
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="other"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(27)]
		public bool Overlaps(GenericIEnumerable other)
		{
			return _instance.InvokeMethod<bool>("Overlaps", ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)), other);
		}

		/// <summary>
		/// 		Removes all elements that match the conditions defined by the specified predicate from the <see cref="SortedSet{T}"/>.
		/// </summary>
		/// <param name="match">The delegate that defines the conditions of the elements to remove.</param>
		/// <returns> The number of elements that were removed.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="match"/> is null.</exception>
		[System.Runtime.InteropServices.DispId(28)]
		public int RemoveWhere(GenericPredicate match)
		{
			// The predicate is unwrapped before the call because RemoveWhere needs a real
			// Predicate<T> delegate.
			return _instance.InvokeMethod<int>("RemoveWhere", ClrUtils.CreateTypeArray(typeof(Predicate<>).MakeGenericType(match.T)), ClrUtils.UnwrapObject(match));
		}

		/// <summary>
		/// 		Returns an <see cref="IEnumerable{T}"/> that emits items in reverse order.
		/// </summary>
		/// <returns>
		/// 		An <see cref="IEnumerable{T}"/> that emits items in reverse order.
		/// </returns>
		[System.Runtime.InteropServices.DispId(29)]
		public GenericIEnumerable Reverse()
		{
			// Reverse yields elements from largest to smallest by the set's comparer, without
			// copying the set.
			return _instance.InvokeMethod<GenericIEnumerable>("Reverse");
		}

		/// <summary>
		/// 		Returns a view containing a subset of elements in this set.
		/// </summary>
		/// <param name="lowerValue">
		/// 		A value from within the view will be greater than or equal
		///     to <paramref name="lowerValue"/>.
		/// </param>
		/// <param name="upperValue">
		/// 		A value from within the view will be less than or equal to
		///     <paramref name="upperValue"/>. lowerValue must be less than
		///     or equal to upperValue according to this <see cref="SortedSet{T}"/> object's comparer.
		/// </param>
		/// <returns> View into this set with all entries with specified range.</returns>
		/// <remarks>
		/// 		This method does not copy the set. You can make changes to the view, and
		///     they will be reflected in the original set or an exception will be raised 
		///     if the item is out of range.
		///     The parameters <paramref name="lowerValue"/> and
		///     <paramref name="upperValue"/> are inclusive.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(30)]
		public GenericSortedSet GetViewBetween(object lowerValue, object upperValue)
		{
			// Both bounds use the parameter type T. Per SortedSet<T>, lowerValue greater than
			// upperValue by the comparer throws ArgumentException. The returned view shares
			// storage with this set.
			return _instance.InvokeMethod<GenericSortedSet>("GetViewBetween", ClrUtils.CreateTypeArray(_t, _t), lowerValue, upperValue);
		}

		/// <summary>
		/// 		Returns a view containing a subset of elements in this set.
		/// </summary>
		/// <param name="lowerValue">
		/// 		A value from within the view will be greater than or equal
		///     to <paramref name="lowerValue"/>.
		/// </param>
		/// <param name="upperValue">
		/// 		A value from within the view will be less than or equal to
		///     <paramref name="upperValue"/>. lowerValue must be less than
		///     or equal to upperValue according to this <see cref="SortedSet{T}"/> object's comparer.
		/// </param>
		/// <returns> View into this set with all entries with specified range.</returns>
		/// <remarks>
		/// 		This method does not copy the set. You can make changes to the view, and
		///     they will be reflected in the original set or an exception will be raised 
		///     if the item is out of range.
		///     The parameters <paramref name="lowerValue"/> and
		///     <paramref name="upperValue"/> are inclusive.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(31)]
		public GenericSortedSet GetViewBetween(ClrObject lowerValue, ClrObject upperValue)
		{
			return _instance.InvokeMethod<GenericSortedSet>("GetViewBetween", ClrUtils.CreateTypeArray(_t, _t), ClrUtils.UnwrapObject(lowerValue), ClrUtils.UnwrapObject(upperValue));
		}
		#endregion
		#region Object Methods
		/// <summary>
		/// 		Returns a string that represents the wrapped set.
		/// </summary>
		/// <returns> A string that represents the wrapped set.</returns>
		[System.Runtime.InteropServices.DispId(32)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		/// <summary>
		/// 		Determines whether this instance has the same reference as the <paramref name="obj"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
		/// <returns> True if obj matches this instance.</returns>
		[System.Runtime.InteropServices.DispId(33)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped set's Equals. For SortedSet<T> that is reference
			// equality with the underlying object, so comparing against another wrapper object
			// itself is not unwrapped here.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		/// <summary>
		/// 		Determines whether this instance has the same reference as the <paramref name="obj"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
		/// <returns> True if obj matches this instance.</returns>
		[System.Runtime.InteropServices.DispId(34)]
		public bool Equals(ClrObject obj)
		{
			// Unwrapping lets two wrappers around the same set compare equal.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// 		Gets the hash code for this instance.
		/// </summary>
		/// <returns> A 32-bit signed integer  hash code.</returns>
		[System.Runtime.InteropServices.DispId(35)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		#endregion
		#region IClrObject
		/// <summary>
		/// Hides object.GetType so late-bound callers get the answer from _instance. GetWrappedType
		/// returns the wrapper class's own type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[System.Runtime.InteropServices.DispId(37)]
		public GenericISet AsGenericISet()
		{
			// The As... methods rewrap the same underlying set under another interface wrapper. No
			// new collection is created.
			return ClrUtils.Wrap<GenericISet>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(38)]
		public GenericICollection AsGenericICollection()
		{
			return ClrUtils.Wrap<GenericICollection>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(39)]
		public GenericIEnumerable AsGenericIEnumerable()
		{
			return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(40)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(41)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(44)]
		public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
		{
			return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(45)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType(), so this returns the wrapper class
			// (GenericSortedSet), not SortedSet<T>.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(46)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[System.Runtime.InteropServices.DispId(47)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(48)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
