using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Defines methods to manipulate a generic collection of objects.
	/// </summary>
	public class GenericICollection : IClrObject
	{
		/// <summary>
		/// Represents the underlying object encapsulated by this GenericICollection class.
		/// </summary>
		private ClrObject _instance;

		// the T type
		private Type _t;

		/// <summary>
		/// Creates a new GenericICollection wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic collection object</param>
		/// <param name="paramName">Name of the argument</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Collections.Generic.ICollection<></exception>
		internal GenericICollection(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			// get generic type of the object
			System.Type type = genericObject.GetType();
			// One level of base type is tried when the runtime type is not generic; a class
			// further down an inheritance chain is rejected.
			if (!type.IsGenericType)
			{ // try with base type
				if (type.BaseType != null &&
					type.BaseType.IsGenericType)
				{
					type = type.BaseType;
				}
				else
				{
					throw new ApplicationException(paramName + " is not a generic type");
				}
			}

			// Validation uses the possibly substituted base type, and T below comes from that same
			// type.
			if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.ICollection<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.ICollection<>'");
			}
			// initialize the internal members
			_instance = ClrUtils.AsClrObject(genericObject);
			// T is cached once here and used to pick every typed overload, so it must match the
			// element type of the collection.
			_t = null;
			foreach (System.Type iface in type.GetInterfaces())
			{
				if (iface.IsGenericType &&
					iface.GetGenericTypeDefinition() == typeof(System.Collections.Generic.ICollection<>))
				{
					_t = iface.GetGenericArguments()[0];
					break;
				}
			}
			if (_t == null)
			{
				_t = type.GetGenericArguments()[0];
			}
		}

		/// <summary>
		/// Creates a new GenericICollection wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic collection object</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Collections.Generic.ICollection<></exception>
		public GenericICollection(object genericObject):
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{ }
		
		/// <summary>
		/// Creates a new GenericICollection wrapping around a generic enumerable
		/// </summary>
		/// <param name="enumerable">An instantiated generic enumerable object</param>
		/// <exception cref="System.ArgumentNullException">enumerable is null</exception>
		/// <exception cref="System.ApplicationException">enumerable is not an instance of System.Collections.Generic.IEnumerable<></exception>
		public GenericICollection(GenericIEnumerable enumerable):
			this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{ }
		
		/// <summary>
		/// Default cast operator.
		/// </summary>
		/// <param name="rObject">Raw CLR type object.</param>
		public static implicit operator GenericICollection(ClrObject rObject)
		{
			// Null is passed through as null rather than rejected.
			return rObject == null ? null : new GenericICollection
			(
				ClrUtils.UnwrapObject(rObject),
				"CorObject"
			);
		}

		/// <summary>
		///	Default cast operator
		/// </summary>
		/// <param name="genericObj">Generic CLR type object.</param>
		public static implicit operator ClrObject(GenericICollection genericObj)
		{
			return genericObj == null ? null : genericObj._instance;
		}

		#region Object Members
			/// <summary>
			/// Eq to type Object of underlying .Net genric object.
			/// </summary>
			[DispId(0)]
			public Type T
			{
				get
				{
					return _t;
				}
			}
			/// <seealso cref="System.Collections.Generic.ICollection<>.Count"/>
			[DispId(1)]
			public int Count
			{
				get
				{
					return _instance.GetPropertyValue<int>("Count");
				}
			}
			/// <seealso cref="System.Collections.Generic.ICollection<>.IsReadOnly"/>
			[DispId(2)]
			public bool IsReadOnly
			{
				get
				{
					return _instance.GetPropertyValue<bool>("IsReadOnly");
				}
			}
			/// <seealso cref="System.Collections.Generic.ICollection<>.Add(<>)"/>
			[DispId(3)]
			public void Add(object item)
			{
				// The parameter type is T, so an item that cannot convert to T finds no overload
				// or fails at invoke.
				_instance.InvokeMethod
				(
					"Add",
					ClrUtils.CreateTypeArray(_t),
					item
				);
			}
			/// <summary>
			/// Separate overload so a ClrObject argument is dispatched by COM without first being
			/// unwrapped by the caller.
			/// </summary>
			[DispId(4)]
			public void Add(ClrObject item)
			{
				_instance.InvokeMethod
				(
					"Add",
					ClrUtils.CreateTypeArray(_t),
					item
				);
			}

			/// <seealso cref="System.Collections.Generic.ICollection<>.Clear()"/>
			[DispId(5)]
			public void Clear()
			{
				_instance.InvokeMethod("Clear");
			}

			/// <seealso cref="System.Collections.Generic.ICollection<>.Contains(<>)"/>
			[DispId(6)]
			public bool Contains(object item)
			{
				return _instance.InvokeMethod<bool>
				(
					"Contains",
					ClrUtils.CreateTypeArray(_t),
					item
				);
			}
			[DispId(7)]
			public bool Contains(ClrObject item)
			{
				return _instance.InvokeMethod<bool>
				(
					"Contains",
					ClrUtils.CreateTypeArray(_t),
					item
				);
			}
			/// <seealso cref="System.Collections.Generic.ICollection<>.CopyTo(<>)"/>
			[DispId(8)]
			public void CopyTo(GenericArray array, int arrayIndex)
			{
				// CopyTo resolves on a T[] parameter, so the supplied array must have element type
				// exactly T.
				_instance.InvokeMethod
				(
					"CopyTo",
					ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)),
					array,
					arrayIndex
				);
			}

			
			/// <seealso cref="System.Collections.Generic.ICollection<>.Remove(<>)"/>
			[DispId(9)]
			public bool Remove(object item)
			{
				return _instance.InvokeMethod<bool>
				(
					"Remove",
					ClrUtils.CreateTypeArray(_t),
					item
				);
			}
			
			[DispId(10)]
			public bool Remove(ClrObject item)
			{
				return _instance.InvokeMethod<bool>
				(
					"Remove",
					ClrUtils.CreateTypeArray(_t),
					item
				);
			}
			
			#endregion
		#region IClrObject Implementation
			[DispId(11)]
			public GenericIEnumerable AsGenericIEnumerable()
			{
				return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
			}

			[DispId(12)]
			public Collections.IEnumerable AsIEnumerable()
			{
				return ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
			}

			/// <summary>
			/// Hides Object.GetType so clients see the wrapped collection's type.
			/// </summary>
			[DispId(13)]
			new public Type GetType()
			{
				return _instance.GetType();
			}

			[DispId(14)]
			public new Type GetWrappedType()
			{
				return base.GetType();
			}

			[DispId(15)]
			public new object Unwrap()
			{
				return _instance.Unwrap();
			}

			[DispId(16)]
			public IntPtr AsPointer()
			{
				return _instance.AsPointer();
			}

			[DispId(17)]
			public ClrObject AsClrObject()
			{
				return _instance.AsClrObject();
			}
		#endregion
	}
}
