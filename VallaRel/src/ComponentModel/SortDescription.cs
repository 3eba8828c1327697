/*
 * Wraps the framework SortDescription struct, a property name plus a sort direction, for callers
 * that use the library's wrapper types. Because the wrapped type is a value type, the private
 * field holds its own copy. Setters change only that copy. Every conversion out, whether through
 * the implicit operators, Unwrap or AsClrObject, hands over a further copy.
 */
using System;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel
{
	// CLASS
	public class SortDescription : IClrObject
	{
        #region Constructors
        private System.ComponentModel.SortDescription _SortDescription;


		/// <summary>
		/// Copies the given value, so later changes to the caller's variable and to this wrapper do
		/// not affect each other.
		/// </summary>
		public SortDescription(System.ComponentModel.SortDescription sortDescription)
		{
			_SortDescription = sortDescription;
		}

		/// <summary>
		/// The framework constructor checks the direction, so a value outside the enum is rejected
		/// there.
		/// </summary>
		public SortDescription(System.String propertyName, System.ComponentModel.ListSortDirection direction)
		{
			_SortDescription = new System.ComponentModel.SortDescription(propertyName, direction);
		}

		#endregion

		#region Casting
		public static implicit operator SortDescription(System.ComponentModel.SortDescription sortDescription)
		{
			// No null check here, since a struct argument cannot be null, so this always yields a
			// wrapper.
			return new SortDescription(sortDescription);
		}

		public static implicit operator  System.ComponentModel.SortDescription(SortDescription sortDescription)
		{
			// A null wrapper maps to the default struct, whose PropertyName is null and whose
			// Direction is Ascending, enum value 0.
			if ((Object)(sortDescription) != null)
				return sortDescription._SortDescription;
			else
				return default(System.ComponentModel.SortDescription);
		}

		public static implicit operator SortDescription(VallaRel.ClrObject rObject)
		{
			// The cast unboxes the unwrapped object: it throws InvalidCastException if that object
			// is not a boxed SortDescription, and NullReferenceException if it is null.
			if (!(rObject == (VallaRel.ClrObject)null))
				return new SortDescription((System.ComponentModel.SortDescription)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator VallaRel.ClrObject(SortDescription sortDescription)
		{
			// Boxing copies the struct, so later setter calls on this wrapper do not show in the
			// returned ClrObject.
			if ((Object)(sortDescription) != null)
				return VallaRel.Common.ClrUtils.AsClrObject(sortDescription._SortDescription);
			else
				return null;
		}
		#endregion

		#region Properties
        [System.Runtime.InteropServices.DispId(0)]		public System.String PropertyName
        {
			get{ return _SortDescription.PropertyName;}
			// The framework rejects this assignment with InvalidOperationException once the value
			// is sealed; see IsSealed. The Direction setter follows the same rule.
			set{_SortDescription.PropertyName = value;}
        }

        [System.Runtime.InteropServices.DispId(1)]		public System.ComponentModel.ListSortDirection Direction
        {
			get{ return _SortDescription.Direction;}
			set{_SortDescription.Direction = value;}
        }

        [System.Runtime.InteropServices.DispId(2)]		public System.Boolean IsSealed
        {
			get{ return _SortDescription.IsSealed;}
        }

		#endregion

		#region Methods
        [System.Runtime.InteropServices.DispId(3)]		public override System.Boolean Equals(System.Object obj)
        { return _SortDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(4)]		public System.Boolean Equals(VallaRel.ClrObject obj)
        { return _SortDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]		public override System.Int32 GetHashCode()
        { return _SortDescription.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(6)]		public override System.String ToString()
        { return _SortDescription.ToString(); }

        [System.Runtime.InteropServices.DispId(7)]		public System.ValueType AsValueType()
        { return VallaRel.Common.ClrUtils.Wrap<System.ValueType>(_SortDescription); }

        [System.Runtime.InteropServices.DispId(8)]		public VallaRel.Type GetType()
        { return (System.Type)_SortDescription.GetType(); }

        /// <summary>
        /// Reports this wrapper's runtime type, while GetType above reports SortDescription.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]		public System.Type GetWrappedType()
        { return (Type)base.GetType(); }

        /// <summary>
        /// Returns a boxed copy, so changing the returned object leaves this wrapper unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]		public System.Object Unwrap()
        { return _SortDescription; }

        [System.Runtime.InteropServices.DispId(11)]		public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_SortDescription); }

        [System.Runtime.InteropServices.DispId(12)]		public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_SortDescription); }

		#endregion

		#region Events

		#endregion

		#region Overrides

		#endregion

	}
	// ENDCLASS
}
