using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Represents a readonly collection of objects that can be individually accessed by index.
	/// </summary>
	public class GenericIReadOnlyList : IClrObject
	{
		/// <summary>
		/// Represents the underlying object encapsulated by this GenericIReadOnlyList class.
		/// </summary>
		private ClrObject _instance;

		// the T type
		private Type _t;

		/// <summary>
		/// Creates a new GenericIReadOnlyList wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic readonly list object</param>
		/// <param name="paramName">Name of the argument</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Collections.Generic.IReadOnlyList<></exception>
		internal GenericIReadOnlyList(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			// get generic type of the object
			System.Type type = genericObject.GetType();
			// When the runtime type is not generic, only its immediate base type is tried.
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

			// The object must pass as IReadOnlyList<>; the check uses the substituted type when
			// the base was taken.
			if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.IReadOnlyList<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.IReadOnlyList<>'");
			}
			// initialize the internal members
			_instance = ClrUtils.AsClrObject(genericObject);
			// T comes from the validated type's first generic argument.
			_t = type.GetGenericArguments()[0];
		}

		/// <summary>
		/// Creates a new GenericIReadOnlyList wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic readonly list object</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Collections.Generic.IReadOnlyList<></exception>
		public GenericIReadOnlyList(object genericObject):
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{ }

		/// <summary>
		/// Creates a new GenericIReadOnlyList wrapping around a generic readonly collection
		/// </summary>
		/// <param name="readonlycollection">An instantiated generic readonly collection object</param>
		/// <exception cref="System.ArgumentNullException">readonlycollection is null</exception>
		/// <exception cref="System.ApplicationException">readonlycollection is not an instance of System.Collections.Generic.IReadOnlyCollection<></exception>
		public GenericIReadOnlyList(GenericIReadOnlyCollection readonlycollection):
			this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
		{ }

		/// <summary>
		/// Creates a new GenericIReadOnlyList wrapping around a generic enumerable
		/// </summary>
		/// <param name="enumerable">An instantiated generic enumerable object</param>
		/// <exception cref="System.ArgumentNullException">enumerable is null</exception>
		/// <exception cref="System.ApplicationException">enumerable is not an instance of System.Collections.Generic.IEnumerable<></exception>
		public GenericIReadOnlyList(GenericIEnumerable enumerable):
			this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{ }

		/// <summary>
		/// Default cast operator.
		/// </summary>
		/// <param name="rObject">Raw CLR type object.</param>
		public static implicit operator GenericIReadOnlyList(ClrObject rObject)
		{
			// Null converts to null; any other value must pass the same type checks as the
			// constructors.
			return rObject == null ? null : new GenericIReadOnlyList
			(
				ClrUtils.UnwrapObject(rObject),
				"CorObject"
			);
		}

		/// <summary>
		///	Default cast operator
		/// </summary>
		/// <param name="genericObj">Generic CLR type object.</param>
		public static implicit operator ClrObject(GenericIReadOnlyList genericObj)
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
			/// <seealso cref="System.Collections.Generic.IReadOnlyList<>.Item(int)"/>
			[DispId(1)]
			public object this[int index]
			{
				get
				{
					// The indexer is read as the property named Item with one int parameter; an
					// out-of-range index raises from the list itself, surfaced through reflection.
					return _instance.GetPropertyValue<object>
					(
						"Item",
						ClrUtils.CreateTypeArray(typeof(int)),
						new object[]{index}
					);
				}
			}
			
			#endregion
		#region IClrObject Implementation
			[DispId(2)]
			public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
			{
				return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
			}

			[DispId(3)]
			public GenericIEnumerable AsGenericIEnumerable()
			{
				return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
			}

			[DispId(4)]
			public Collections.IEnumerable AsIEnumerable()
			{
				return ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
			}

			[DispId(5)]
			new public Type GetType()
			{
				return _instance.GetType();
			}

			[DispId(6)]
			public new Type GetWrappedType()
			{
				return base.GetType();
			}

			[DispId(7)]
			public new object Unwrap()
			{
				return _instance.Unwrap();
			}

			[DispId(8)]
			public IntPtr AsPointer()
			{
				return _instance.AsPointer();
			}

			[DispId(9)]
			public ClrObject AsClrObject()
			{
				return _instance.AsClrObject();
			}
		#endregion
		#region Extra Functions
			/// <summary>
			/// A null element yields null rather than a ClrObject around null.
			/// </summary>
			[DispId(10)]
			public ClrObject GetValue(int index)
			{
				object objValue = this[index];
				return objValue == null ? null : new ClrObject(objValue);
			}
		#endregion
	}
}
