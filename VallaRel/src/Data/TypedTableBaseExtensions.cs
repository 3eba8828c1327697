/*
 * Lets callers run the LINQ-style extension methods of System.Data.TypedTableBaseExtensions with
 * row and key types supplied at run time. Each method builds two type arrays: the generic
 * arguments to close the method with, and the open parameter types of the wanted overload. It then
 * passes them, with the arguments, to InvokeGenericMethod on one shared ClrObject made from the
 * System type. Delegate arguments go through UnwrapObject first, and the result type is given as
 * InvokeGenericMethod's type argument.
 */
using System;
using System.Data;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using DISPID = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
	public class TypedTableBaseExtensions
	{
		/// <summary>
		/// Shared by all instances of this class and built lazily by _instance.
		/// </summary>
		private static ClrObject _Instance = null;

		internal static ClrObject _instance
		{
			get
			{
				// Built on the first read and reused after that, and since the System class is
				// static, the ClrObject is made from its type with IntPtr.Zero rather than from an
				// instance.
				if (_Instance == null)
				{
					_Instance = new ClrObject(typeof(System.Data.TypedTableBaseExtensions), System.IntPtr.Zero);
				}
				return _Instance;
			}
		}
		
		//--- Methods ---
		#region Methods
		[DISPID(0)]
		public GenericEnumerableRowCollection Where(Type TRow, GenericTypedTableBase source, GenericFunc2 predicate)
		{
			// TRow closes the generic Where, and in the System method the predicate is a Func from
			// TRow to bool, which is why only one type argument is needed.
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(System.Func<,>));
			return _instance.InvokeGenericMethod<GenericEnumerableRowCollection>("Where", typeargs, args, source, predicate.UnwrapObject());
		}

		[DISPID(1)]
		public GenericOrderedEnumerableRowCollection OrderBy(Type TRow, Type TKey, GenericTypedTableBase source, GenericFunc2 keySelector)
		{
			// Two type arguments: TRow for the rows and TKey for what keySelector returns.
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow, (System.Type)TKey);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(System.Func<,>));
			return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>("OrderBy", typeargs, args, source, keySelector.UnwrapObject());
		}

		[DISPID(2)]
		public GenericOrderedEnumerableRowCollection OrderBy(Type TRow, Type TKey, GenericTypedTableBase source, GenericFunc2 keySelector, GenericIComparer comparer)
		{
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow, (System.Type)TKey);
			// The third open type, IComparer<>, is what separates this overload from the
			// two-parameter OrderBy above, which shares its name and type arguments.
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IComparer<>));
			return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>("OrderBy", typeargs, args, source, keySelector.UnwrapObject(), comparer);
		}

		[DISPID(3)]
		public GenericOrderedEnumerableRowCollection OrderByDescending(Type TRow, Type TKey, GenericTypedTableBase source, GenericFunc2 keySelector)
		{
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow, (System.Type)TKey);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(System.Func<,>));
			return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>("OrderByDescending", typeargs, args, source, keySelector.UnwrapObject());
		}

		[DISPID(4)]
		public GenericOrderedEnumerableRowCollection OrderByDescending(Type TRow, Type TKey, GenericTypedTableBase source, GenericFunc2 keySelector, GenericIComparer comparer)
		{
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow, (System.Type)TKey);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(System.Func<,>), typeof(System.Collections.Generic.IComparer<>));
			return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>("OrderByDescending", typeargs, args, source, keySelector.UnwrapObject(), comparer);
		}

		[DISPID(5)]
		public GenericEnumerableRowCollection Select(Type TRow, Type S, GenericTypedTableBase source, GenericFunc2 selector)
		{
			// S is the projection's result type, the second argument of Func<TRow,S>.
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow, (System.Type)S);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(System.Func<,>));
			return _instance.InvokeGenericMethod<GenericEnumerableRowCollection>("Select", typeargs, args, source, selector.UnwrapObject());
		}

		[DISPID(6)]
		public GenericEnumerableRowCollection AsEnumerable(Type TRow, GenericTypedTableBase source)
		{
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>));
			return _instance.InvokeGenericMethod<GenericEnumerableRowCollection>("AsEnumerable", typeargs, args, source);
		}

		[DISPID(7)]
		public object ElementAtOrDefault(Type TRow, GenericTypedTableBase source, int index)
		{
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(Int32));
			// Out-of-range indexes, such as -1 or one equal to the row count, return the row
			// type's default, which is null, instead of throwing.
			return _instance.InvokeGenericMethod<object>("ElementAtOrDefault", typeargs, args, source, index);
		}

		[DISPID(8)]
		public ClrObject ElementAtOrDefault_(Type TRow, GenericTypedTableBase source, int index)
		{
			var typeargs = ClrUtils.CreateTypeArray((System.Type)TRow);
			var args = ClrUtils.CreateTypeArray(typeof(System.Data.TypedTableBase<>), typeof(Int32));
			// Same call as ElementAtOrDefault, except that the result is requested as ClrObject
			// instead of object.
			return _instance.InvokeGenericMethod<ClrObject>("ElementAtOrDefault", typeargs, args, source, index);
		}
		#endregion

	}
}
