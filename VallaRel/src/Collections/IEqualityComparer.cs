/*
 * Wraps a System.Collections.IEqualityComparer so that code working with ClrObject values can use
 * it as an IClrObject. Equality and hash calls pass their arguments through ClrUtils.UnwrapObject
 * and hand the results to the inner comparer. Implicit operators convert to and from ClrObject,
 * and AsObject gives other wrappers the inner comparer for direct use with framework APIs.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
	/// <summary>
	/// Defines methods to support the comparison of objects for equality.
	/// </summary>
	public class IEqualityComparer : IClrObject
	{
		#region Private Fields

		private System.Collections.IEqualityComparer _IEqualityComparer;

		#endregion

		#region Constructors
		public IEqualityComparer(System.Collections.IEqualityComparer iEqualityComparer)
		{
			this._IEqualityComparer = iEqualityComparer;
		}

		#endregion

		#region Operators
		/// <summary>
		/// Unwraps the ClrObject and casts the result, so a wrapped value that is not a
		/// System.Collections.IEqualityComparer makes the cast throw InvalidCastException; a null
		/// ClrObject gives null instead.
		/// </summary>
		public static implicit operator IEqualityComparer(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new IEqualityComparer((System.Collections.IEqualityComparer)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(IEqualityComparer iEqualityComparer)
		{
			if (iEqualityComparer != null)
			{
				return ClrUtils.AsClrObject(iEqualityComparer._IEqualityComparer);
			}
			return null;
		}

		#endregion

		#region Methods
		internal System.Collections.IEqualityComparer AsObject
		{
			get
			{
				return this._IEqualityComparer;
			}
		}

		/// <summary>
		/// Both arguments pass through ClrUtils.UnwrapObject, so the inner comparer sees the
		/// underlying objects rather than their wrappers.
		/// </summary>
		[DispId(0)]
		public new Boolean Equals(Object x, Object y)
		{
			return this._IEqualityComparer.Equals(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
		}

		[DispId(1)]
		public Boolean Equals(ClrObject x, ClrObject y)
		{
			return this._IEqualityComparer.Equals(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
		}

		[DispId(2)]
		public Int32 GetHashCode(Object obj)
		{
			return this._IEqualityComparer.GetHashCode(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public Int32 GetHashCode(ClrObject obj)
		{
			return this._IEqualityComparer.GetHashCode(ClrUtils.UnwrapObject(obj));
		}

		#endregion

		#region IClrObject Members
		[DispId(4)]
		public new Type GetType()
		{
			return this._IEqualityComparer.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own runtime type, whereas GetType above reports the type of the
		/// wrapped comparer.
		/// </summary>
		[DispId(5)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(6)]
		public Object Unwrap()
		{
			return this._IEqualityComparer;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._IEqualityComparer);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._IEqualityComparer);
		}

		#endregion
	}
}
