using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Collections
{
	/// <summary>
	/// Exposes an enumerator, which supports a simple iteration over a non-generic collection.
	/// </summary>
	public class IEnumerable : IClrObject
	{
		/// <summary>
		/// Holds the raw enumerable directly; unlike the generic wrappers there is no ClrObject and
		/// no type check.
		/// </summary>
		private System.Collections.IEnumerable _IEnumerable;

		/// <summary>
		/// A null argument is stored as is and only fails on first use.
		/// </summary>
		public IEnumerable(System.Collections.IEnumerable iEnumerable)
		{
			_IEnumerable = iEnumerable;
		}

		/// <summary>
		/// Default cast operator.
		/// </summary>
		/// <param name="rObject">Raw CLR type object.</param>
		public static implicit operator IEnumerable(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped value is not an enumerable.
			return rObject == null ? null : new IEnumerable
			(
				(System.Collections.IEnumerable) ClrUtils.UnwrapObject(rObject)
			);
		}

		/// <summary>
		///	Default cast operator
		/// </summary>
		/// <param name="iEnumerable">Wrapped enumerable object.</param>
		public static implicit operator ClrObject(IEnumerable iEnumerable)
		{
			// Each conversion builds a new ClrObject rather than reusing one.
			return iEnumerable == null ? null : ClrUtils.AsClrObject(iEnumerable._IEnumerable);
		}

		internal System.Collections.IEnumerable AsObject
		{	get
			{
				return _IEnumerable;
			}
		}

		#region Interface Implementations
			/// <summary>
			/// Returns an enumerator that iterates through a collection.
			/// </summary>
			/// <returns>
			/// An IEnumerator that can be used to iterate through the collection.
			/// </returns>
			[DispId(0)]
			public IEnumerator GetEnumerator()
			{
				return ClrUtils.Wrap<IEnumerator>(_IEnumerable.GetEnumerator());
			}

			#region IClrObject Implementation
				[DispId(1)]
				new public Type GetType()
				{
					return _IEnumerable.GetType();
				}

				[DispId(2)]
				public new Type GetWrappedType()
				{
					return base.GetType();
				}

				[DispId(3)]
				public new object Unwrap()
				{
					return _IEnumerable;
				}

				[DispId(4)]
				public IntPtr AsPointer()
				{
					return ClrUtils.AsPointer(_IEnumerable);
				}

				[DispId(5)]
				public ClrObject AsClrObject()
				{
					return ClrUtils.AsClrObject(_IEnumerable);
				}
			#endregion
		#endregion
	}
}
