/*
 * Wraps one System.ComponentModel.DataAnnotations.EditableAttribute so the VallaRel ClrObject
 * layer can reach it. Every member forwards to the single wrapped instance. Object arguments first
 * pass through ClrUtils.UnwrapObject, so wrapped and plain values reach the same call. Implicit
 * conversions move between the wrapper, the raw attribute and ClrObject, and each one maps null to
 * null. The DispId numbers give each member a fixed dispatch id for late-bound callers, so
 * reordering or renumbering them changes what those callers invoke.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.UI;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations
{
	public class EditableAttribute : IClrObject
	{
		/// <summary>
		/// This field holds the only state and is a shared reference, so a change made through
		/// AllowInitialValue is seen by every other holder of the same attribute instance.
		/// </summary>
		private System.ComponentModel.DataAnnotations.EditableAttribute _EditableAttribute;

		public EditableAttribute(System.ComponentModel.DataAnnotations.EditableAttribute editableAttribute)
		{
			// The reference is stored as given with no null check, and every member dereferences
			// it directly.
			_EditableAttribute = editableAttribute;
		}

		public EditableAttribute(bool allowEdit)
		{
			// AllowEdit has no setter here, so the value chosen now stays fixed for the wrapper's
			// life; the framework constructor also sets AllowInitialValue to the same value.
			_EditableAttribute = new System.ComponentModel.DataAnnotations.EditableAttribute(allowEdit);
		}

		public EditableAttribute(Attribute attribute)
			: this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.EditableAttribute>(attribute))
		{
		}

		public static implicit operator EditableAttribute(System.ComponentModel.DataAnnotations.EditableAttribute editableAttribute)
		{
			return editableAttribute != null ? new EditableAttribute(editableAttribute) : null;
		}

		public static implicit operator System.ComponentModel.DataAnnotations.EditableAttribute(EditableAttribute editableAttribute)
		{
			return editableAttribute != null ? editableAttribute._EditableAttribute : null;
		}

		public static implicit operator EditableAttribute(ClrObject rObject)
		{
			// If the unwrapped object is non-null but of another attribute type, the explicit cast
			// throws InvalidCastException.
			return rObject != null ? new EditableAttribute((System.ComponentModel.DataAnnotations.EditableAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(EditableAttribute editableAttribute)
		{
			return editableAttribute != null ? ClrUtils.AsClrObject(editableAttribute._EditableAttribute) : null;
		}

		[DispId(0)]
		public bool AllowEdit { get { return _EditableAttribute.AllowEdit; } }

		[DispId(1)]
		public bool AllowInitialValue { get { return _EditableAttribute.AllowInitialValue; } set { _EditableAttribute.AllowInitialValue = value; } }

		[DispId(2)]
		public object TypeId { get { return _EditableAttribute.TypeId; } }

		[DispId(3)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_EditableAttribute.TypeId); } }

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Equality and the hash code both come from the wrapped attribute, which keeps them
			// consistent when wrappers are used as dictionary keys.
			return _EditableAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _EditableAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _EditableAttribute.GetHashCode();
		}

		[DispId(7)]
		public bool Match(object obj)
		{
			return _EditableAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _EditableAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool IsDefaultAttribute()
		{
			return _EditableAttribute.IsDefaultAttribute();
		}

		[DispId(10)]
		public override string ToString()
		{
			return _EditableAttribute.ToString();
		}

		[DispId(11)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_EditableAttribute);
		}

		[DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EditableAttribute);
		}

		[DispId(13)]
		public new Type GetType()
		{
			// This hides object.GetType, so callers see the wrapped attribute's type;
			// GetWrappedType below returns the wrapper's own type instead.
			return _EditableAttribute.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return _EditableAttribute;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EditableAttribute);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EditableAttribute);
		}
	}
}
