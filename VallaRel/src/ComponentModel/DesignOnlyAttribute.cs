using System;
using System.ComponentModel;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Specifies whether a property can only be set at design time.
	/// </summary>
	public class DesignOnlyAttribute : IClrObject
	{

		/// <summary>
		/// Every member delegates to this wrapped .NET attribute; only the constructors assign it.
		/// </summary>
		private System.ComponentModel.DesignOnlyAttribute _DesignOnlyAttribute;

		/// <summary>
		/// Gets an <see cref="T:System.Boolean" /> indicating whether the target of this attribute is design-only or runtime-available.
		/// </summary>
		/// 
		/// <returns>
		/// true if the target is design-only; false if the target is available at run time.
		/// </returns>
		[DispId(0)]
		public bool IsDesignOnly { get { return _DesignOnlyAttribute.IsDesignOnly; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
		/// </summary>
		/// 
		/// <returns>
		/// An <see cref="T:System.Object" /> that is a unique identifier for the attribute.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[DispId(1)]
		public object TypeId { get { return _DesignOnlyAttribute.TypeId; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
		/// </summary>
		/// 
		/// <returns>
		/// An <see cref="T:System.Object" /> that is a unique identifier for the attribute.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[DispId(2)]
		public ClrObject TypeId_ { get { return _DesignOnlyAttribute.TypeId.AsClrObject(); } }

		/// <summary>
		/// Keeps the given instance with no copy; a null argument is accepted here and fails on
		/// first member use.
		/// </summary>
		public DesignOnlyAttribute(System.ComponentModel.DesignOnlyAttribute designOnlyAttribute)
			: base()
		{
			_DesignOnlyAttribute = designOnlyAttribute;
		}

		public DesignOnlyAttribute(bool isDesignOnly)
			: base()
		{
			_DesignOnlyAttribute = new System.ComponentModel.DesignOnlyAttribute(isDesignOnly);
		}

		/// <summary>
		/// The wrapper argument must hold a DesignOnlyAttribute, since it is unwrapped to that
		/// concrete type.
		/// </summary>
		public DesignOnlyAttribute(Attribute attribute)
			: this(attribute.UnWrap<System.ComponentModel.DesignOnlyAttribute>())
		{
		}


		/// <summary>
		/// Null maps to null so a missing attribute is not turned into a wrapper around nothing.
		/// </summary>
		public static implicit operator DesignOnlyAttribute(System.ComponentModel.DesignOnlyAttribute designOnlyAttribute)
		{
			if (designOnlyAttribute != null)
				return new DesignOnlyAttribute(designOnlyAttribute);

			return null;
		}

		public static implicit operator System.ComponentModel.DesignOnlyAttribute(DesignOnlyAttribute designOnlyAttribute)
		{
			if (designOnlyAttribute != null)
				return designOnlyAttribute._DesignOnlyAttribute;

			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds another type; only null
		/// yields null.
		/// </summary>
		public static implicit operator DesignOnlyAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new DesignOnlyAttribute((System.ComponentModel.DesignOnlyAttribute)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(DesignOnlyAttribute designOnlyAttribute)
		{
			if (designOnlyAttribute != null)
				return designOnlyAttribute._DesignOnlyAttribute.AsClrObject();
			return null;
		}

		/// <summary>
		/// Determines whether the value of this instance is the default value for this attribute class.
		/// </summary>
		/// 
		/// <returns>
		/// true if this instance is the default attribute for the class; otherwise, false.
		/// </returns>
		/// <filterpriority>1</filterpriority>
		[DispId(3)]
		public bool IsDefaultAttribute()
		{
			return _DesignOnlyAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Determines whether this attribute instance is equal to the specified object.
		/// </summary>
		/// 
		/// <returns>
		/// true if the attribute instance and the specified object are equal; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare to this attribute instance. </param><filterpriority>1</filterpriority>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets a wrapper equal the raw attribute it holds, not just
			// other wrappers.
			return _DesignOnlyAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Determines whether this attribute instance is equal to the specified object.
		/// </summary>
		/// 
		/// <returns>
		/// true if the attribute instance and the specified object are equal; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare to this attribute instance. </param><filterpriority>1</filterpriority>
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _DesignOnlyAttribute.Equals(obj.UnwrapObject());
		}


		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// 
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[DispId(6)]
		public override int GetHashCode()
		{
			// Taken from the inner attribute so it agrees with Equals for wrapper and raw forms
			// alike.
			return _DesignOnlyAttribute.GetHashCode();
		}


		/// <summary>
		/// Determines if this attribute is equal to the specified object.
		/// </summary>
		/// 
		/// <returns>
		/// true if the value of the given object is equal to that of the current; otherwise, false.
		/// </returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance or null. </param>
		[DispId(7)]
		public bool Match(object obj)
		{
			return _DesignOnlyAttribute.Match(obj.UnwrapObject());
		}


		/// <summary>
		/// Determines if this attribute is equal to the specified object.
		/// </summary>
		/// 
		/// <returns>
		/// true if the value of the given object is equal to that of the current; otherwise, false.
		/// </returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance or null. </param>
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _DesignOnlyAttribute.Match(obj.UnwrapObject());
		}


		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// 
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[DispId(9)]
		public override string ToString()
		{
			return _DesignOnlyAttribute.ToString();
		}

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return _DesignOnlyAttribute.Wrap<Attribute>();
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _DesignOnlyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Hides object.GetType so COM callers see the wrapped .NET type; the wrapper's own type is
		/// GetWrappedType.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return (Type)_DesignOnlyAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			// Returns the inner instance itself, shared with this wrapper.
			return _DesignOnlyAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _DesignOnlyAttribute.AsPointer();
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _DesignOnlyAttribute.AsClrObject();
		}
	}


	/// <summary>
	/// Exposes the static presets to COM clients, which cannot read static members.
	/// </summary>
	public class DesignOnlyAttributeHelper
	{

		/// <summary>Specifies that a property can be set only at design time.</summary>
		/// 
		/// <returns>An <see cref="T:System.ComponentModel.DesignOnlyAttribute" /> that indicates that the property can be set only at design time. </returns>
		[DispId(0)]
		public DesignOnlyAttribute Yes
		{
			get
			{
				// Each read builds a fresh wrapper over the shared static instance, so results are
				// equal but not the same reference.
				return (DesignOnlyAttribute)System.ComponentModel.DesignOnlyAttribute.Yes;
			}
		}

		/// <summary>Specifies that a property can be set at design time or at run time.</summary>
		/// 
		/// <returns>An <see cref="T:System.ComponentModel.DesignOnlyAttribute" /> that indicates that the property can be set at design time or at run time.</returns>
		[DispId(1)]
		public DesignOnlyAttribute No
		{
			get
			{
				return (DesignOnlyAttribute)System.ComponentModel.DesignOnlyAttribute.No;
			}
		}

		/// <summary>Specifies the default value, which is <see cref="P:System.ComponentModel.DesignOnlyAttribute.No" />.</summary>
		/// 
		/// <returns>An <see cref="T:System.ComponentModel.DesignOnlyAttribute" /> that indicates that a property can be set at design time or at run time.</returns>
		[DispId(2)]
		public DesignOnlyAttribute Default_
		{
			get
			{
				return (DesignOnlyAttribute)System.ComponentModel.DesignOnlyAttribute.Default;
			}
		}
	}
}
