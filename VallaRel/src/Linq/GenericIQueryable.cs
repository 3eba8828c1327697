/*
 * Wraps a closed System.Linq.IQueryable<T> held as a ClrObject and records T. Both public
 * constructors and the ClrObject conversion unwrap their input and pass it to the internal
 * constructor, which refuses null, non-generic and non-matching types. The As methods re-wrap the
 * result of Unwrap() as generic or non-generic enumerable or queryable views, which every
 * IQueryable<T> supports because it extends those interfaces.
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
	// System.Linq.IQueryable<>
	public class GenericIQueryable : IClrObject
	{
		#region Constructor
		/// <summary>
		/// Null gives ArgumentNullException, and a non-generic type or one failing
		/// ClrUtils.ValidateGenericType against IQueryable&lt;&gt; gives ApplicationException with
		/// paramName in the message.
		/// </summary>
		internal GenericIQueryable(object genericObject, string paramName)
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

			if (!ClrUtils.ValidateGenericType(type, typeof(IQueryable<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.IQueryable<>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			// Reads the first generic argument of the held object's runtime type, for example
			// string for an EnumerableQuery<string>.
			_t = (Type)type.GetGenericArguments()[0];
		}

		public GenericIQueryable(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
			
		}

		public GenericIQueryable(GenericCollections.GenericIEnumerable enumerable)
			: this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{

		}

		public static implicit operator GenericIQueryable(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				// "CorObject" only names the argument in validation messages.
				return new GenericIQueryable(coreObject, "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericIQueryable genericObj)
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
		public GenericCollections.GenericIEnumerable AsGenericIEnumerable()
		{
			return ClrUtils.Wrap<GenericCollections.GenericIEnumerable>(Unwrap());
		}

		[DispId(2)]
		public CollectionsInterop.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<CollectionsInterop.IEnumerable>(Unwrap());
		}

		[DispId(3)]
		public IQueryable AsIQueryable()
		{
			return ClrUtils.Wrap<IQueryable>(Unwrap());
		}
		#endregion

		#region IClrObject Implementation
		[DispId(4)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			// base.GetType() gives this wrapper's class, while GetType above gives the held
			// query's type.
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
