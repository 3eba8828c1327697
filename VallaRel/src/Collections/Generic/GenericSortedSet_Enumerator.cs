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
	/// Wrapper for SortedSet&lt;T&gt;.Enumerator, the nested generic struct returned by
	/// GetEnumerator.
	/// </summary>
	public class GenericSortedSet_Enumerator : IClrObject
	{
		private Type _t;
		private ClrObject _instance;

		/// <summary>
		/// Same validation as the set wrapper. The enumerator type is generic through its enclosing
		/// SortedSet&lt;T&gt;, so its first generic argument is the element type.
		/// </summary>
		internal GenericSortedSet_Enumerator(object genericObject, string paramName)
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
			// Only SortedSet<>.Enumerator passes. Enumerators of other collections are rejected
			// even though they implement the same interfaces.
			if (!genericType.ValidateGenericType( typeof(SortedSet<>.Enumerator) ))
			{
				throw new System.ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.SortedSet<>.Enumerator'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			_t = genericType.GetGenericArguments()[0];
		}

		public GenericSortedSet_Enumerator(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		/// <summary>
		/// Accepts an interface wrapper but still requires the underlying object to be a
		/// SortedSet&lt;T&gt; enumerator.
		/// </summary>
		public GenericSortedSet_Enumerator(GenericIEnumerator enumerator)
			: this(ClrUtils.UnwrapObject(enumerator), "enumerator")
		{
		}

		/// <summary>
		/// A null ClrObject converts to null. A non-null one is validated and throws on any other
		/// type.
		/// </summary>
		public static implicit operator GenericSortedSet_Enumerator(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new GenericSortedSet_Enumerator(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericSortedSet_Enumerator genericObj)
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

		/// <summary>
		/// 		Gets the element at the current position of the enumerator.
		/// </summary>
		/// <value> The element in the <see cref="SortedSet{T}"/> object at the current position of the enumerator.</value>
		/// <exception cref="InvalidOperationException">
		/// 		The last call to MoveNext()
		///     returned false, which indicates the end of the collection.
		/// </exception>
		[System.Runtime.InteropServices.DispId(1)]
		public object Current
		{
			get
			{
				// Per SortedSet<T>.Enumerator, reading Current before the first MoveNext or after
				// it returns false is not a valid position.
				return _instance.GetPropertyValue<object>("Current");
			}
		}

		/// <summary>
		/// 		Gets the element at the current position of the enumerator.
		/// </summary>
		/// <value> The element in the <see cref="SortedSet{T}"/> object at the current position of the enumerator.</value>
		/// <exception cref="InvalidOperationException">
		/// 		The last call to MoveNext()
		///     returned false, which indicates the end of the collection.
		/// </exception>
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject Current_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Current");
			}
		}
		#region Public Methods
		/// <summary>
		/// 		Advances the enumerator to the next item of the <see cref="SortedSet{T}"/> collection.
		/// </summary>
		/// <returns>
		/// 		True if the enumerator was successfully advanced to the next items; false
		///     if the enumerator has passed the end of the collection.
		/// </returns>
		/// <exception cref="InvalidOperationException"> The version of the enumerator did not match that of the set.</exception>
		[System.Runtime.InteropServices.DispId(3)]
		public bool MoveNext()
		{
			// Throws InvalidOperationException if the set changed after this enumerator was
			// created.
			return _instance.InvokeMethod<bool>("MoveNext");
		}

		/// <summary>
		/// 		Releases all resources used by the enumerator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void Dispose()
		{
			_instance.InvokeMethod("Dispose");
		}
		#endregion
		#region Object Methods
		/// <summary>
		/// 		Determines whether this instance is equal to the <paramref name="obj"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
		/// <returns> True if obj matches this instance.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		/// <summary>
		/// 		Determines whether this instance is equal to the <paramref name="obj"/>.
		/// </summary>
		/// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
		/// <returns> True if obj matches this instance.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		/// <summary>
		/// 		Gets the hash code for this instance.
		/// </summary>
		/// <returns> A 32-bit signed integer  hash code.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		/// <summary>
		/// 		Returns a string that represents the wrapped enumerator.
		/// </summary>
		/// <returns> A string that represents the wrapped enumerator.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}
		#endregion
		#region IClrObject
		[System.Runtime.InteropServices.DispId(9)]
		public new Type GetType() { return _instance.GetType(); }

		/// <summary>
		/// Wraps _instance directly, because the enumerator is a struct and therefore a ValueType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>(_instance);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public GenericIEnumerator AsGenericIEnumerator()
		{
			return ClrUtils.Wrap<GenericIEnumerator>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(12)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(13)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(Unwrap());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(Unwrap());
		}

		/// <summary>
		/// Returns the wrapper class type via object.GetType, not the enumerator struct type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
