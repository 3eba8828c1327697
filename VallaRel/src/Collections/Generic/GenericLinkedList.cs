using System;
using VallaRel.Common;
using System.Collections;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Wraps a System.Collections.Generic.LinkedList&lt;T&gt; instance and forwards each member to
	/// it by reflection, so COM and script callers can use the list without naming T.
	/// </summary>
	public class GenericLinkedList : IClrObject
	{
		private ClrObject _instance = null;

		private Type _t;

		/// <summary>
		/// Accepts either a constructed LinkedList&lt;T&gt; or a type whose direct base is one;
		/// only one level of base type is checked, so a deeper subclass is rejected with "is not a
		/// generic type".
		/// </summary>
		internal GenericLinkedList(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			System.Type objType = genericObject.GetType();
			if (!objType.IsGenericType)
			{
				// A non-generic subclass of LinkedList<T> carries no type arguments itself, so the
				// base type is used to both validate and read T.
				if (objType.BaseType != null && objType.BaseType.IsGenericType)
				{
					objType = objType.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}
			// ValidateGenericType is checked against the open LinkedList<> definition, so any
			// element type passes here and T is taken from the arguments below.
			if (!objType.ValidateGenericType(typeof(System.Collections.Generic.LinkedList<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.LinkedList<>'");
			}
			// The stored instance is the original object, not its base type, so calls still reach
			// any overrides on a subclass.
			_instance = genericObject.AsClrObject();
			// LinkedList<> has exactly one type argument, so index 0 is always the element type.
			_t = (Type)objType.GetGenericArguments()[0];
		}

		/// <summary>
		/// UnwrapObject runs before the internal constructor, so a ClrObject or other wrapper
		/// passed in is validated by the type it holds rather than by the wrapper's own type.
		/// </summary>
		public GenericLinkedList(object genericObject) : this(genericObject.UnwrapObject(), "genericObject")
		{
		}

		/// <summary>
		/// The collection must already hold a LinkedList&lt;T&gt;; this only rewraps it and does
		/// not copy its items into a new list.
		/// </summary>
		public GenericLinkedList(GenericICollection collection) : this(collection.UnwrapObject(), "collection")
		{
		}

		public GenericLinkedList(GenericIReadOnlyCollection readonlycollection) : this(readonlycollection.UnwrapObject(), "readonlycollection")
		{
		}

		/// <summary>
		/// Creates a new, empty LinkedList&lt;t&gt;; t becomes the element type used to resolve
		/// every typed overload below.
		/// </summary>
		public GenericLinkedList(Type t) 
		{
			CreateGenericLinkedList(t);
		}

		/// <summary>
		/// Unlike the ICollection overload, this builds a new LinkedList&lt;T&gt; from the
		/// enumerable's items through the IEnumerable&lt;T&gt; constructor, taking T from the
		/// enumerable wrapper.
		/// </summary>
		public GenericLinkedList(GenericIEnumerable collection)
		{
			// Passing the unwrapped object as the single constructor argument makes Activator pick
			// the LinkedList<T>(IEnumerable<T>) constructor.
			CreateGenericLinkedList(collection.T , collection.UnwrapObject());
		}

		/// <summary>
		/// Cross-Language casting from ... to GenericLinkedList
		/// </summary>
		/// <param name="rObject"></param>
		/// <returns></returns>
		public static implicit operator GenericLinkedList(ClrObject rObject)
		{
			// A null ClrObject converts to a null wrapper instead of throwing, so script code can
			// pass nothing through the cast.
			if (rObject != null)
			{
				// "CorObject" is only the parameter name reported if the wrapped object fails
				// validation.
				return new GenericLinkedList(rObject.UnwrapObject(),"CorObject");
			}
			return null;
		}

		/// <summary>
		/// Cross-Language casting from GenericLinkedList to ... 
		/// </summary>
		/// <param name="genericObj"></param>
		/// <returns></returns>
		public static implicit operator ClrObject(GenericLinkedList genericObj)
		{
			if (genericObj != null)
			{
				return genericObj._instance;
			}
			return null;
		}

		#region Properties 

		/// <summary>
		/// DispIds fix the late-bound member numbers seen by COM clients; changing or reusing one
		/// breaks callers that bound by number.
		/// </summary>
		[DispId(0)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
		public Type T
		{
			get { return _t; }
		       
		}

		[DispId(1)]
		public int Count
		{
			// Read through reflection on every call; the wrapper caches nothing, so it always
			// reflects the list's current state.
			get { return _instance.GetPropertyValue<int>("Count"); }
		}

		[DispId(2)]
		public GenericLinkedListNode First
		{
			// Returns null for an empty list, because the null conversion from ClrObject yields
			// null.
			get { return _instance.GetPropertyValue<GenericLinkedListNode>("First"); }
		}
       
		[DispId(3)]
		public GenericLinkedListNode Last
		{
			get { return _instance.GetPropertyValue<GenericLinkedListNode>("Last"); }
		}

		#endregion

		#region Methods

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methodsSystem")]
		private void CreateGenericLinkedList(Type t, params object[] args)
		{
			System.Type generic = typeof(System.Collections.Generic.LinkedList<>);
			System.Type constructed = generic.MakeGenericType((System.Type)t);
			// An empty args array selects the parameterless constructor; any arguments are matched
			// to a constructor by Activator at run time.
			if (args.Length != 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(constructed,args));
			} else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(constructed));
			}
			// _t is set only after creation succeeds, so a failed construction leaves the wrapper
			// without an element type.
			_t = t;
		}

		/// <summary>
		/// Adds the specified new node after the specified existing node in the 
		/// System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		/// <param name="newNode"></param>
		[DispId(4)]
		public void AddAfter(GenericLinkedListNode node, GenericLinkedListNode newNode)
		{
			// Parameter types are built from each node's own T, so a node of a different element
			// type fails to resolve the LinkedList method instead of being converted.
			_instance.InvokeMethod("AddAfter", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T), typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)newNode.T)), node, newNode);
		}


		/// <summary>
		/// Adds a new node containing the specified value at the start of the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(5)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
		public GenericLinkedListNode AddFirst(object value)
		{
			// The value is matched against the AddFirst(T) overload using _t; without the explicit
			// type array the name would be ambiguous with AddFirst(LinkedListNode<T>).
			return _instance.InvokeMethod<GenericLinkedListNode>("AddFirst",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Adds a new node containing the specified value at the start of the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(6)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720")]
		public GenericLinkedListNode AddFirst(ClrObject value)
		{
			// Same lookup as the object overload; the ClrObject is passed so the reflection helper
			// can unwrap it to the underlying T value.
			return _instance.InvokeMethod<GenericLinkedListNode>("AddFirst",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Adds the specified new node at the start of the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		[DispId(7)]
		public void AddFirst(GenericLinkedListNode node)
		{
			// A node that already belongs to a list is rejected by LinkedList itself with an
			// exception.
			_instance.InvokeMethod("AddFirst", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T)), node);
		}

		/// <summary>
		/// Adds a new node containing the specified value at the end of the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(8)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720")]
		public GenericLinkedListNode AddLast(object value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("AddLast",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Adds a new node containing the specified value at the end of the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(9)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
		public GenericLinkedListNode AddLast(ClrObject value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("AddLast",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Adds the specified new node at the end of the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		[DispId(10)]
		public void AddLast(GenericLinkedListNode node)
		{
			_instance.InvokeMethod("AddLast", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T)), node);
		}

		/// <summary>
		/// Determines whether a value is in the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(11)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
		public bool Contains(object value)
		{
			// Overload resolution uses the element type _t, so a value not convertible to T fails
			// at invocation rather than returning false.
			return _instance.InvokeMethod<bool>("Contains",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Determines whether a value is in the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(12)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720")]
		public bool Contains(ClrObject value)
		{
			return _instance.InvokeMethod<bool>("Contains",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Finds the first node that contains the specified value.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(13)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720")]
		public GenericLinkedListNode Find(object value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("Find",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Finds the first node that contains the specified value.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(14)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720")]
		public GenericLinkedListNode Find(ClrObject value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("Find", ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Returns an enumerator that iterates through the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <returns>An System.Collections.Generic.IEnumerator that can be used to iterate through the collection.</returns>
		[DispId(15)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public GenericLinkedList_Enumerator GetEnumerator()
		{
			// LinkedList<T>.Enumerator is a struct, so the returned wrapper holds a boxed copy
			// whose position is independent of any other enumerator.
			return _instance.InvokeMethod<GenericLinkedList_Enumerator>("GetEnumerator");
		}

		/// <summary>
		/// Removes the first occurrence of the specified value from the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(16)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
		public bool Remove(object value)
		{
			// Returns false when no element equals the value; only the first match from the head
			// is removed.
			return _instance.InvokeMethod<bool>("Remove",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Removes the first occurrence of the specified value from the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(17)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720")]
		public bool Remove(ClrObject value)
		{
			return _instance.InvokeMethod<bool>("Remove",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Removes the specified node from the System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		[DispId(18)]
		public void Remove(GenericLinkedListNode node)
		{
			// The node overload throws from LinkedList if the node is not in this list, unlike the
			// value overload, which returns false.
			_instance.InvokeMethod("Remove", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T)), node);
		}

		/// <summary>
		/// Removes the node at the start of the System.Collections.Generic.LinkedList.
		/// </summary>
		[DispId(19)]
		public void RemoveFirst()
		{
			// Throws from LinkedList when the list is empty.
			_instance.InvokeMethod("RemoveFirst");
		}
		
		/// <summary>
		/// Adds a new node containing the specified value after the specified existing node in the 
		/// System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(20)]
		public GenericLinkedListNode AddAfter(GenericLinkedListNode node, object value)
		{
			// The existing node's type comes from node.T while the new value uses _t; both must
			// describe the same element type for the method to resolve.
			return _instance.InvokeMethod<GenericLinkedListNode>("AddAfter", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T), (System.Type)_t), node, value);
		}

		/// <summary>
		/// Adds a new node containing the specified value after the specified existing node in the 
		/// System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(21)]
		public GenericLinkedListNode AddAfter(GenericLinkedListNode node, ClrObject value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("AddAfter", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T), (System.Type)_t), node, value);
		}

		/// <summary>
		/// Adds a new node containing the specified value before the specified existing node in the 
		/// System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(22)]
		public GenericLinkedListNode AddBefore(GenericLinkedListNode node, object value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("AddBefore", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T), (System.Type)_t), node, value);
		}

		/// <summary>
		/// Adds a new node containing the specified value before the specified existing node in the 
		/// System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(23)]
		public GenericLinkedListNode AddBefore(GenericLinkedListNode node, ClrObject value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("AddBefore", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T), (System.Type)_t), node, value);
		}
		
		/// <summary>
		/// Adds the specified new node before the specified existing node in the 
		/// System.Collections.Generic.LinkedList.
		/// </summary>
		/// <param name="node"></param>
		/// <param name="newNode"></param>
		[DispId(24)]
		public void AddBefore(GenericLinkedListNode node, GenericLinkedListNode newNode)
		{
			_instance.InvokeMethod("AddBefore", ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)node.T),typeof(System.Collections.Generic.LinkedListNode<>).MakeGenericType((System.Type)newNode.T)), node, newNode);
		}

		/// <summary>
		/// Removes all nodes from the System.Collections.Generic.LinkedList.
		/// </summary>
		[DispId(25)]
		public void Clear()
		{
			_instance.InvokeMethod("Clear");
		}

		/// <summary>
		/// Copies the entire System.Collections.Generic.LinkedList to a compatible 
		/// one-dimensional System.Array, starting at the specified index of the target 
		/// array.
		/// </summary>
		/// <param name="array"></param>
		/// <param name="index"></param>
		[DispId(26)]
		public void CopyTo(GenericArray array, int index)
		{
			// The target must be a T[] matching _t; a GenericArray of another element type does
			// not resolve CopyTo.
			_instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray((System.Type)_t.MakeArrayType(),typeof(int)), array, index);
		}

		/// <summary>
		/// Finds the last node that contains the specified value.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(27)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
		public GenericLinkedListNode FindLast(object value)
		{
			// Searches from the tail, so with duplicate values this returns the node nearest the
			// end, while Find returns the one nearest the head.
			return _instance.InvokeMethod<GenericLinkedListNode>("FindLast",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}
		
		/// <summary>
		/// Finds the last node that contains the specified value.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		[DispId(28)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming","CA1720")]
		public GenericLinkedListNode FindLast(ClrObject value)
		{
			return _instance.InvokeMethod<GenericLinkedListNode>("FindLast",ClrUtils.CreateTypeArray((System.Type)_t), value);
		}

		/// <summary>
		/// Removes the node at the end of the System.Collections.Generic.LinkedList.
		/// </summary>
		[DispId(29)]
		public void RemoveLast()
		{
			// Throws from LinkedList when the list is empty.
			_instance.InvokeMethod("RemoveLast");
		}
		
		/// <summary>
		/// Implements the System.Runtime.Serialization.ISerializable Interface and returns 
		/// the data needed to serialize the System.Collections.Generic.LinkedList.
		/// </summary>
		///<param name="info"/>
		/// <param name="context"></param>
		[DispId(30)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
		{
			_instance.InvokeMethod("GetObjectData", ClrUtils.CreateTypeArray(typeof(SerializationInfo), typeof(StreamingContext)), info, context);
		}

		/// <summary>
		/// Implements the System.Runtime.Serialization.IDeserializationCallback Interface and raises
		/// the deserialization event when the deserialization is complete.
		/// </summary>
		/// <param name="sender"></param>
		[DispId(31)]
		public void OnDeserialization(object sender)
		{
			_instance.InvokeMethod("OnDeserialization", ClrUtils.CreateTypeArray(typeof(object)), sender);
		}

		/// <summary>
		/// Implements the System.Runtime.Serialization.IDeserializationCallback Interface and raises
		/// the deserialization event when the deserialization is complete.
		/// </summary>
		/// <param name="sender"></param>
		[DispId(32)]
		public void OnDeserialization(ClrObject sender)
		{
			_instance.InvokeMethod("OnDeserialization",ClrUtils.CreateTypeArray(typeof(object)), sender);
		}

		[DispId(33)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}
		
		[DispId(34)]
		public override bool Equals(object obj)
		{
			// Equality is that of the wrapped list, which is reference equality for LinkedList, so
			// two wrappers over the same list compare equal.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		
		[DispId(35)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals",ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[DispId(36)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		
		/// <summary>
		/// Hides object.GetType so COM callers see the wrapped list's type; use GetWrappedType for
		/// the wrapper's own type.
		/// </summary>
		[DispId(37)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716")]
		public new Type GetType()
		{
			return _instance.GetType();
		}
		
		[DispId(38)]
		public GenericICollection AsGenericICollection()
		{
			// Each As... method wraps the same underlying list under another interface view; no
			// copy is made.
			return Unwrap().Wrap<GenericICollection>();
		}
		
		[DispId(39)]
		public GenericIEnumerable AsGenericIEnumerable()
		{
			return Unwrap().Wrap<GenericIEnumerable>();
		}
		
		[DispId(40)]
		public IEnumerable AsIEnumerable()
		{
			return Unwrap().Wrap<IEnumerable>();
		}
		
		[DispId(41)]
		public ICollection AsICollection()
		{
			return Unwrap().Wrap<ICollection>();
		}
		
		[DispId(42)]
		public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
		{
			return Unwrap().Wrap<GenericIReadOnlyCollection>();
		}
		
		[DispId(43)]
		public Runtime.Serialization.ISerializable AsISerializable()
		{
			return Unwrap().Wrap<Runtime.Serialization.ISerializable>();
		}
		
		[DispId(44)]
		public Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return Unwrap().Wrap<Runtime.Serialization.IDeserializationCallback>();
		}

		[DispId(45)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design","CA1062:Validate arguments of public methodsSystem")]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding GetType above and returns this wrapper class's
			// type.
			return (Type)base.GetType();
		}
		
		[DispId(46)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability","CA1409:ComVisibleTypesShouldBeCreatable")]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}


		[DispId(47)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability","CA1409:ComVisibleTypesShouldBeCreatable")]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}


		[DispId(48)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability","CA1409:ComVisibleTypesShouldBeCreatable")]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion

	}
}
