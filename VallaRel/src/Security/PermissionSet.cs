/*
 * Wraps one framework permission set per instance and exposes it to late-bound callers through
 * numbered dispatch members. A wrapper either adopts an existing framework set, builds one from a
 * PermissionState, or copies another wrapper's set. Most members read or change that single held
 * set. Wrapper arguments enter framework calls through the operator that hands back the held
 * instance, and framework results return through the operator that builds a new wrapper. So
 * several wrappers can share one framework set, and a change made through one shows through the
 * others.
 */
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
		/// <summary>
		/// Nearly every member dereferences this field, so it must not be null; the adopting
		/// constructor stores whatever it is given, while the implicit conversion from a framework
		/// set checks for null first.
		/// </summary>
		private System.Security.PermissionSet _PermissionSet;
		public PermissionSet(global::System.Security.PermissionSet permissionSet)
		{
			// Adopts the argument without copying, so this wrapper and the caller share one
			// mutable set.
			_PermissionSet = permissionSet;
		}

		public PermissionSet(global::System.Security.Permissions.PermissionState state)
		{
			// PermissionState.Unrestricted yields a set whose IsUnrestricted is true, while None
			// yields an empty set.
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

		/// <summary>
		/// Each member carries a distinct dispatch id from 0 to 36, and late-bound clients reach
		/// members by these numbers, so renumbering one changes what existing callers invoke.
		/// </summary>
		[DispId(0)]
		public object SyncRoot => _PermissionSet.SyncRoot;
		/// <summary>
		/// Same object as SyncRoot, wrapped as a ClrObject for callers that cannot take a raw
		/// object.
		/// </summary>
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
			// Count gives how many slots the array needs after index.
			_PermissionSet.CopyTo((System.Array)array, index);
		}

		[DispId(6)]
		public bool IsEmpty()
		{
			return _PermissionSet.IsEmpty();
		}

		[DispId(7)]
		public VallaRel.Security.IPermission GetPermission(VallaRel.Type permClass)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.GetPermission(permClass));
		}

		[DispId(8)]
		public VallaRel.Security.IPermission SetPermission(VallaRel.Security.IPermission perm)
		{
			// The framework replaces any permission of the same type rather than merging, unlike
			// AddPermission, which unions with an existing one.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.SetPermission(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.IPermission>(perm)));
		}

		[DispId(9)]
		public VallaRel.Security.IPermission AddPermission(VallaRel.Security.IPermission perm)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.AddPermission(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.IPermission>(perm)));
		}

		[DispId(10)]
		public VallaRel.Security.IPermission RemovePermission(VallaRel.Type permClass)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_PermissionSet.RemovePermission(permClass));
		}

		[DispId(11)]
		public bool IsUnrestricted()
		{
			return _PermissionSet.IsUnrestricted();
		}

		[DispId(12)]
		public bool IsSubsetOf(VallaRel.Security.PermissionSet target)
		{
			// The target converts to its held framework set, so a null target reaches the
			// framework as null.
			return _PermissionSet.IsSubsetOf(target);
		}

		[DispId(13)]
		public VallaRel.Security.PermissionSet Intersect(VallaRel.Security.PermissionSet other)
		{
			// The other set passes in unwrapped, and a null framework result comes back as a null
			// wrapper through the conversion operator.
			return (VallaRel.Security.PermissionSet)_PermissionSet.Intersect(other);
		}

		[DispId(14)]
		public VallaRel.Security.PermissionSet Union(VallaRel.Security.PermissionSet other)
		{
			return (VallaRel.Security.PermissionSet)_PermissionSet.Union(other);
		}

		[DispId(15)]
		public override bool Equals(object obj)
		{
			// Equals and GetHashCode both defer to the held set, which keeps them consistent with
			// each other.
			return _PermissionSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _PermissionSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(17)]
		public override int GetHashCode()
		{
			return _PermissionSet.GetHashCode();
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
			// Unlike Unwrap or the conversion to a framework set, this returns a wrapper around a
			// separate framework copy, so later changes do not flow between them.
			return (VallaRel.Security.PermissionSet)_PermissionSet.Copy();
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_PermissionSet.GetEnumerator());
		}

		[DispId(23)]
		public override string ToString()
		{
			return _PermissionSet.ToString();
		}

		[DispId(24)]
		public void FromXml(VallaRel.Security.SecurityElement et)
		{
			// Rebuilds the held set in place, so anyone sharing the same framework instance sees
			// the new contents.
			_PermissionSet.FromXml(et);
		}

		[DispId(25)]
		public VallaRel.Security.SecurityElement ToXml()
		{
			return (VallaRel.Security.SecurityElement)_PermissionSet.ToXml();
		}

		[DispId(26)]
		public bool ContainsNonCodeAccessPermissions()
		{
			return _PermissionSet.ContainsNonCodeAccessPermissions();
		}

		[DispId(27)]
		public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
		{
			// The As methods wrap the same held instance under a different interface view; none of
			// them copies the set.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_PermissionSet);
		}

		[DispId(28)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PermissionSet);
		}

		[DispId(29)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PermissionSet);
		}

		[DispId(30)]
		public VallaRel.Security.IStackWalk AsIStackWalk()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_PermissionSet);
		}

		[DispId(31)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_PermissionSet);
		}

		[DispId(32)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType and reports the held framework set's type, not this wrapper's.
			return (VallaRel.Type)_PermissionSet.GetType();
		}
		[DispId(33)]
		public VallaRel.Type GetWrappedType()
		{
			// Reports the wrapper's own runtime type, the reverse of GetType above.
			return (VallaRel.Type)base.GetType();
		}
		[DispId(34)]
		public object Unwrap()
		{
			// Returns the shared instance itself, with the same aliasing as the implicit
			// conversion to a framework set.
			return _PermissionSet;
		}
		[DispId(35)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_PermissionSet);
		}
		[DispId(36)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_PermissionSet);
		}
	}
}
