/*
 * Wraps a System.Linq.EnumerableExecutor so it can be passed as an IClrObject, forwarding
 * ToString, Equals and GetHashCode to the held object. Implicit operators convert in both
 * directions between the wrapper, the framework object and ClrObject, and each of them maps null
 * to null. The DispId attributes fix the dispatch id of every member, so late-bound callers that
 * bind by id depend on these numbers staying as they are.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Linq
{
	// System.Linq.EnumerableExecutor
	public class EnumerableExecutor : IClrObject
	{
		#region Constructor
		/// <summary>
		/// Stores the reference without checking it; with null, the forwarding members below throw
		/// NullReferenceException when called.
		/// </summary>
		public EnumerableExecutor(System.Linq.EnumerableExecutor enumerableExecutor)
		{
			_EnumerableExecutor = enumerableExecutor;
		}

		public static implicit operator EnumerableExecutor(System.Linq.EnumerableExecutor enumerableExecutor)
		{
			return enumerableExecutor == null ? null : new EnumerableExecutor(enumerableExecutor);
		}

		public static implicit operator System.Linq.EnumerableExecutor(EnumerableExecutor enumerableExecutor)
		{
			return enumerableExecutor == null ? null : enumerableExecutor._EnumerableExecutor;
		}

		/// <summary>
		/// Unwraps through ClrUtils and then casts, so a ClrObject whose unwrapped value is any
		/// other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator EnumerableExecutor(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				return new EnumerableExecutor((System.Linq.EnumerableExecutor)coreObject);
			}
			return null;
		}

		public static implicit operator ClrObject(EnumerableExecutor enumerableExecutor)
		{
			return enumerableExecutor == null ? null : ClrUtils.AsClrObject(enumerableExecutor._EnumerableExecutor);
		}
		#endregion

		#region Member Variables
		private System.Linq.EnumerableExecutor _EnumerableExecutor = null;
		#endregion

		#region Methods
		[DispId(0)]
		public override string ToString()
		{
			return _EnumerableExecutor.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject before the held object's Equals
			// sees it.
			return _EnumerableExecutor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _EnumerableExecutor.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return _EnumerableExecutor.GetHashCode();
		}
		#endregion

		#region IClrObject Implementation
		[DispId(4)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the runtime type of the held framework object, not
			// of this wrapper.
			return (Type)_EnumerableExecutor.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			// base.GetType() reports this wrapper's own class, the counterpart of GetType above.
			return (Type)base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _EnumerableExecutor;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EnumerableExecutor);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EnumerableExecutor);
		}
		#endregion
	}
}
