/*
 * Wraps a System.Xaml.AttachableMemberIdentifier so it can pass between plain CLR callers and
 * ClrObject-based callers. Every member forwards to the single wrapped instance. The implicit
 * operators convert in both directions and map null to null instead of wrapping it. Members carry
 * fixed DispIds from 0 to 11, and callers that bind by dispatch ID depend on that numbering
 * staying as it is.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Xaml {
	public class AttachableMemberIdentifier : IClrObject {
		//fields
		private System.Xaml.AttachableMemberIdentifier _AttachableMemberIdentifier;
				
		//constructors
		#region AttachableMemberIdentifier
		public AttachableMemberIdentifier(System.Xaml.AttachableMemberIdentifier attachableMemberIdentifier) {
			// The given instance is stored as is; a null argument is accepted here and fails only
			// later, when a member dereferences the field.
			_AttachableMemberIdentifier = attachableMemberIdentifier;
		}
		
		public AttachableMemberIdentifier(Type declaringType, string memberName) {
			_AttachableMemberIdentifier = new System.Xaml.AttachableMemberIdentifier(declaringType, memberName);
		}
		#endregion
		
		//conversions
		#region System.Xaml.AttachableMemberIdentifier System.Xaml.AttachableMemberIdentifier
		public static implicit operator AttachableMemberIdentifier(System.Xaml.AttachableMemberIdentifier attachableMemberIdentifier) {
			return attachableMemberIdentifier != null ? new AttachableMemberIdentifier(attachableMemberIdentifier) : null;
		}
		
		public static implicit operator System.Xaml.AttachableMemberIdentifier(AttachableMemberIdentifier attachableMemberIdentifier) {
			return attachableMemberIdentifier != null ? attachableMemberIdentifier._AttachableMemberIdentifier : null;
		}
		#endregion
		
		#region ClrObject AttachableMemberIdentifier
		public static implicit operator AttachableMemberIdentifier(ClrObject rObject) {
			// The unwrapped value is cast to the System.Xaml type, so a ClrObject holding any
			// other type throws InvalidCastException instead of returning null.
			return rObject != null ? new AttachableMemberIdentifier((System.Xaml.AttachableMemberIdentifier)ClrUtils.UnwrapObject(rObject)) : null;
		}
		
		public static implicit operator ClrObject(AttachableMemberIdentifier attachableMemberIdentifier) {
			return attachableMemberIdentifier != null ? ClrUtils.AsClrObject(attachableMemberIdentifier._AttachableMemberIdentifier) : null;
		}
		#endregion
		
		//properties
		#region MemberName
		[DispId(0)]
		public string MemberName { get { return _AttachableMemberIdentifier.MemberName; } }
		#endregion
		
		#region DeclaringType
		[DispId(1)]
		public Type DeclaringType { get { return _AttachableMemberIdentifier.DeclaringType; } }
		#endregion
		
		//methods
		#region Equals
		[DispId(2)]
		public override bool Equals(object obj) { return _AttachableMemberIdentifier.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(3)]
		public bool Equals(ClrObject obj) { return _AttachableMemberIdentifier.Equals(ClrUtils.UnwrapObject(obj)); }
		#endregion

		#region Equals AttachableMemberIdentifier
		/// <summary>
		/// other reaches the wrapped Equals through the implicit operator above, which hands over
		/// its inner identifier, so two wrappers around equal identifiers compare equal.
		/// </summary>
		[DispId(4)]
		public bool Equals(AttachableMemberIdentifier other) { return _AttachableMemberIdentifier.Equals(other); }
		#endregion

		#region GetHashCode
		[DispId(5)]
		public override int GetHashCode() { return _AttachableMemberIdentifier.GetHashCode(); }
		#endregion
		
		#region ToString
		[DispId(6)]
		public override string ToString() { return _AttachableMemberIdentifier.ToString(); }
		#endregion
		
		#region GetType
		/// <summary>
		/// Hides object.GetType with new, so it reports the wrapped System.Xaml type, while
		/// GetWrappedType below returns this wrapper's own type through base.GetType().
		/// </summary>
		[DispId(7)]
		public new Type GetType() { return _AttachableMemberIdentifier.GetType(); }
		#endregion
		
		#region GetWrappedType
		[DispId(8)]
		public Type GetWrappedType() { return base.GetType(); }
		#endregion

		#region Unwrap
		/// <summary>
		/// Returns the stored instance itself, the same reference the implicit conversion to the
		/// System.Xaml type yields.
		/// </summary>
		[DispId(9)]
		public object Unwrap() { return _AttachableMemberIdentifier; }
		#endregion
		
		#region AsPointer
		[DispId(10)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_AttachableMemberIdentifier); }
		#endregion

		#region AsClrObject
		[DispId(11)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AttachableMemberIdentifier); }
		#endregion
	}
}
