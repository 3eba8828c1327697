/*
 * Wraps a closed System.Linq.EnumerableQuery<T> held as a ClrObject, keeps T, and reaches the held
 * object's members by name. Wrappers of an existing query, whether typed as ordered queryable,
 * queryable, non-generic query or plain object, are unwrapped and sent through the internal
 * validating constructor, which checks them against EnumerableQuery<>. Two constructors instead
 * build a new EnumerableQuery<T> by reflection, one over a source sequence and one over an
 * expression tree. Because EnumerableQuery<T> implements IOrderedQueryable<T>, IQueryable<T>,
 * IEnumerable<T> and IQueryProvider, the As methods hand out those views of the one held object.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Linq.Expressions;
using GenericCollections = VallaRel.Collections.Generic;
using CollectionsInterop = VallaRel.Collections;

namespace VallaRel.Linq
{
	// System.Linq.EnumerableQuery<>
	public class GenericEnumerableQuery : IClrObject
	{
		#region Constructor
		/// <summary>
		/// Null gives ArgumentNullException, and a non-generic type or one that
		/// ClrUtils.ValidateGenericType does not accept against EnumerableQuery&lt;&gt; gives
		/// ApplicationException naming paramName.
		/// </summary>
		internal GenericEnumerableQuery(object genericObject, string paramName)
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

			if (!ClrUtils.ValidateGenericType(type, typeof(EnumerableQuery<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.EnumerableQuery<>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			_t = (Type)type.GetGenericArguments()[0];
		}

		public GenericEnumerableQuery(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{ }

		/// <summary>
		/// The unwrapped argument is validated against EnumerableQuery&lt;&gt;, not against the
		/// interface it is typed as.
		/// </summary>
		public GenericEnumerableQuery(GenericIOrderedQueryable orderedqueryable)
			: this(ClrUtils.UnwrapObject(orderedqueryable), "orderedqueryable")
		{ }

		public GenericEnumerableQuery(GenericIQueryable queryable)
			: this(ClrUtils.UnwrapObject(queryable), "queryable")
		{ }

		public GenericEnumerableQuery(EnumerableQuery enumerablequery)
			: this(ClrUtils.UnwrapObject(enumerablequery), "enumerablequery")
		{ }

		public GenericEnumerableQuery(GenericCollections.GenericIEnumerable enumerable)
		{
			// Takes the element type from enumerable.T and passes the unwrapped sequence, so
			// EnumerableQuery<T>'s sequence constructor is chosen. A null enumerable throws
			// NullReferenceException at enumerable.T.
			CreateGenericEnumerableQuery(enumerable.T, ClrUtils.UnwrapObject(enumerable));
		}

		public GenericEnumerableQuery(Type t, Expression expression)
		{
			// Uses the same helper as above, but an expression argument makes Activator pick the
			// Expression constructor instead.
			CreateGenericEnumerableQuery(t, ClrUtils.UnwrapObject(expression));
		}

		public static implicit operator GenericEnumerableQuery(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				return new GenericEnumerableQuery(coreObject, "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericEnumerableQuery genericObj)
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
		private void CreateGenericEnumerableQuery(Type t, params object[] args)
		{
			// MakeGenericType closes EnumerableQuery<> over t, so string gives
			// EnumerableQuery<string>; Activator then matches a constructor to the runtime types
			// of args.
			System.Type doubleType = typeof(System.Linq.EnumerableQuery<>).MakeGenericType((System.Type)t);
			if (args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(doubleType, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(doubleType));
			}
			_t = t;
		}

		[DispId(1)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			// Equals(object) is selected by its parameter type array, and obj is forwarded
			// unchanged.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		#endregion

		#region IClrObject Implementation
		[DispId(5)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(6)]
		public EnumerableQuery AsEnumerableQuery()
		{
			// Wraps the ClrObject directly, while the As methods below wrap the result of
			// Unwrap().
			return ClrUtils.Wrap<EnumerableQuery>(_instance);
		}

		[DispId(7)]
		public GenericIOrderedQueryable AsGenericIOrderedQueryable()
		{
			// Each view below reuses the one object returned by Unwrap(), which works because
			// EnumerableQuery<T> implements the matching interface.
			return ClrUtils.Wrap<GenericIOrderedQueryable>(Unwrap());
		}

		[DispId(8)]
		public GenericIQueryable AsGenericIQueryable()
		{
			return ClrUtils.Wrap<GenericIQueryable>(Unwrap());
		}

		[DispId(9)]
		public GenericCollections.GenericIEnumerable AsGenericIEnumerable()
		{
			return ClrUtils.Wrap<GenericCollections.GenericIEnumerable>(Unwrap());
		}

		[DispId(10)]
		public CollectionsInterop.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<CollectionsInterop.IEnumerable>(Unwrap());
		}

		[DispId(11)]
		public IQueryable AsIQueryable()
		{
			return ClrUtils.Wrap<IQueryable>(Unwrap());
		}

		[DispId(12)]
		public IOrderedQueryable AsIOrderedQueryable()
		{
			return ClrUtils.Wrap<IOrderedQueryable>(Unwrap());
		}

		[DispId(13)]
		public IQueryProvider AsIQueryProvider()
		{
			// EnumerableQuery<T> is its own query provider, so this view exposes the same object
			// as an IQueryProvider.
			return ClrUtils.Wrap<IQueryProvider>(Unwrap());
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			// Reports this wrapper's class, whereas GetType above reports the held query's type.
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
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
