using System;
using System.ComponentModel;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	/// <summary>Specifies the display name for a property, event, or public void method which takes no arguments.</summary>
	public class DisplayNameAttribute : IClrObject
	{

		/// <summary>
		/// Every member delegates to this wrapped .NET attribute; only the constructors assign it.
		/// </summary>
		private System.ComponentModel.DisplayNameAttribute _DisplayNameAttribute;


		/// <summary>Gets the display name for a property, event, or method.</summary>
		/// 
		/// <returns>The display name. If there is no display name, the property, event, or public void method which takes no arguments; it returns the method name.</returns>
		[DispId(0)]
		public string DisplayName { get { return _DisplayNameAttribute.DisplayName; } }

		/// <summary>When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.</summary>
		/// 
		/// <returns>An <see cref="T:System.Object" /> that is a unique identifier for the attribute.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(1)]
		public object TypeId { get { return _DisplayNameAttribute.TypeId; } }

		/// <summary>When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.</summary>
		/// 
		/// <returns>An <see cref="T:System.Object" /> that is a unique identifier for the attribute.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(2)]
		public ClrObject TypeId_ { get { return _DisplayNameAttribute.TypeId.AsClrObject(); } }

		/// <summary>
		/// Keeps the given instance with no copy; a null argument is accepted here and fails on
		/// first member use.
		/// </summary>
		public DisplayNameAttribute(System.ComponentModel.DisplayNameAttribute displayNameAttribute)
			: base()
		{
			_DisplayNameAttribute = displayNameAttribute;
		}

		/// <summary>
		/// Uses the .NET parameterless constructor, which gives the default display name.
		/// </summary>
		public DisplayNameAttribute()
			: base()
		{
			_DisplayNameAttribute = new System.ComponentModel.DisplayNameAttribute();
		}

		public DisplayNameAttribute(string displayName)
			: base()
		{
			_DisplayNameAttribute = new System.ComponentModel.DisplayNameAttribute(displayName);
		}


		/// <summary>
		/// The wrapper argument must hold a DisplayNameAttribute, since it is unwrapped to that
		/// concrete type.
		/// </summary>
		public DisplayNameAttribute(Attribute attribute)
			: this(attribute.UnWrap<System.ComponentModel.DisplayNameAttribute>())
		{
		}

		/// <summary>
		/// Null maps to null so a missing attribute stays missing.
		/// </summary>
		public static implicit operator DisplayNameAttribute(System.ComponentModel.DisplayNameAttribute displayNameAttribute)
		{
			if (displayNameAttribute != null)
				return new DisplayNameAttribute(displayNameAttribute);

			return null;
		}

		public static implicit operator System.ComponentModel.DisplayNameAttribute(DisplayNameAttribute displayNameAttribute)
		{
			if (displayNameAttribute != null)
				return displayNameAttribute._DisplayNameAttribute;

			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds another type; only null
		/// yields null.
		/// </summary>
		public static implicit operator DisplayNameAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new DisplayNameAttribute((System.ComponentModel.DisplayNameAttribute)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(DisplayNameAttribute displayNameAttribute)
		{
			if (displayNameAttribute != null)
				return displayNameAttribute._DisplayNameAttribute.AsClrObject();
			return null;
		}


		/// <summary>Determines whether the value of this instance is the default value.</summary>
		/// 
		/// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
		[DispId(6)]
		public bool IsDefaultAttribute()
		{
			return _DisplayNameAttribute.IsDefaultAttribute();
		}



		/// <summary>Determines whether this attribute instance is equal to the specified object.</summary>
		/// 
		/// <returns>true if the attribute instance and the specified object are equal; otherwise, false.</returns>
		/// <param name="obj">The object to compare to this attribute instance. </param><filterpriority>1</filterpriority>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets a wrapper equal the raw attribute it holds, comparing
			// by display name.
			return _DisplayNameAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>Determines whether this attribute instance is equal to the specified object.</summary>
		/// 
		/// <returns>true if the attribute instance and the specified object are equal; otherwise, false.</returns>
		/// <param name="obj">The object to compare to this attribute instance. </param><filterpriority>1</filterpriority>
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _DisplayNameAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>Returns the hash code for this instance.</summary>
		/// 
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(5)]
		public override int GetHashCode()
		{
			// Taken from the inner attribute so it agrees with Equals.
			return _DisplayNameAttribute.GetHashCode();
		}

		/// <summary>Determines if this attribute is equal to the specified object.</summary>
		/// 
		/// <returns>true if the value of the given object is equal to that of the current; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance or null. </param>
		[DispId(7)]
		public bool Match(object obj)
		{
			return _DisplayNameAttribute.Match(obj.UnwrapObject());
		}

		/// <summary>Determines if this attribute is equal to the specified object.</summary>
		/// 
		/// <returns>true if the value of the given object is equal to that of the current; otherwise, false.</returns>
		/// <param name="obj">An <see cref="T:System.Object" /> to compare with this instance or null. </param>
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _DisplayNameAttribute.Match(obj.UnwrapObject());
		}


		/// <summary>Returns a string that represents the current object.</summary>
		/// 
		/// <returns>A string that represents the current object.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(9)]
		public override string ToString()
		{
			return _DisplayNameAttribute.ToString();
		}

		[DispId(10)]
		public Attribute AsAttribute()
		{
			return _DisplayNameAttribute.Wrap<Attribute>();
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _DisplayNameAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Hides object.GetType so COM callers see the wrapped .NET type; GetWrappedType gives the
		/// wrapper's own type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return (Type)_DisplayNameAttribute.GetType();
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
			return _DisplayNameAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _DisplayNameAttribute.AsPointer();
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _DisplayNameAttribute.AsClrObject();
		}
	}


	/// <summary>
	/// Exposes the static default to COM clients, which cannot read static members.
	/// </summary>
	public class DisplayNameAttributeHelper
	{

		/// <summary>Gets the default display name of a property, event, or public void method which takes no arguments.</summary>
		/// 
		/// <returns>The default display name of a property, event, or method.</returns>
		[DispId(0)]
		public DisplayNameAttribute Default_
		{
			get
			{
				// Each read builds a fresh wrapper over the shared static instance; the trailing
				// underscore avoids the reserved word Default.
				return (DisplayNameAttribute)System.ComponentModel.DisplayNameAttribute.Default;
			}
		}
	}
}
