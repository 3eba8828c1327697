/*
 * Wraps an instance of System.Collections.Specialized.CollectionsUtil so it can be passed around
 * as a ClrObject. The .NET type's useful members are static and are reached through
 * CollectionsUtilHelper. An instance here therefore offers only the object members, ToString,
 * Equals and GetHashCode, plus the type and unwrap calls.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	public class CollectionsUtil : IClrObject
	{
		private System.Collections.Specialized.CollectionsUtil _CollectionsUtil;
		
		////////////////////////////////////////
		// Constructor
		////////////////////////////////////////
		public CollectionsUtil(System.Collections.Specialized.CollectionsUtil collectionsUtil)
		{
			// Keeps the given instance itself, not a copy.
			_CollectionsUtil = collectionsUtil;
		}

		public CollectionsUtil()
		{
			_CollectionsUtil = new System.Collections.Specialized.CollectionsUtil();
		}

		////////////////////////////////////////
		// Casting support
		////////////////////////////////////////
		public static implicit operator CollectionsUtil(System.Collections.Specialized.CollectionsUtil collectionsUtil)
		{
			// Null in gives null out, here and in the other three conversions.
			if (collectionsUtil != null)
				return new CollectionsUtil(collectionsUtil);
			
			return null;
		}
		
		public static implicit operator System.Collections.Specialized.CollectionsUtil(CollectionsUtil collectionsUtil)
		{
			if (collectionsUtil != null)
				return collectionsUtil._CollectionsUtil;
			
			return null;
		}

		public static implicit operator CollectionsUtil(ClrObject rObject)
		{
			if (rObject != null)
				return new CollectionsUtil((System.Collections.Specialized.CollectionsUtil)ClrUtils.UnwrapObject(rObject));
			
			return null;
		}
		
		public static implicit operator ClrObject(CollectionsUtil collectionsUtil)
		{
			if (collectionsUtil != null)
				return ClrUtils.AsClrObject(collectionsUtil._CollectionsUtil);
			
			return null;
		}
		
		////////////////////////////////////////
		// Non ClrType Methods
		////////////////////////////////////////
		[DispId(0)]
		public override String ToString()
		{
			return _CollectionsUtil.ToString();
		}

		[DispId(1)]
		public override bool Equals(Object obj)
		{
			// CollectionsUtil does not override Equals, so this is true only for the same
			// instance.
			return (bool)_CollectionsUtil.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return (bool)_CollectionsUtil.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			// Uses the wrapped instance's hash, so it agrees with Equals above.
			return (int)_CollectionsUtil.GetHashCode();
		}

		////////////////////////////////////////
		// ActCL Methods
		////////////////////////////////////////
		[DispId(4)]
		public Type GetType()
		{
			// Returns the wrapped .NET type, while GetWrappedType returns this wrapper's class.
			return (Type)_CollectionsUtil.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return (object)_CollectionsUtil;
		}
		
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CollectionsUtil);
		}
		
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject(_CollectionsUtil);
		}
	}
}
