using System;
using System.Reflection;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Represents a strongly-typed, readonly collection of elements. This class provides no methodology to modify the underlying collection.
	/// </summary>
	public class GenericIReadOnlyCollection : IClrObject
	{
		/// <summary>
		/// Represents the underlying object encapsulated by this GenericIReadOnlyCollection class.
		/// </summary>
		private ClrObject _instance;

		// the T type
		private Type _t;

		/// <summary>
		/// Creates a new GenericIReadOnlyCollection wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic readonly collection object</param>
		/// <param name="paramName">Name of the argument</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Collections.Generic.IReadOnlyCollection<></exception>
		internal GenericIReadOnlyCollection(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			// get generic type of the object
			System.Type type = genericObject.GetType();
			// Only one level of base type is tried before rejecting a non-generic type.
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

			// The check uses the substituted base type when one was taken.
			if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.IReadOnlyCollection<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.IReadOnlyCollection<>'");
			}
			// initialize the internal members
			_instance = ClrUtils.AsClrObject(genericObject);
			// T is the element type of the implemented IReadOnlyCollection<>.
			_t = GetReadOnlyCollectionElementType(type) ?? type.GetGenericArguments()[0];
		}

		// Returns the element type of the IReadOnlyCollection<> implemented by type, or null.
		private static Type GetReadOnlyCollectionElementType(System.Type type)
		{
			System.Type definition = typeof(System.Collections.Generic.IReadOnlyCollection<>);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == definition)
			{
				return type.GetGenericArguments()[0];
			}
			foreach (System.Type iface in type.GetInterfaces())
			{
				if (iface.IsGenericType && iface.GetGenericTypeDefinition() == definition)
				{
					return iface.GetGenericArguments()[0];
				}
			}
			return null;
		}

		/// <summary>
		/// Creates a new GenericIReadOnlyCollection wrapping around a generic object
		/// </summary>
		/// <param name="genericObject">An instantiated generic readonly collection object</param>
		/// <exception cref="System.ArgumentNullException">genericObject is null</exception>
		/// <exception cref="System.ApplicationException">genericObject is not an instance of System.Collections.Generic.IReadOnlyCollection<></exception>
		public GenericIReadOnlyCollection(object genericObject):
			this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{ }
		
		/// <summary>
		/// Creates a new GenericIReadOnlyCollection wrapping around a generic enumerable
		/// </summary>
		/// <param name="enumerable">An instantiated generic enumerable object</param>
		/// <exception cref="System.ArgumentNullException">enumerable is null</exception>
		/// <exception cref="System.ApplicationException">enumerable is not an instance of System.Collections.Generic.IEnumerable<></exception>
		public GenericIReadOnlyCollection(GenericIEnumerable enumerable):
			this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{ }
		
		/// <summary>
		/// Default cast operator.
		/// </summary>
		/// <param name="rObject">Raw CLR type object.</param>
		public static implicit operator GenericIReadOnlyCollection(ClrObject rObject)
		{
			// Null converts to null rather than throwing.
			return rObject == null ? null : new GenericIReadOnlyCollection
			(
				ClrUtils.UnwrapObject(rObject),
				"CorObject"
			);
		}

		/// <summary>
		///	Default cast operator
		/// </summary>
		/// <param name="genericObj">Generic CLR type object.</param>
		public static implicit operator ClrObject(GenericIReadOnlyCollection genericObj)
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
			/// <seealso cref="System.Collections.Generic.IReadOnlyCollection<>.Count"/>
			[DispId(1)]
			public int Count
			{
				get
				{
					// Read by reflection each call, so it reflects the current size of the live
					// collection.
					return _instance.GetPropertyValue<int>("Count");
				}
			}
			
			#endregion
		#region IClrObject Implementation
			[DispId(2)]
			public GenericIEnumerable AsGenericIEnumerable()
			{
				return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
			}

			[DispId(3)]
			public Collections.IEnumerable AsIEnumerable()
			{
				return ClrUtils.Wrap<Collections.IEnumerable>(Unwrap());
			}

			[DispId(4)]
			new public Type GetType()
			{
				return _instance.GetType();
			}

			[DispId(5)]
			public new Type GetWrappedType()
			{
				return base.GetType();
			}

			[DispId(6)]
			public new object Unwrap()
			{
				return _instance.Unwrap();
			}

			[DispId(7)]
			public IntPtr AsPointer()
			{
				return _instance.AsPointer();
			}

			[DispId(8)]
			public ClrObject AsClrObject()
			{
				return _instance.AsClrObject();
			}
		#endregion
	}
}
