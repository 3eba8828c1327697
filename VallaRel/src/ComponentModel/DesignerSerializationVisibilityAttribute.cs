using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Specifies the type of persistence to use when serializing a property on a component at design time.
	/// </summary>
	public class DesignerSerializationVisibilityAttribute : IClrObject
	{

		/// <summary>
		/// Every member delegates to this wrapped .NET attribute, so it must be set before any
		/// member is used; only the constructors assign it.
		/// </summary>
		private System.ComponentModel.DesignerSerializationVisibilityAttribute _DesignerSerializationVisibilityAttribute;

		[DispId(0)]
		public System.ComponentModel.DesignerSerializationVisibility Visibility { get { return _DesignerSerializationVisibilityAttribute.Visibility; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
		/// </summary>
		/// 
		/// <returns>
		/// An <see cref="T:System.Object" /> that is a unique identifier for the attribute.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[DispId(1)]
		public object TypeId { get { return _DesignerSerializationVisibilityAttribute.TypeId; } }

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute" />.
		/// </summary>
		/// 
		/// <returns>
		/// An <see cref="T:System.Object" /> that is a unique identifier for the attribute.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[DispId(2)]
		public ClrObject TypeId_ { get { return _DesignerSerializationVisibilityAttribute.TypeId.AsClrObject(); } }

		/// <summary>
		/// Stores the given attribute as is, with no copy; a null argument is accepted here and
		/// fails later on first member access.
		/// </summary>
		public DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibilityAttribute designerSerializationVisibilityAttribute)
			: base()
		{
			_DesignerSerializationVisibilityAttribute = designerSerializationVisibilityAttribute;
		}

		public DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility visibility)
			: base()
		{
			_DesignerSerializationVisibilityAttribute = new System.ComponentModel.DesignerSerializationVisibilityAttribute(visibility);
		}

		/// <summary>
		/// The wrapper argument is unwrapped to the concrete .NET type, so it must wrap a
		/// DesignerSerializationVisibilityAttribute.
		/// </summary>
		public DesignerSerializationVisibilityAttribute(Attribute attribute)
			: this(attribute.UnWrap<System.ComponentModel.DesignerSerializationVisibilityAttribute>())
		{
		}

		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so an absent attribute stays
		/// absent on the COM side.
		/// </summary>
		public static implicit operator DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibilityAttribute designerSerializationVisibilityAttribute)
		{
			if (designerSerializationVisibilityAttribute != null)
				return new DesignerSerializationVisibilityAttribute(designerSerializationVisibilityAttribute);

			return null;
		}

		/// <summary>
		/// Unwrapping hands back the same inner instance, not a copy; null passes through as null.
		/// </summary>
		public static implicit operator System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibilityAttribute designerSerializationVisibilityAttribute)
		{
			if (designerSerializationVisibilityAttribute != null)
				return designerSerializationVisibilityAttribute._DesignerSerializationVisibilityAttribute;

			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the ClrObject wraps any other type; only a null
		/// ClrObject yields null.
		/// </summary>
		public static implicit operator DesignerSerializationVisibilityAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new DesignerSerializationVisibilityAttribute((System.ComponentModel.DesignerSerializationVisibilityAttribute)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(DesignerSerializationVisibilityAttribute designerSerializationVisibilityAttribute)
		{
			if (designerSerializationVisibilityAttribute != null)
				return designerSerializationVisibilityAttribute._DesignerSerializationVisibilityAttribute.AsClrObject();
			return null;
		}

		/// <summary>
		/// Determines whether the value of this instance is the default value.
		/// </summary>
		/// 
		/// <returns>
		/// true if this instance is the default attribute for the class; otherwise, false.
		/// </returns>
		[DispId(6)]
		public bool IsDefaultAttribute()
		{
			return _DesignerSerializationVisibilityAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Determines whether this attribute instance is equal to the specified object.
		/// </summary>
		/// 
		/// <returns>
		/// true if the attribute instance and the specified object are equal; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare to this attribute instance. </param><filterpriority>1</filterpriority>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so a wrapper compares equal to the raw .NET
			// attribute it holds. A null argument depends on how UnwrapObject treats null.
			return _DesignerSerializationVisibilityAttribute.Equals(obj.UnwrapObject());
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
		public bool Equals(ClrObject obj)
		{
			return _DesignerSerializationVisibilityAttribute.Equals(obj.UnwrapObject());
		}


		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// 
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[DispId(5)]
		public override int GetHashCode()
		{
			// The hash comes from the inner attribute, matching Equals, so a wrapper and its raw
			// attribute hash alike.
			return _DesignerSerializationVisibilityAttribute.GetHashCode();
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
			return _DesignerSerializationVisibilityAttribute.Match(obj.UnwrapObject());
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
			return _DesignerSerializationVisibilityAttribute.Match(obj.UnwrapObject());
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
			return _DesignerSerializationVisibilityAttribute.ToString();
		}


		[DispId(10)]
		public Attribute AsAttribute()
		{
			// Re-wraps the inner attribute as the general Attribute wrapper, for callers that take
			// any attribute.
			return _DesignerSerializationVisibilityAttribute.Wrap<Attribute>();
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _DesignerSerializationVisibilityAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Hides object.GetType for COM callers so they see the wrapped .NET type; GetWrappedType
		/// gives the wrapper's own type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return (Type)_DesignerSerializationVisibilityAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(14)]
		public object Unwrap()
		{
			// Returns the inner instance itself, so changes seen through it are shared with this
			// wrapper.
			return _DesignerSerializationVisibilityAttribute;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return _DesignerSerializationVisibilityAttribute.AsPointer();
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return _DesignerSerializationVisibilityAttribute.AsClrObject();
		}
	}


	/// <summary>
	/// Exposes the static preset instances to COM clients, which cannot reach static members
	/// directly.
	/// </summary>
	public class DesignerSerializationVisibilityAttributeHelper
	{
		[DispId(0)]
		public DesignerSerializationVisibilityAttribute Content
		{
			get
			{
				// Each read builds a new wrapper around the shared static .NET instance, so
				// wrappers differ by reference but compare equal.
				return (DesignerSerializationVisibilityAttribute)System.ComponentModel.DesignerSerializationVisibilityAttribute.Content;
			}
		}

		[DispId(1)]
		public DesignerSerializationVisibilityAttribute Hidden
		{
			get
			{
				return (DesignerSerializationVisibilityAttribute)System.ComponentModel.DesignerSerializationVisibilityAttribute.Hidden;
			}
		}

		[DispId(2)]
		public DesignerSerializationVisibilityAttribute Visible
		{
			get
			{
				return (DesignerSerializationVisibilityAttribute)System.ComponentModel.DesignerSerializationVisibilityAttribute.Visible;
			}
		}

		/// <summary>
		/// Named with a trailing underscore because Default is a reserved word in some scripting
		/// clients.
		/// </summary>
		[DispId(3)]
		public DesignerSerializationVisibilityAttribute Default_
		{
			get
			{
				return (DesignerSerializationVisibilityAttribute)System.ComponentModel.DesignerSerializationVisibilityAttribute.Default;
			}
		}
	}

}
