/*
 * Gives System.Linq.EnumerableQuery an IClrObject wrapper that holds one framework instance and
 * forwards object members to it. Conversions to and from the framework type and ClrObject are
 * implicit and return null for null input, so the wrapper can appear wherever either form is
 * expected. GetType and GetWrappedType split the two identities: the held object's type and the
 * wrapper's class.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Linq
{
	// System.Linq.EnumerableQuery
	public class EnumerableQuery : IClrObject
	{
		#region Constructor
		/// <summary>
		/// No null check; a null reference is stored as is, and the forwarding members then throw
		/// NullReferenceException.
		/// </summary>
		public EnumerableQuery(System.Linq.EnumerableQuery enumerableQuery)
		{
			_EnumerableQuery = enumerableQuery;
		}

		public static implicit operator EnumerableQuery(System.Linq.EnumerableQuery enumerableQuery)
		{
			return enumerableQuery == null ? null : new EnumerableQuery(enumerableQuery);
		}

		public static implicit operator System.Linq.EnumerableQuery(EnumerableQuery enumerableQuery)
		{
			return enumerableQuery == null ? null : enumerableQuery._EnumerableQuery;
		}

		/// <summary>
		/// A ClrObject whose unwrapped value is not an EnumerableQuery fails the cast with
		/// InvalidCastException.
		/// </summary>
		public static implicit operator EnumerableQuery(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				return new EnumerableQuery((System.Linq.EnumerableQuery)coreObject);
			}
			return null;
		}

		public static implicit operator ClrObject(EnumerableQuery enumerableQuery)
		{
			// Builds the ClrObject from the held framework object, not from this wrapper.
			return enumerableQuery == null ? null : ClrUtils.AsClrObject(enumerableQuery._EnumerableQuery);
		}
		#endregion

		#region Member Variables
		private System.Linq.EnumerableQuery _EnumerableQuery = null;
		#endregion

		#region Methods
		[DispId(0)]
		public override string ToString()
		{
			return _EnumerableQuery.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// The argument is passed through ClrUtils.UnwrapObject before the held object's Equals
			// sees it.
			return _EnumerableQuery.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _EnumerableQuery.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return _EnumerableQuery.GetHashCode();
		}
		#endregion

		#region IClrObject Implementation
		[DispId(4)]
		public new Type GetType()
		{
			return (Type)_EnumerableQuery.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			// base.GetType() resolves to object.GetType on this instance, because the GetType
			// above is a hiding member.
			return (Type)base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _EnumerableQuery;
		}
		
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EnumerableQuery);
		}
		
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EnumerableQuery);
		}
		#endregion
	}
}
