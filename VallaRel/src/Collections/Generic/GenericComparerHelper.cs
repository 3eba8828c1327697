/*
 * Exposes the static Comparer<T>.Create for a type chosen at run time. The constructor closes
 * Comparer<> over t, and Create invokes Create through it, returning the result converted to a
 * GenericComparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Collections.Generic {
	public class GenericComparerHelper {
		private ClrObject _instance;
		private Type _t;
		public GenericComparerHelper(Type t) {
			_instance = new ClrObject(typeof(System.Collections.Generic.Comparer<>).MakeGenericType(t), System.IntPtr.Zero);
			_t = t;
		}
		/// <summary>
		/// Gets the type managed by the open generic type definition.
		/// </summary>
		[DispId(0)]
		public Type T {
			get {
				return _t;
			}
		}
		[DispId(1)]
		public GenericComparer Create(VallaRel.GenericComparison comparison) {
			// The parameter type is Comparison<> closed over comparison.T, and the comparison is
			// unwrapped before it is passed.
			return _instance.InvokeMethod<GenericComparer>("Create", ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Comparison<>).MakeGenericType(comparison.T)}), ClrUtils.UnwrapObject(comparison));
		}
	}
}
