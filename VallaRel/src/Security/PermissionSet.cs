using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Security
{
	/// <summary>
	/// Dispatch wrapper around a framework PermissionSet; members forward to the held set, and
	/// wrapped arguments are converted back to framework types through the implicit operators
	/// below.
	/// </summary>
	public class PermissionSet : IClrObject
	{
		private System.Security.PermissionSet _PermissionSet;
		public PermissionSet(global::System.Security.PermissionSet permissionSet)
		{
			_PermissionSet = permissionSet;
		}

		public PermissionSet(global::System.Security.Permissions.PermissionState state)
		{
			_PermissionSet = new global::System.Security.PermissionSet(state);
		}

		/// <summary>
		/// Copies rather than shares: the framework copy constructor runs on the unwrapped set, so
		/// later changes to either wrapper do not affect the other.
		/// </summary>
		public PermissionSet(PermissionSet permSet)
		{
			_PermissionSet = new System.Security.PermissionSet((System.Security.PermissionSet)permSet);
		}

		/// <summary>
		/// Null maps to null in both directions, so a missing set passes through conversions
		/// without an exception.
		/// </summary>
		public static implicit operator PermissionSet(global::System.Security.PermissionSet permissionSet)
		{
			if (permissionSet != null)
			{
				return new PermissionSet(permissionSet);
			}
			return null;
		}

		/// <summary>
		/// Returns the held instance itself, not a copy; changes made through the result are
		/// visible through this wrapper.
		/// </summary>
		public static implicit operator global::System.Security.PermissionSet(PermissionSet permissionSet)
		{
			if (permissionSet != null)
			{
				return permissionSet._PermissionSet;
			}
			return null;
		}

		/// <summary>
		/// Throws InvalidCastException if the unwrapped object is not a framework PermissionSet;
		/// only null is handled here.
		/// </summary>
		public static implicit operator PermissionSet(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new PermissionSet((System.Security.PermissionSet)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(PermissionSet permissionSet)
		{
			if (permissionSet != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(permissionSet._PermissionSet);
			}
			return null;
		}

		[DispId(0)]
		public object SyncRoot => _PermissionSet.SyncRoot;
		[DispId(1)]
		public VallaRel.ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_PermissionSet.SyncRoot);
		[DispId(2)]
		public bool IsSynchronized => _PermissionSet.IsSynchronized;

		[DispId(3)]
		public bool IsReadOnly => _PermissionSet.IsReadOnly;
		[DispId(4)]
		public int Count => _PermissionSet.Count;
		[DispId(5)]
		public void CopyTo(Array array, int index)
		{
			_PermissionSet.CopyTo((System.Array)array, index);
		}

		[DispId(6)]
		public bool IsEmpty()
		{
			var result = _PermissionSet.IsEmpty();
			return result;
		}

		[DispId(7)]
		public VallaRel.Security.IPermission GetPermission(VallaRel.Type permClass)
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.GetPermission(permClass));
			return result;
		}

		[DispId(8)]
		public VallaRel.Security.IPermission SetPermission(VallaRel.Security.IPermission perm)
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.SetPermission(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.IPermission>(perm)));
			return result;
		}

		[DispId(9)]
		public VallaRel.Security.IPermission AddPermission(VallaRel.Security.IPermission perm)
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.AddPermission(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.IPermission>(perm)));
			return result;
		}

		[DispId(10)]
		public VallaRel.Security.IPermission RemovePermission(VallaRel.Type permClass)
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.RemovePermission(permClass));
			return result;
		}

		[DispId(11)]
		public bool IsUnrestricted()
		{
			var result = _PermissionSet.IsUnrestricted();
			return result;
		}

		[DispId(12)]
		public bool IsSubsetOf(VallaRel.Security.PermissionSet target)
		{
			var result = _PermissionSet.IsSubsetOf(target);
			return result;
		}

		[DispId(13)]
		public VallaRel.Security.PermissionSet Intersect(VallaRel.Security.PermissionSet other)
		{
			var result = (VallaRel.Security.PermissionSet)_PermissionSet.Intersect(other);
			return result;
		}

		[DispId(14)]
		public VallaRel.Security.PermissionSet Union(VallaRel.Security.PermissionSet other)
		{
			var result = (VallaRel.Security.PermissionSet)_PermissionSet.Union(other);
			return result;
		}

		[DispId(15)]
		public override bool Equals(object obj)
		{
			var result = _PermissionSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			return result;
		}

		[DispId(16)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			var result = _PermissionSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			return result;
		}

		[DispId(17)]
		public override int GetHashCode()
		{
			var result = _PermissionSet.GetHashCode();
			return result;
		}

		[DispId(18)]
		public void Demand()
		{
			_PermissionSet.Demand();
		}

		[DispId(19)]
		public void Assert()
		{
			_PermissionSet.Assert();
		}

		[DispId(20)]
		public void PermitOnly()
		{
			_PermissionSet.PermitOnly();
		}

		[DispId(21)]
		public VallaRel.Security.PermissionSet Copy()
		{
			var result = (VallaRel.Security.PermissionSet)_PermissionSet.Copy();
			return result;
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_PermissionSet.GetEnumerator());
			return result;
		}

		[DispId(23)]
		public override string ToString()
		{
			var result = _PermissionSet.ToString();
			return result;
		}

		[DispId(24)]
		public void FromXml(VallaRel.Security.SecurityElement et)
		{
			_PermissionSet.FromXml(et);
		}

		[DispId(25)]
		public VallaRel.Security.SecurityElement ToXml()
		{
			var result = (VallaRel.Security.SecurityElement)_PermissionSet.ToXml();
			return result;
		}

		[DispId(26)]
		public bool ContainsNonCodeAccessPermissions()
		{
			var result = _PermissionSet.ContainsNonCodeAccessPermissions();
			return result;
		}

		[DispId(27)]
		public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_PermissionSet);
			return result;
		}

		[DispId(28)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PermissionSet);
			return result;
		}

		[DispId(29)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PermissionSet);
			return result;
		}

		[DispId(30)]
		public VallaRel.Security.IStackWalk AsIStackWalk()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_PermissionSet);
			return result;
		}

		[DispId(31)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			var result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_PermissionSet);
			return result;
		}

		[DispId(32)]
		public new VallaRel.Type GetType()
		{
			var result = (VallaRel.Type)_PermissionSet.GetType();
			return result;
		}
		[DispId(33)]
		public VallaRel.Type GetWrappedType()
		{
			var result = (VallaRel.Type)base.GetType();
			return result;
		}
		[DispId(34)]
		public object Unwrap()
		{
			var result = _PermissionSet;
			return result;
		}
		[DispId(35)]
		public IntPtr AsPointer()
		{
			var result = VallaRel.Common.ClrUtils.AsPointer(_PermissionSet);
			return result;
		}
		[DispId(36)]
		public VallaRel.ClrObject AsClrObject()
		{
			var result = VallaRel.Common.ClrUtils.AsClrObject(_PermissionSet);
			return result;
		}
	}
}
