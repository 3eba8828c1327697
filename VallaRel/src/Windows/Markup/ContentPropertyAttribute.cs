/*
 * Wraps a WPF System.Windows.Markup.ContentPropertyAttribute, which names one property, so
 * late-bound callers can reach it through the VallaRel ClrObject layer. A single private field
 * holds the WPF attribute. Every property and method forwards to it, passing arguments through
 * ClrUtils.UnwrapObject and handing results back through ClrUtils.AsClrObject or Wrap. Implicit
 * conversions move between the wrapper, the WPF attribute and ClrObject, and map null to null.
 * DispId attributes fix the dispatch identifier of each member.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using Ole = System.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Usage
	/// Dim rContentPropertyAttribute As Windows.Markup.ContentPropertyAttribute = rObject
	/// [rObject] = rContentPropertyAttribute
	/// 
	/// Dim rContentPropertyAttribute As New Windows.Markup.ContentPropertyAttribute(rObject)
	/// </summary>
	public class ContentPropertyAttribute : IClrObject
	{
		/// <summary>
		/// Every member dereferences this field, so a wrapper constructed around null throws
		/// NullReferenceException when first used.
		/// </summary>
		private System.Windows.Markup.ContentPropertyAttribute _ContentPropertyAttribute;
		
		public ContentPropertyAttribute(System.Windows.Markup.ContentPropertyAttribute contentPropertyAttribute)
		{
			_ContentPropertyAttribute = contentPropertyAttribute;
		}
		/// <summary>
		/// The parameterless form creates the WPF attribute without giving it a name.
		/// </summary>
		public ContentPropertyAttribute() : this(new System.Windows.Markup.ContentPropertyAttribute())
		{
		}
		/// <summary>
		/// This assigns the field directly instead of chaining to the first constructor. Either
		/// way, the field holds a new WPF attribute for name, which Name returns.
		/// </summary>
		public ContentPropertyAttribute(string name)
		{
			_ContentPropertyAttribute = new System.Windows.Markup.ContentPropertyAttribute(name);
		}
		public ContentPropertyAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Windows.Markup.ContentPropertyAttribute>(attribute))
		{
		}
		
		public static implicit operator ContentPropertyAttribute(System.Windows.Markup.ContentPropertyAttribute contentPropertyAttribute)
		{
			return contentPropertyAttribute == null ? null : new ContentPropertyAttribute(contentPropertyAttribute);
		}

		public static implicit operator System.Windows.Markup.ContentPropertyAttribute(ContentPropertyAttribute contentPropertyAttribute)
		{
			return contentPropertyAttribute == null ? null : contentPropertyAttribute._ContentPropertyAttribute;
		}

		public static implicit operator ContentPropertyAttribute(ClrObject rObject)
		{
			// The cast to the WPF type means a ClrObject wrapping some other object throws
			// InvalidCastException.
			return (rObject == null) ? null : new ContentPropertyAttribute((System.Windows.Markup.ContentPropertyAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ContentPropertyAttribute contentPropertyAttribute)
		{
			return contentPropertyAttribute == null ? null : ClrUtils.AsClrObject(contentPropertyAttribute._ContentPropertyAttribute);
		}
		
		[Ole.DispId(0)]
		public string Name
		{
			get { return _ContentPropertyAttribute.Name; }
		}
		
		[Ole.DispId(1)]
		public object TypeId
		{
			get { return _ContentPropertyAttribute.TypeId; }
		}
		
		[Ole.DispId(2)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_ContentPropertyAttribute.TypeId); }
		}
		
		[Ole.DispId(3)]
		public override bool Equals(object obj)
		{
			return (_ContentPropertyAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[Ole.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return (_ContentPropertyAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}

		[Ole.DispId(5)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped attribute, in line with Equals, which also compares
			// through the wrapped attribute.
			return _ContentPropertyAttribute.GetHashCode();
		}
		
		[Ole.DispId(6)]
		public bool Match(object obj)
		{
			return _ContentPropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _ContentPropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _ContentPropertyAttribute.IsDefaultAttribute();
		}
		
		[Ole.DispId(9)]
		public override string ToString()
		{
			return _ContentPropertyAttribute.ToString();
		}

		[Ole.DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_ContentPropertyAttribute);
		}

		[Ole.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(_ContentPropertyAttribute);
		}
		
		/// <summary>
		/// This hides object.GetType with new and returns the wrapped attribute's type.
		/// GetWrappedType returns the wrapper's type instead.
		/// </summary>
		[Ole.DispId(12)]
		public new Type GetType()
		{
			return _ContentPropertyAttribute.GetType();
		}

		[Ole.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[Ole.DispId(14)]
		public object Unwrap()
		{
			return _ContentPropertyAttribute;
		}

		[Ole.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContentPropertyAttribute);
		}
		
		/// <summary>
		/// This gives the same conversion as the implicit ClrObject operator, but as a dispatchable
		/// member on an existing instance.
		/// </summary>
		[Ole.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContentPropertyAttribute);
		}
	}
}
