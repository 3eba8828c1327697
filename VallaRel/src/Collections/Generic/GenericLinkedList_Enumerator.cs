/*
 * Wraps a LinkedList<T>.Enumerator held in a ClrObject and forwards calls to it by member name, so
 * the enumerator returned by GenericLinkedList.GetEnumerator can be driven through this wrapper.
 * Construction accepts an object or a GenericIEnumerator, unwraps it, and checks that it is an
 * Enumerator of LinkedList<> before storing it, taking T from its first generic argument. Callers
 * advance it with MoveNext and read Current or Current_ while MoveNext last returned true, then
 * call Dispose.
 */
using System;
using System.Collections;
using VallaRel.Common;
using System.Reflection;

namespace VallaRel.Collections.Generic
{
	public class GenericLinkedList_Enumerator : IClrObject
	{
		private ClrObject _instance = null;

		private Type _t;

		/// <summary>
		/// Shared by the public constructors and the implicit conversion; paramName is used only to
		/// name the argument in the exceptions thrown.
		/// </summary>
		internal GenericLinkedList_Enumerator(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			System.Type objType = genericObject.GetType();
			// Enumerator is nested in the generic LinkedList<>, so its closed form is itself a
			// generic type and passes this check; the base-type fallback only matters for a type
			// whose direct base is generic.
			if (!objType.IsGenericType)
			{
				if (objType.BaseType != null && objType.BaseType.IsGenericType)
				{
					objType = objType.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}
			if (!objType.ValidateGenericType(typeof(System.Collections.Generic.LinkedList<>.Enumerator)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.LinkedList<>.Enumerator'");
			}
			_instance = genericObject.AsClrObject();
			// The nested type carries the list's type parameter, so index 0 is the list's element
			// type, for example typeof(int) for LinkedList<int>.Enumerator.
			_t = (Type)objType.GetGenericArguments()[0];
		}
		/// <summary>
		/// Unwraps before delegating, so the null and type checks run on the unwrapped object.
		/// </summary>
		public GenericLinkedList_Enumerator(object genericObject) : this(genericObject.UnwrapObject(), "genericObject")
		{
		}

		public GenericLinkedList_Enumerator(GenericIEnumerator enumerator) : this(enumerator.UnwrapObject(), "enumerator")
		{
		}

		/// <summary>
		/// Cross-Language casting from ... to GenericLinkedList_Enumerator
		/// </summary>
		/// <param name="rObject"></param>
		/// <returns></returns>
		public static implicit operator GenericLinkedList_Enumerator(ClrObject rObject)
		{
			if (rObject != null)
			{
				// "CorObject" is the argument name that appears in the exception messages when the
				// conversion's input fails validation, while a null input returns null.
				return new GenericLinkedList_Enumerator(rObject.UnwrapObject(), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// Cross-Language casting from GenericLinkedList_Enumerator to ... 
		/// </summary>
		/// <param name="genericObj"></param>
		/// <returns></returns>
		public static implicit operator ClrObject(GenericLinkedList_Enumerator genericObj)
		{
			if (genericObj != null)
			{
				// Returns the held ClrObject reference rather than a new wrapper.
				return genericObj._instance;
			}
			return null;
		}

        #region Properties 

        [System.Runtime.InteropServices.DispId(0)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
        public Type T
		{
			get { return _t; }
		       
		}

		[System.Runtime.InteropServices.DispId(1)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
		public object Current
		{
			// Current and Current_ both read the same Current property and differ only in whether
			// the result is typed as object or ClrObject; as with any IEnumerator, read it only
			// after MoveNext has returned true.
			get { return _instance.GetPropertyValue<object>("Current");}
		}

		[System.Runtime.InteropServices.DispId(2)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720")]
		public ClrObject Current_
		{
			get { return _instance.GetPropertyValue<ClrObject>("Current"); }
		}

		#endregion

		#region Methods

		[System.Runtime.InteropServices.DispId(3)]
		public bool MoveNext()
		{
			// Returns false once the enumerator has passed the last node; the standard LinkedList
			// enumerator throws InvalidOperationException if the list changed after the enumerator
			// was created.
			return _instance.InvokeMethod<bool>("MoveNext");
		}


		[System.Runtime.InteropServices.DispId(4)]
		public void Dispose()
		{
			// Forwards Dispose to the wrapped enumerator; the only fields of this wrapper are
			// _instance and _t.
			_instance.InvokeMethod("Dispose");
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			// Equality and hash code come from the wrapped enumerator's own Equals and
			// GetHashCode, with Equals called through its object-typed parameter.
			return _instance.InvokeMethod<bool>("Equals",ClrUtils.CreateTypeArray(typeof(object)), obj);
		}


		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals",ClrUtils.CreateTypeArray(typeof(object)), obj);
		}


		[System.Runtime.InteropServices.DispId(7)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[System.Runtime.InteropServices.DispId(8)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214")]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[System.Runtime.InteropServices.DispId(9)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716")]
		public new Type GetType()
		{
			return _instance.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ValueType AsValueType()
		{
			// Unlike the As* methods below, which wrap the result of Unwrap(), this wraps
			// _instance directly.
			return _instance.Wrap<ValueType>();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public GenericIEnumerator AsGenericIEnumerator()
		{
			return Unwrap().Wrap<GenericIEnumerator>();
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public IDisposable AsIDisposable()
		{
			return Unwrap().Wrap<IDisposable>();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public IEnumerator AsIEnumerator()
		{
			return Unwrap().Wrap<IEnumerator>();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Runtime.Serialization.ISerializable AsISerializable()
		{
			return Unwrap().Wrap<Runtime.Serialization.ISerializable>();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return Unwrap().Wrap<Runtime.Serialization.IDeserializationCallback>();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methodsSystem")]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this is the wrapper's own runtime type, while
			// GetType above reports on _instance.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}


		[System.Runtime.InteropServices.DispId(18)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}


		[System.Runtime.InteropServices.DispId(19)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1409:ComVisibleTypesShouldBeCreatable")]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion

	}
}
