/*
 * Wraps a closed System.Linq.IOrderedEnumerable<T> held as a ClrObject and records T once the
 * internal constructor has validated the wrapped object. CreateOrderedEnumerable adds a further
 * sort key to the held ordering by reflection, building the exact parameter types from the
 * key-selector and comparer wrappers so that the right method is found. The As methods re-wrap the
 * same object as generic or non-generic enumerables.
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
	// System.Linq.IOrderedEnumerable<>
	public class GenericIOrderedEnumerable : IClrObject
	{
		#region Constructor
		/// <summary>
		/// Null gives ArgumentNullException, and a non-generic type or one failing
		/// ClrUtils.ValidateGenericType against IOrderedEnumerable&lt;&gt; gives
		/// ApplicationException naming paramName.
		/// </summary>
		internal GenericIOrderedEnumerable(object genericObject, string paramName)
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

			if (!ClrUtils.ValidateGenericType(type, typeof(IOrderedEnumerable<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.IOrderedEnumerable<>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			_t = (Type)type.GetGenericArguments()[0];
		}

		public GenericIOrderedEnumerable(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{

		}

		/// <summary>
		/// The enumerable is unwrapped and must pass the same IOrderedEnumerable&lt;&gt; check as
		/// any other input.
		/// </summary>
		public GenericIOrderedEnumerable(GenericCollections.GenericIEnumerable enumerable)
			: this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{

		}

		public static implicit operator GenericIOrderedEnumerable(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				return new GenericIOrderedEnumerable(coreObject, "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericIOrderedEnumerable genericObj)
		{
			return genericObj == null ? null : genericObj._instance;
		}
		#endregion

		#region Member Variables
		private ClrObject _instance = null;
		private Type _t = null;
		#endregion

		#region Properties
		[DispId(0)]
		public Type T
		{
			get { return _t; }
		}
		#endregion

		#region Methods
		[DispId(1)]
		public GenericIOrderedEnumerable CreateOrderedEnumerable(GenericFunc2 keySelector, GenericCollections.GenericIComparer comparer, bool descending)
		{
			// Builds the parameter types Func<keySelector.T1, keySelector.T2>,
			// IComparer<comparer.T> and bool; ordering strings by an int length, for example,
			// gives Func<string,int>, IComparer<int> and bool. keySelector and comparer are read
			// before the call, so null for either throws NullReferenceException. The selector is
			// unwrapped, but the comparer is passed as its wrapper, and descending set to true
			// orders by that key in reverse.
			return _instance.InvokeMethod<GenericIOrderedEnumerable>("CreateOrderedEnumerable",
					ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType((System.Type)keySelector.T1, (System.Type)keySelector.T2),
											 typeof(IComparer<>).MakeGenericType((System.Type)comparer.T),
											 typeof(Boolean)),
					ClrUtils.UnwrapObject(keySelector), comparer, descending);
		}

		[DispId(2)]
		public GenericCollections.GenericIEnumerable AsGenericIEnumerable()
		{
			return ClrUtils.Wrap<GenericCollections.GenericIEnumerable>(Unwrap());
		}

		[DispId(3)]
		public CollectionsInterop.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<CollectionsInterop.IEnumerable>(Unwrap());
		}
		#endregion

		#region IClrObject Implementation
		[DispId(4)]
		public new Type GetType()
		{
			// Reports the held object's type through the ClrObject rather than this wrapper's
			// class.
			return _instance.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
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
