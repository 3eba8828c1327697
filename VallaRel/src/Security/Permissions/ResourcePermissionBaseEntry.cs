/*
 * Wraps a System.Security.Permissions.ResourcePermissionBaseEntry, which pairs an integer access
 * value with a path of strings, for late-bound callers. The entry is read-only through this class:
 * the constructors set its values, and the two properties only read them back. The path is
 * converted between string[] and StringArray on the way in and on the way out. Conversions to and
 * from the framework type and ClrObject map null to null, and the remaining members forward to the
 * inner entry through ClrUtils.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Permissions
{
	//
	// CLR Platform Namesapce member: VallaRel.Security.Permissions.ResourcePermissionBaseEntry
	// Exposes <System.Security.Permissions.ResourcePermissionBaseEntry> to <VBA, DCOM>.
	public class ResourcePermissionBaseEntry : IClrObject
	{
		/// <summary>
		/// The one entry every member reads. No member here assigns the field after construction.
		/// </summary>
		private System.Security.Permissions.ResourcePermissionBaseEntry _ResourcePermissionBaseEntry;

		public ResourcePermissionBaseEntry(System.Security.Permissions.ResourcePermissionBaseEntry resourcePermissionBaseEntry)
		{
			_ResourcePermissionBaseEntry = resourcePermissionBaseEntry;
		}

		/// <summary>
		/// The explicit (string[]) conversion turns the StringArray into an array before the
		/// framework constructor sees it. The access value is passed on as a plain int.
		/// </summary>
		public ResourcePermissionBaseEntry(int permissionAccess, StringArray permissionAccessPath)
		{
			_ResourcePermissionBaseEntry = new System.Security.Permissions.ResourcePermissionBaseEntry(permissionAccess, (string[])permissionAccessPath);
		}

		/// <summary>
		/// Builds an entry with the framework's default access value and path.
		/// </summary>
		public ResourcePermissionBaseEntry()
		{
			_ResourcePermissionBaseEntry = new System.Security.Permissions.ResourcePermissionBaseEntry();
		}

		public static implicit operator ResourcePermissionBaseEntry(System.Security.Permissions.ResourcePermissionBaseEntry resourcePermissionBaseEntry)
		{
			return resourcePermissionBaseEntry != null ? new ResourcePermissionBaseEntry(resourcePermissionBaseEntry) : null;
		}

		public static implicit operator System.Security.Permissions.ResourcePermissionBaseEntry(ResourcePermissionBaseEntry resourcePermissionBaseEntry)
		{
			return resourcePermissionBaseEntry?._ResourcePermissionBaseEntry;
		}

		public static implicit operator ResourcePermissionBaseEntry(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object is some other type.
			return rObject != null ? new ResourcePermissionBaseEntry((System.Security.Permissions.ResourcePermissionBaseEntry)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(ResourcePermissionBaseEntry resourcePermissionBaseEntry)
		{
			return resourcePermissionBaseEntry != null ? ClrUtils.AsClrObject(resourcePermissionBaseEntry._ResourcePermissionBaseEntry) : null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public int PermissionAccess
		{
			get { return _ResourcePermissionBaseEntry.PermissionAccess; }
		}

		/// <summary>
		/// Each read runs the explicit conversion from the framework's string[] to StringArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public StringArray PermissionAccessPath
		{
			get { return (StringArray)_ResourcePermissionBaseEntry.PermissionAccessPath; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString()
		{
			return _ResourcePermissionBaseEntry.ToString();
		}

		/// <summary>
		/// Equality is decided by the inner entry, after the argument passes through
		/// ClrUtils.UnwrapObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			return _ResourcePermissionBaseEntry.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ResourcePermissionBaseEntry.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return _ResourcePermissionBaseEntry.GetHashCode();
		}

		/// <summary>
		/// Returns the inner entry's type. GetWrappedType returns this wrapper's own type through
		/// base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType()
		{
			return _ResourcePermissionBaseEntry.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _ResourcePermissionBaseEntry;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ResourcePermissionBaseEntry);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ResourcePermissionBaseEntry);
		}
	}
}
