using System;
using System.ComponentModel;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;


namespace VallaRel.ComponentModel
{
	/// <summary>Specifies whether a class should be visible at design time.</summary>
	public class DesignTimeVisibleAttribute : IClrObject
	{

		/// <summary>
		/// Every member delegates to this wrapped .NET attribute; only the constructors assign it.
		/// </summary>
		private System.ComponentModel.DesignTimeVisibleAttribute _DesignTimeVisibleAttribute;


		/// <summary>Gets a value indicating whether the class should be visible at design time.</summary>
		/// 
		/// <returns>true if the class should be visible at design time; false if it should be hidden at design time.</returns>
		[DispId(0)]
		public bool Visible { get { return _DesignTimeVisibleAttribute.Visible; } }

		/// <summary>When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.</summary>
		/// 
		/// <returns>An <see cref="T:System.Object" /> that is a unique identifier for the attribute.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(1)]
		public object TypeId { get { return _DesignTimeVisibleAttribute.TypeId; } }

		/// <summary>When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.</summary>
		/// 
		/// <returns>An <see cref="T:System.Object" /> that is a unique identifier for the attribute.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(2)]
		public ClrObject TypeId_ { get { return _DesignTimeVisibleAttribute.TypeId.AsClrObject(); } }

		/// <summary>
		/// Keeps the given instance with no copy; a null argument is accepted here and fails on
		/// first member use.
		/// </summary>
		public DesignTimeVisibleAttribute(System.ComponentModel.DesignTimeVisibleAttribute designTimeVisibleAttribute)
			: base()
		{
			_DesignTimeVisibleAttribute = designTimeVisibleAttribute;
		}

		public DesignTimeVisibleAttribute(bool visible)
			: base()
		{
			_DesignTimeVisibleAttribute = new System.ComponentModel.DesignTimeVisibleAttribute(visible);
		}

		/// <summary>
		/// Uses the .NET parameterless constructor, whose value is the default visibility.
		/// </summary>
		public DesignTimeVisibleAttribute()
			: base()
		{
			_DesignTimeVisibleAttribute = new System.ComponentModel.DesignTimeVisibleAttribute();
		}


		/// <summary>
		/// The wrapper argument must hold a DesignTimeVisibleAttribute, since it is unwrapped to
		/// that concrete type.
		/// </summary>
		public DesignTimeVisibleAttribute(Attribute attribute)
			: this(attribute.UnWrap<System.ComponentModel.DesignTimeVisibleAttribute>())
		{
		}

		/// <summary>
		/// Null maps to null so a missing attribute stays missing.
		/// </summary>
		public static implicit operator DesignTimeVisibleAttribute(System.ComponentModel.DesignTimeVisibleAttribute designTimeVisibleAttribute)
		{
			if (designTimeVisibleAttribute != null)
				return new DesignTimeVisibleAttribute(designTimeVisibleAttribute);

			return null;
		}

		public static implicit operator System.ComponentModel.DesignTimeVisibleAttribute(DesignTimeVisibleAttribute designTimeVisibleAttribute)
		{
			if (designTimeVisibleAttribute != null)
				return designTimeVisibleAttribute._DesignTimeVisibleAttribute;

			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds another type; only null
		/// yields null.
		/// </summary>
		public static implicit operator DesignTimeVisibleAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new DesignTimeVisibleAttribute((System.ComponentModel.DesignTimeVisibleAttribute)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(DesignTimeVisibleAttribute designTimeVisibleAttribute)
		{
			if (designTimeVisibleAttribute != null)
				return designTimeVisibleAttribute._DesignTimeVisibleAttribute.AsClrObject();
			return null;
		}

		/// <summary>Determines whether the value of this instance is the default value.</summary>
		/// 
		/// <returns>true if this instance is the default attribute for the class (visible at design time); otherwise, false.</returns>
		[DispId(6)]
		public bool IsDefaultAttribute()
		{
			return _DesignTimeVisibleAttribute.IsDefaultAttribute();
		}



		/// <summary>Determines whether this attribute instance is equal to the specified object.</summary>
		/// 
		/// <returns>true if the attribute instance and the specified object are equal; otherwise, false.</returns>
		/// <param name="obj">The object to compare to this attribute instance. </param><filterpriority>1</filterpriority>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets a wrapper equal the raw attribute it holds.
			return _DesignTimeVisibleAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>Determines whether this attribute instance is equal to the specified object.</summary>
		/// 
		/// <returns>true if the attribute instance and the specified object are equal; otherwise, false.</returns>
		/// <param name="obj">The object to compare to this attribute instance. </param><filterpriority>1</filterpriority>
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _DesignTimeVisibleAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>Returns the hash code for this instance.</summary>
		/// 
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(5)]
		public override int GetHashCode()
		{
			// Taken from the inner attribute so it agrees with Equals.
			return _DesignTimeVisibleAttribute.GetHashCode();
		}

		/// <summary>Determines if this attribute is equal to the specified object.</summary>
		/// 
		/// <returns>true if the value of the given object is equal to that of the current; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance or null. </param>
		[DispId(7)]
		public bool Match(object obj)
		{
			return _DesignTimeVisibleAttribute.Match(obj.UnwrapObject());
		}

		/// <summary>Determines if this attribute is equal to the specified object.</summary>
		/// 
		/// <returns>true if the value of the given object is equal to that of the current; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance or null. </param>
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _DesignTimeVisibleAttribute.Match(obj.UnwrapObject());
		}


		/// <summary>Returns a string that represents the current object.</summary>
		/// 
		/// <returns>A string that represents the current object.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(9)]
		public override string ToString()
		{
			return _DesignTimeVisibleAttribute.ToString();
		}

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return _DesignTimeVisibleAttribute.Wrap<Attribute>();
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _DesignTimeVisibleAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Hides object.GetType so COM callers see the wrapped .NET type; GetWrappedType gives the
		/// wrapper's own type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return (Type)_DesignTimeVisibleAttribute.GetType();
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
			return _DesignTimeVisibleAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _DesignTimeVisibleAttribute.AsPointer();
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _DesignTimeVisibleAttribute.AsClrObject();
		}
	}


	/// <summary>
	/// Exposes the static presets to COM clients, which cannot read static members.
	/// </summary>
	public class DesignTimeVisibleAttributeHelper
	{

		/// <summary>Specifies that a class is visible at design time.</summary>
		/// 
		/// <returns>A <see cref="T:System.ComponentModel.DesignTimeVisibleAttribute" /> that indicates that the class is visible at design time.</returns>
		[DispId(0)]
		public DesignTimeVisibleAttribute Yes
		{
			get
			{
				// Each read builds a fresh wrapper over the shared static instance, so results are
				// equal but not the same reference.
				return (DesignTimeVisibleAttribute)System.ComponentModel.DesignTimeVisibleAttribute.Yes;
			}
		}

		/// <summary>Specifies that a class is not visible at design time.</summary>
		/// 
		/// <returns>A <see cref="T:System.ComponentModel.DesignTimeVisibleAttribute" /> that indicates that the class is not visible at design time.</returns>
		[DispId(1)]
		public DesignTimeVisibleAttribute No
		{
			get
			{
				return (DesignTimeVisibleAttribute)System.ComponentModel.DesignTimeVisibleAttribute.No;
			}
		}

		/// <summary>Specifies that a class is visible at design time by default.</summary>
		/// 
		/// <returns>A <see cref="T:System.ComponentModel.DesignTimeVisibleAttribute" /> that indicates that the class is visible at design time.</returns>
		[DispId(2)]
		public DesignTimeVisibleAttribute Default_
		{
			get
			{
				return (DesignTimeVisibleAttribute)System.ComponentModel.DesignTimeVisibleAttribute.Default;
			}
		}
	}
}
