/*
 * Wraps a concrete System.Runtime.CompilerServices.HasCopySemanticsAttribute in a typed field, not
 * a ClrObject, so most members call the attribute directly. It can be built from an existing
 * attribute, from a plain Attribute through ClrUtils.UnWrap, or as a new attribute instance.
 * Implicit conversions run both ways between the wrapper, the CLR attribute and ClrObject, and
 * each maps null to null. Object arguments to Equals and Match are passed through UnwrapObject
 * before they reach the attribute, so comparisons see underlying objects rather than library
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
	{
	public class HasCopySemanticsAttribute : IClrObject
		{
		/// <summary>
		/// The wrapped attribute. Nothing after construction reassigns it, and each member reads it
		/// directly.
		/// </summary>
		private System.Runtime.CompilerServices.HasCopySemanticsAttribute _HasCopySemanticsAttribute;
		public HasCopySemanticsAttribute(System.Runtime.CompilerServices.HasCopySemanticsAttribute hasCopySemanticsAttribute)
			{
			this._HasCopySemanticsAttribute = hasCopySemanticsAttribute;
			}

		public HasCopySemanticsAttribute()
		{
			this._HasCopySemanticsAttribute = new System.Runtime.CompilerServices.HasCopySemanticsAttribute();
		}

		/// <summary>
		/// Converts a general Attribute argument with ClrUtils.UnWrap before storing it through the
		/// typed constructor.
		/// </summary>
		public HasCopySemanticsAttribute(Attribute attribute)
		: this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.HasCopySemanticsAttribute>(attribute))
		{
		}

		public static implicit operator HasCopySemanticsAttribute(System.Runtime.CompilerServices.HasCopySemanticsAttribute hasCopySemanticsAttribute)
		  {
			if (hasCopySemanticsAttribute != null)
				 return new HasCopySemanticsAttribute(hasCopySemanticsAttribute);
			return null;
		  }
		
		public static implicit operator System.Runtime.CompilerServices.HasCopySemanticsAttribute(HasCopySemanticsAttribute hasCopySemanticsAttribute)
		  {
			if (hasCopySemanticsAttribute != null)
				 return hasCopySemanticsAttribute._HasCopySemanticsAttribute;
			return null;
		  }

		public static implicit operator HasCopySemanticsAttribute(ClrObject rObject)
		  {
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// HasCopySemanticsAttribute.
			if (rObject != null)
				 return new HasCopySemanticsAttribute((System.Runtime.CompilerServices.HasCopySemanticsAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		  }
		
		public static implicit operator ClrObject(HasCopySemanticsAttribute hasCopySemanticsAttribute)
		  {
			// Builds a new ClrObject from the attribute on each conversion, unlike the generic
			// wrappers, which return their stored ClrObject.
			if (hasCopySemanticsAttribute != null)
				 return VallaRel.Common.ClrUtils.AsClrObject(hasCopySemanticsAttribute._HasCopySemanticsAttribute);
			return null;
		  }

		[DispId(0)]
		public object TypeId
			{
			get
				{
				return this._HasCopySemanticsAttribute.TypeId;
				}
			}

		[DispId(1)]
		public ClrObject TypeId_
			{
			get
				{
				// The same TypeId as the property above, passed through ClrUtils.AsClrObject.
				return VallaRel.Common.ClrUtils.AsClrObject(this._HasCopySemanticsAttribute.TypeId);
				}
			}

		[DispId(2)]
		public override bool Equals(object obj)
			{
			// The argument is unwrapped first, so a wrapper compared with this one is compared by
			// the attribute it holds.
			return this._HasCopySemanticsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}

		[DispId(3)]
		public bool Equals(ClrObject obj)
			{
			return this._HasCopySemanticsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}

		[DispId(4)]
		public override int GetHashCode()
			{
			return this._HasCopySemanticsAttribute.GetHashCode();
			}

		[DispId(5)]
		public bool Match(object obj)
			{
			// Match delegates to the attribute's own Match after unwrapping the candidate.
			return this._HasCopySemanticsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}

		[DispId(6)]
		public bool Match(ClrObject obj)
			{
			return this._HasCopySemanticsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}

		[DispId(7)]
		public bool IsDefaultAttribute()
			{
			return this._HasCopySemanticsAttribute.IsDefaultAttribute();
			}

		[DispId(8)]
		public override string ToString()
			{
			return this._HasCopySemanticsAttribute.ToString();
			}

		[DispId(9)]
		public Attribute AsAttribute()
			{
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(this._HasCopySemanticsAttribute);
			}

		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
			{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._HasCopySemanticsAttribute);
			}

		[DispId(11)]
		public new Type GetType()
			{
			// Hides object.GetType and returns the wrapped attribute's type; GetWrappedType gives
			// the wrapper's own type.
			return ((Type)(this._HasCopySemanticsAttribute.GetType()));
			}

		[DispId(12)]
		public Type GetWrappedType()
			{
			return ((Type)(base.GetType()));
			}

		[DispId(13)]
		public object Unwrap()
			{
			// Returns the stored attribute reference itself, the same object held in the field.
			return this._HasCopySemanticsAttribute;
			}

		[DispId(14)]
		public IntPtr AsPointer()
			{
			return VallaRel.Common.ClrUtils.AsPointer(this._HasCopySemanticsAttribute);
			}

		[DispId(15)]
		public ClrObject AsClrObject()
			{
			return VallaRel.Common.ClrUtils.AsClrObject(this._HasCopySemanticsAttribute);
			}
		}
	}
