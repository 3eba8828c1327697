using System;
using System.Collections.Generic;
using System.Reflection;
using VallaRel.Collections;
using VallaRel.Common;
using RCIO = System.Runtime.CompilerServices.IndexerNameAttribute;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Late-bound wrapper around a Stack&lt;T&gt; whose element type is chosen at run time. _t
	/// records T for overload selection.
	/// </summary>
	public class GenericStack : IClrObject
	{
		private Type _t;
		private ClrObject _instance;

		/// <summary>
		/// Same validation as the set wrapper: the runtime type, or its immediate generic base,
		/// must be Stack&lt;&gt;.
		/// </summary>
		internal GenericStack(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new System.ArgumentNullException(paramName);
			}
			System.Type genericType = genericObject.GetType();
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
			if (!genericType.ValidateGenericType(typeof(Stack<>)))
			{
				throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Stack<>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			// For a class deriving from Stack<X>, this yields X from the base type.
			_t = genericType.GetGenericArguments()[0];
		}

		public GenericStack(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		/// <summary>
		/// Wraps an existing stack. A read-only collection that is not a Stack&lt;T&gt; is
		/// rejected, not copied.
		/// </summary>
		public GenericStack(GenericIReadOnlyCollection readonlycollection)
			: this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
		{
		}

		public GenericStack(Type t)
		{
			CreateGenericStack(t);
		}

		/// <summary>
		/// Per Stack&lt;T&gt;, a negative capacity throws ArgumentOutOfRangeException.
		/// </summary>
		public GenericStack(Type t, int capacity)
		{
			CreateGenericStack(t, capacity);
		}
		/// <summary>
		/// Builds a new stack by pushing the source's elements in enumeration order, so the last
		/// element enumerated ends up on top. Example: source 1,2,3 gives Peek() == 3.
		/// </summary>
		public GenericStack(GenericIEnumerable collection)
		{
			CreateGenericStack(collection.T, ClrUtils.UnwrapObject(collection));
		}

		/// <summary>
		/// A null ClrObject converts to null. A non-null one is validated as a Stack&lt;T&gt;.
		/// </summary>
		public static implicit operator GenericStack(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new GenericStack(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// Returns the held ClrObject itself, so the caller and this wrapper share the same stack.
		/// </summary>
		public static implicit operator ClrObject(GenericStack genericObj)
		{
			if (genericObj != null)
			{
				return genericObj._instance;
			}
			return null;
		}
		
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

		/// <summary>
		/// With no args the parameterless constructor is used. Otherwise Activator matches a
		/// Stack&lt;T&gt; constructor by the runtime types of args. An int selects the capacity
		/// constructor and an enumerable selects the copying one.
		/// </summary>
		private void CreateGenericStack(Type t, params object[] args)
		{
			System.Type specificStack = typeof(Stack<>).MakeGenericType(t);
			if (args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(specificStack, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(specificStack));
			}
			_t = t;
		}

		#region Public Methods

		/// <summary>
		/// 		Removes all the items from the <see cref="Stack{T}"/> collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Clear()
		{
			_instance.InvokeMethod("Clear");
		}

		/// <summary>
		/// 		Returns an enumerator for the <see cref="Stack{T}"/>.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public GenericStack_Enumerator GetEnumerator()
		{
			// Enumerates from top to bottom, the same order that Pop would return elements.
			return _instance.InvokeMethod<GenericStack_Enumerator>("GetEnumerator");
		}

		/// <summary>
		/// 		Returns the item at the top of the <see cref="Stack{T}"/>.
		/// </summary>
		/// <returns> Returns the item at the top of the <see cref="Stack{T}"/> without removing it.</returns>
		/// <exception cref="InvalidOperationException"> The <see cref="Stack{T}"/> is empty.</exception>
		[System.Runtime.InteropServices.DispId(4)]
		public object Peek()
		{
			// The object form returns the raw top value. Peek_ returns it as a ClrObject. Both
			// leave the stack unchanged.
			return _instance.InvokeMethod<object>("Peek"); 
		}

		/// <summary>
		/// 		Returns the item at the top of the <see cref="Stack{T}"/>.
		/// </summary>
		/// <returns> Returns the item at the top of the <see cref="Stack{T}"/> without removing it.</returns>
		/// <exception cref="InvalidOperationException"> The <see cref="Stack{T}"/> is empty.</exception>
		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject Peek_()
		{
			return _instance.InvokeMethod<ClrObject>("Peek");
		}

		/// <summary>
		/// 		Returns the item from the top of the <see cref="Stack{T}"/>,
		///     and removes it from the stack.
		/// </summary>
		/// <returns> Returns the item from the top of the <see cref="Stack{T}"/>.</returns>
		/// <exception cref="InvalidOperationException"> The <see cref="Stack{T}"/> is empty.</exception>
		[System.Runtime.InteropServices.DispId(6)]
		public object Pop()
		{
			// Removes the top element. Per Stack<T>, an empty stack throws
			// InvalidOperationException.
			return _instance.InvokeMethod<object>("Pop");
		}

		/// <summary>
		/// 		Returns the item from the top of the <see cref="Stack{T}"/>,
		///     and removes it from the stack.
		/// </summary>
		/// <returns> Returns the item from the top of the <see cref="Stack{T}"/>.</returns>
		/// <exception cref="InvalidOperationException"> The <see cref="Stack{T}"/> is empty.</exception>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject Pop_()
		{
			return _instance.InvokeMethod<ClrObject>("Pop");
		}

		/// <summary>
		/// 		Inserts an item at the top of the <see cref="Stack{T}"/>.
		/// </summary>
		/// <param name="item"> The item to push onto the <see cref="Stack{T}"/>.</param>
		[System.Runtime.InteropServices.DispId(8)]
		public void Push(object item)
		{
			// The explicit (T) parameter type selects Push by signature, so the item must be
			// convertible to T.
			_instance.InvokeMethod("Push", ClrUtils.CreateTypeArray(_t), item);
		}

		/// <summary>
		/// 		Inserts an item at the top of the <see cref="Stack{T}"/>.
		/// </summary>
		/// <param name="item"> The item to push onto the <see cref="Stack{T}"/>.</param>
		[System.Runtime.InteropServices.DispId(9)]
		public void Push(ClrObject item)
		{
			_instance.InvokeMethod("Push", ClrUtils.CreateTypeArray(_t), ClrUtils.UnwrapObject(item));
		}

		/// <summary>
		/// 		Copies the items in the stack to a new array.
		/// </summary>
		/// <returns> An array contining T item elements copied from the <see cref="Stack{T}"/>.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public GenericArray ToArray()
		{
			// The array is in pop order, top first. Example: after Push 1,2,3 it is [3,2,1].
			return _instance.InvokeMethod<GenericArray>("ToArray");
		}

		/// <summary>
		/// 		Determines whether an item is in the <see cref="Stack{T}"/> collection.
		/// </summary>
		/// <param name="item"> The item to locate in the <see cref="Stack{T}"/> collection.</param>
		/// <returns> True if item is found in the <see cref="Stack{T}"/> collection; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public bool Contains(object item)
		{
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
		}

		/// <summary>
		/// 		Determines whether an item is in the <see cref="Stack{T}"/> collection.
		/// </summary>
		/// <param name="item"> The item to locate in the <see cref="Stack{T}"/> collection.</param>
		/// <returns> True if item is found in the <see cref="Stack{T}"/> collection; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public bool Contains(ClrObject item)
		{
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), ClrUtils.UnwrapObject(item));
		}

		/// <summary>
		/// 		Copies the items in a <see cref="Stack{T}"/> to an existing one-dimensional array, beginning at the specified array index.
		/// </summary>
		/// <param name="array"> The one-dimensional array that is the destination of the elements copied from <see cref="Stack{T}"/>. The array must have zero-based indexing. </param>
		/// <param name="arrayIndex"> The zero-based index in array at which copying begins.</param>
		/// <exception cref="ArgumentNullException"> The array is a null reference.</exception>
		/// <exception cref="ArgumentOutOfRangeException"> arrayIndex is out of range.</exception>
		/// <exception cref="ArgumentException"> The number of items in the source collection is greater than the available space from arrayIndex to the end of the destination array.</exception>
		[System.Runtime.InteropServices.DispId(13)]
		public void CopyTo(GenericArray array, int arrayIndex)
		{
			// Copies in pop order starting at arrayIndex. The array type is T[], built from _t.
			_instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), array, arrayIndex);
		}

		/// <summary>
		/// 		Sets the capacity to the actual number of items in the <see cref="Stack{T}"/> collection, if that number is less than 90 percent of current capacity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void TrimExcess()
		{
			_instance.InvokeMethod("TrimExcess");
		}
		#endregion
		#region Object Methods

		/// <summary>
		/// 		Returns a string that represents the wrapped stack.
		/// </summary>
		/// <returns> A string that represents the wrapped stack.</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		/// <summary>
		/// 		Determines whether this instance has the same reference as the <paramref name="obj"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
		/// <returns> True if obj matches this instance.</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped stack's Equals, which for Stack<T> is reference
			// equality. obj is passed as given, without unwrapping.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		/// <summary>
		/// 		Determines whether this instance has the same reference as the <paramref name="obj"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
		/// <returns> True if obj matches this instance.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject obj)
		{
			// Unwrapping lets two wrappers around the same stack compare equal.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// 		Gets the hash code for this instance.
		/// </summary>
		/// <returns> A 32-bit signed integer  hash code.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		#endregion
		#region IClrObject

		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType(){ return _instance.GetType(); }

		[System.Runtime.InteropServices.DispId(20)]
		public GenericIEnumerable AsGenericIEnumerable()
		{
			return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(21)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(22)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
		{
			return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(24)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class type via object.GetType, not Stack<T>.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(25)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[System.Runtime.InteropServices.DispId(26)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(27)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
