/*
 * Wraps a closed System.Linq.IOrderedQueryable<T> held as a ClrObject and records T. Inputs typed
 * as object, GenericIQueryable, GenericIEnumerable or ClrObject are all unwrapped and checked by
 * the internal constructor, so what matters is the object a wrapper carries, not the wrapper's
 * type. Since IOrderedQueryable<T> extends IQueryable<T>, IEnumerable<T> and their non-generic
 * forms, the As methods expose those views of the one held object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

using VallaRel.Common;
using GenericCollections = VallaRel.Collections.Generic;
using CollectionsInterop = VallaRel.Collections;

namespace VallaRel.Linq
{
	// System.Linq.IOrderedQueryable<>
	public class GenericIOrderedQueryable : IClrObject
	{
		#region Constructor
		/// <summary>
		/// The checks run in order: null gives ArgumentNullException, then a non-generic type and
		/// then a failed ClrUtils.ValidateGenericType against IOrderedQueryable&lt;&gt; each give
		/// ApplicationException naming paramName.
		/// </summary>
		internal GenericIOrderedQueryable(object genericObject, string paramName)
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

			if (!ClrUtils.ValidateGenericType(type, typeof(IOrderedQueryable<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.IOrderedQueryable<>'");
			}
			
			_instance = ClrUtils.AsClrObject(genericObject);
			// T is the first generic argument of the held object's runtime type, for example int
			// for an EnumerableQuery<int>.
			_t = (Type)type.GetGenericArguments()[0];
		}

		public GenericIOrderedQueryable(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{

		}
		
		/// <summary>
		/// The queryable's underlying object must pass the IOrderedQueryable&lt;&gt; check, not
		/// only an IQueryable&lt;&gt; one.
		/// </summary>
		public GenericIOrderedQueryable(GenericIQueryable queryable)
			: this(ClrUtils.UnwrapObject(queryable), "queryable")
		{

		}

		public GenericIOrderedQueryable(GenericCollections.GenericIEnumerable enumerable)
			: this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{

		}

		public static implicit operator GenericIOrderedQueryable(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				return new GenericIOrderedQueryable(coreObject, "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericIOrderedQueryable genericObj)
		{
			// Returns the stored ClrObject itself, so the caller and this wrapper share it.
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
		public GenericIQueryable AsGenericIQueryable()
		{
			return ClrUtils.Wrap<GenericIQueryable>(Unwrap());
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

		[DispId(4)]
		public IQueryable AsIQueryable()
		{
			return ClrUtils.Wrap<IQueryable>(Unwrap());
		}

		[DispId(5)]
		public IOrderedQueryable AsIOrderedQueryable()
		{
			// Wraps the same object from Unwrap() as the non-generic ordered view.
			return ClrUtils.Wrap<IOrderedQueryable>(Unwrap());
		}
		#endregion

		#region IClrObject Implementation
		[DispId(6)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}
		
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}
		
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
