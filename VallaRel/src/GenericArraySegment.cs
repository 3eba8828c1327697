using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel
{
	/// <summary>
	/// Represents a fixed-length section of an array.
	/// </summary>
	public class GenericArraySegment : IClrObject
	{
		/// <summary>
		/// Represents the underlying object encapsulated by this GenericArraySegment class.
		/// </summary>
		private ClrObject _instance;

		// the T type
		private Type _t;

		/// <summary>
		/// Creates a new GenericArraySegment wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic array segment object</param>
		/// <param name="paramName">Name of the argument</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.ArraySegment<></exception>
		internal GenericArraySegment(object genericObject, string paramName)
		{
			// The public constructors unwrap first and pass their own parameter name, so the
			// exception names the argument the caller actually supplied.
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			// get generic type of the object
			System.Type type = genericObject.GetType();
			// A closed generic type is needed to read T; when the runtime type is not generic, one
			// level of base type is tried, so a non-generic subclass of a generic class is
			// accepted but a deeper chain is not.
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

			// The check runs against the possibly substituted base type, not the runtime type, so
			// T is taken from the same type that passed validation.
			if (!ClrUtils.ValidateGenericType(type, typeof(ArraySegment<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.ArraySegment<>'");
			}
			// initialize the internal members
			_instance = ClrUtils.AsClrObject(genericObject);
			// Only the first generic argument is kept; ArraySegment has exactly one.
			_t = type.GetGenericArguments()[0];
		}

		/// <summary>
		/// Creates a new GenericArraySegment wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic array segment object</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.ArraySegment<></exception>
		public GenericArraySegment(object genericObject):
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{ }

		/// <summary>
		/// Creates a new GenericArraySegment wrapping around a generic list
		/// </summary>
		/// <param name="list">An instantiated generic list object</param>
		/// <exception cref="System.ArgumentNullException">list is null</exception>
		/// <exception cref="System.ApplicationException">list is not an instance of System.Collections.Generic.IList<></exception>
		public GenericArraySegment(GenericIList list):
			this(ClrUtils.UnwrapObject(list), "list")
		{ }

		/// <summary>
		/// Creates a new GenericArraySegment wrapping around a generic collection
		/// </summary>
		/// <param name="collection">An instantiated generic collection object</param>
		/// <exception cref="System.ArgumentNullException">collection is null</exception>
		/// <exception cref="System.ApplicationException">collection is not an instance of System.Collections.Generic.ICollection<></exception>
		public GenericArraySegment(GenericICollection collection):
			this(ClrUtils.UnwrapObject(collection), "collection")
		{ }

		/// <summary>
		/// Creates a new GenericArraySegment wrapping around a generic enumerable
		/// </summary>
		/// <param name="enumerable">An instantiated generic enumerable object</param>
		/// <exception cref="System.ArgumentNullException">enumerable is null</exception>
		/// <exception cref="System.ApplicationException">enumerable is not an instance of System.Collections.Generic.IEnumerable<></exception>
		public GenericArraySegment(GenericIEnumerable enumerable):
			this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{ }

		/// <summary>
		/// Creates a new GenericArraySegment wrapping around a generic readonly list
		/// </summary>
		/// <param name="readonlylist">An instantiated generic readonly list object</param>
		/// <exception cref="System.ArgumentNullException">readonlylist is null</exception>
		/// <exception cref="System.ApplicationException">readonlylist is not an instance of System.Collections.Generic.IReadOnlyList<></exception>
		public GenericArraySegment(GenericIReadOnlyList readonlylist):
			this(ClrUtils.UnwrapObject(readonlylist), "readonlylist")
		{ }

		/// <summary>
		/// Creates a new GenericArraySegment wrapping around a generic readonly collection
		/// </summary>
		/// <param name="readonlycollection">An instantiated generic readonly collection object</param>
		/// <exception cref="System.ArgumentNullException">readonlycollection is null</exception>
		/// <exception cref="System.ApplicationException">readonlycollection is not an instance of System.Collections.Generic.IReadOnlyCollection<></exception>
		public GenericArraySegment(GenericIReadOnlyCollection readonlycollection):
			this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
		{ }
		/// <summary>
		/// Creates a generic instance of 
		/// <c>System.ArraySegment<></c> class.
		/// </summary>
		/// <param name="t"> T type of the resultant <c>System.ArraySegment<></c> type.</param>
		/// <param name="array"> Original array which contains this segment.</param>
		/// <exception cref="ArgumentNullException">
		///		<paramref name="array"/> is <c> NULL </c>.
		///	</exception>
		public GenericArraySegment(Type t, GenericArray array)
		{
			// create the .Net object
			CreateGenericArraySegment
			(
				t,
				ClrUtils.UnwrapObject(array)
			);
		}
		/// <summary>
		/// Creates a generic instance of 
		/// <c>System.ArraySegment<></c> class.
		/// </summary>
		/// <param name="t"> T type of the resultant <c>System.ArraySegment<></c> type.</param>
		/// <param name="array"> Original array which contains this segment.</param>
		/// <param name="offset"> Start position of this segment.</param>
		/// <param name="count"> Number of elements in the current segment.</param>
		/// <exception cref="ArgumentNullException">
		///		<paramref name="array"/> is <c> NULL </c>.
		///	</exception>
		/// <exception cref="ArgumentOutOfRangeException">
		///		<c>(</c> <paramref name="offset"/> <c> +</c> <paramref name="count"/> <c>) - 1)</c> 
		///		is greater than the upper bound of <paramref name="array"/>.
		///	</exception>
		public GenericArraySegment(Type t, GenericArray array, int offset, int count)
		{
			// create the .Net object
			CreateGenericArraySegment
			(
				t,
				ClrUtils.UnwrapObject(array),
				offset,
				count
			);
		}
		// default cast operator
		public static implicit operator GenericArraySegment(ClrObject rObject)
		{
			// Null passes through as null instead of raising ArgumentNullException, so a missing
			// value can flow through the implicit conversion.
			return rObject == null ? null : new GenericArraySegment
			(
				ClrUtils.UnwrapObject(rObject),
				"CorObject"
			);
		}

		// default cast operator
		public static implicit operator ClrObject(GenericArraySegment genericObj)
		{
			// Returns the shared wrapped instance rather than a new wrapper, so both sides see the
			// same underlying segment.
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
			/// <seealso cref="System.ArraySegment<>.Array"/>
			[DispId(1)]
			public GenericArray Array
			{	get
				{
					// Each read goes through reflection on the live object, so nothing is cached
					// here.
					return _instance.GetPropertyValue<GenericArray>("Array");
				}
			}
			
			// Properties
			/// <seealso cref="System.ArraySegment<>.Offset"/>
			[DispId(2)]
			public int Offset
			{
				get
				{
					return _instance.GetPropertyValue<int>("Offset");
				}
			}

			/// <seealso cref="System.ArraySegment<>.Count"/>
			[DispId(3)]
			public int Count
			{
				get
				{
					return _instance.GetPropertyValue<int>("Count");
				}
			}

			/// <summary>
			/// The segment type is built from t at run time; an empty argument list picks the
			/// parameterless constructor, which yields a default segment with no array.
			/// </summary>
			private void CreateGenericArraySegment(Type t, params object[] args)
			{
				// create the array segment type
				System.Type type = typeof(System.ArraySegment<>).
							MakeGenericType(t);
				// create the object
				if(args.Length > 0)
					// create the generic array segment object
					_instance = new ClrObject(System.Activator.CreateInstance(type, args));
				else
					// create the generic array segment object
					_instance = new ClrObject(System.Activator.CreateInstance(type));
				// set the T
				_t = t;
			}
			
			
			#endregion
		#region Functions related to the underlying object

			[DispId(4)]
			public override int GetHashCode()
			{
				return _instance.InvokeMethod<int>("GetHashCode");
			}
			
			[DispId(5)]
			public override bool Equals(object obj)
			{
				// The parameter type is fixed to object so reflection picks Equals(object) rather
				// than the typed ArraySegment overload.
				return _instance.InvokeMethod<bool>
				(
					"Equals",
					ClrUtils.CreateTypeArray(typeof(object)),
					obj
				);
			}

			[DispId(6)]
			public bool Equals(ClrObject obj)
			{
				return _instance.InvokeMethod<bool>
				(
					"Equals",
					ClrUtils.CreateTypeArray(typeof(object)),
					obj
				);
			}

			[DispId(7)]
			public bool Equals(GenericArraySegment obj)
			{
				// The overload is chosen by the argument's T, so comparing segments of different
				// element types fails to find a matching Equals; obj must not be null because
				// obj.T is read first.
				return _instance.InvokeMethod<bool>
				(
					"Equals",
					ClrUtils.CreateTypeArray(typeof(ArraySegment<>).MakeGenericType(obj.T)),
					obj
				);
			}

			[DispId(8)]
			public override string ToString()
			{
				return _instance.InvokeMethod<string>("ToString");
			}
			
			#endregion
		#region IClrObject Implementation
			/// <summary>
			/// Hides Object.GetType so script clients get the type of the wrapped segment, not of
			/// this wrapper.
			/// </summary>
			[DispId(9)]
			new public Type GetType()
			{
				return _instance.GetType();
			}

			/// <summary>
			/// Unlike the interface views below, this wraps the ClrObject itself instead of the
			/// unwrapped value.
			/// </summary>
			[DispId(10)]
			public ValueType AsValueType()
			{
				return ClrUtils.Wrap<ValueType>(_instance);
			}

			/// <summary>
			/// The interface views wrap the unwrapped segment, so they fail if ArraySegment does
			/// not implement that interface on the running framework.
			/// </summary>
			[DispId(11)]
			public GenericIList AsGenericIList()
			{
				return ClrUtils.Wrap<GenericIList>(Unwrap());
			}

			[DispId(12)]
			public GenericICollection AsGenericICollection()
			{
				return ClrUtils.Wrap<GenericICollection>(Unwrap());
			}

			[DispId(13)]
			public GenericIEnumerable AsGenericIEnumerable()
			{
				return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
			}

			[DispId(14)]
			public Collections.IEnumerable AsIEnumerable()
			{
				return ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
			}

			[DispId(15)]
			public GenericIReadOnlyList AsGenericIReadOnlyList()
			{
				return ClrUtils.Wrap<GenericIReadOnlyList>(Unwrap());
			}

			[DispId(16)]
			public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
			{
				return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());			
			}

			/// <summary>
			/// base.GetType bypasses the hiding member above and returns the wrapper's own type.
			/// </summary>
			[DispId(17)]
			public new Type GetWrappedType()
			{
				return base.GetType();
			}

			[DispId(18)]
			public new object Unwrap()
			{
				return _instance.Unwrap();
			}

			[DispId(19)]
			public IntPtr AsPointer()
			{
				return _instance.AsPointer();
			}

			[DispId(20)]
			public ClrObject AsClrObject()
			{
				return _instance.AsClrObject();
			}
		#endregion
	}
}
