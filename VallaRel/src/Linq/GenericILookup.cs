/*
 * Wraps a closed System.Linq.ILookup<TKey,TElement> held as a ClrObject, recording the key type as
 * T1 and the element type as T2. Every way of creating it goes through the internal validating
 * constructor, whether the input is a raw object, an unwrapped GenericIEnumerable or a ClrObject.
 * Count, the indexer and Contains reach the held lookup by member name and use T1 to pick
 * overloads by parameter type. The As methods re-wrap the same object as enumerables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;
using GenericCollections = VallaRel.Collections.Generic;
using CollectionsInterop = VallaRel.Collections;

namespace VallaRel.Linq
{
	// System.Linq.ILookup<,>
	public class GenericILookup : IClrObject
	{
		#region Constructor
		/// <summary>
		/// Null gives ArgumentNullException, and a non-generic type or one failing
		/// ClrUtils.ValidateGenericType against ILookup&lt;,&gt; gives ApplicationException with
		/// paramName in the message.
		/// </summary>
		internal GenericILookup(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}

			System.Type type = genericObject.GetType();

			if (!type.IsGenericType)
			{
				throw new ApplicationException(paramName + " is not a generic type");
			}

			if (!ClrUtils.ValidateGenericType(type, typeof(ILookup<,>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.ILookup<,>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			// Index 0 is the key type and index 1 the element type, so for a held object whose
			// type arguments are string and int, T1 is string and T2 is int.
			_t1 = (Type)type.GetGenericArguments()[0];
			_t2 = (Type)type.GetGenericArguments()[1];
		}

		public GenericILookup(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{

		}

		/// <summary>
		/// The enumerable's underlying object is checked against ILookup&lt;,&gt; like any other
		/// input.
		/// </summary>
		public GenericILookup(GenericCollections.GenericIEnumerable enumerable)
			: this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{

		}

		public static implicit operator GenericILookup(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				return new GenericILookup(coreObject, "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericILookup genericObj)
		{
			return genericObj == null ? null : genericObj._instance;
		}
		#endregion

		#region Member Variables
		private ClrObject _instance = null;
		private Type _t1 = null, _t2 = null;
		#endregion

		#region Properties
		[DispId(0)]
		public Type T1
		{
			get { return _t1; }
		}

		[DispId(1)]
		public Type T2
		{
			get { return _t2; }
		}

		[DispId(2)]
		public int Count
		{
			// Read by name from the held lookup on each access; nothing is cached.
			get { return _instance.GetPropertyValue<int>("Count"); }
		}
		#endregion
		[DispId(3)]
		public GenericCollections.GenericIEnumerable this[object key]
		{
			get
			{
				// Types the lookup by T1 so that the Item property matching the key type is
				// chosen. The key is packed with the same type array, and the result is the
				// sequence of T2 values for that key.
				TypeArray params2types = ClrUtils.CreateTypeArray((System.Type)_t1);
				return _instance.GetPropertyValue<GenericCollections.GenericIEnumerable>("Item", params2types, new ObjectArray(new object[] { key }, params2types));
			}
		}
		#region Methods
		[DispId(4)]
		public bool Contains(object key)
		{
			// The single-entry type array of T1 selects Contains(TKey), and the key is forwarded
			// unchanged.
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray((System.Type)_t1), key);
		}

		[DispId(5)]
		public bool Contains(ClrObject key)
		{
			return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray((System.Type)_t1), key);
		}

		[DispId(6)]
		public GenericCollections.GenericIEnumerable AsGenericIEnumerable()
		{
			return ClrUtils.Wrap<GenericCollections.GenericIEnumerable>(Unwrap());
		}

		[DispId(7)]
		public CollectionsInterop.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<CollectionsInterop.IEnumerable>(Unwrap());
		}
		#endregion

		#region IClrObject Implementation
		[DispId(8)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
