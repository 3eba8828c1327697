/*
 * Wraps a WPF System.Windows.Markup.ContentWrapperAttribute, which holds a content wrapper Type,
 * so late-bound callers can use it through the VallaRel ClrObject layer. A private field keeps the
 * wrapped attribute, and every member forwards to it. Arguments are passed through
 * ClrUtils.UnwrapObject, and results come back through ClrUtils.AsClrObject or Wrap. Implicit
 * conversions connect the wrapper, the WPF attribute and ClrObject, each returning null for null.
 * Members carry fixed DispId numbers, so reordering them changes what existing late-bound calls
 * reach.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using Ole = System.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Usage
	/// Dim rContentWrapperAttribute As Windows.Markup.ContentWrapperAttribute = rObject
	/// [rObject] = rContentWrapperAttribute
	/// 
	/// Dim rContentWrapperAttribute As New Windows.Markup.ContentWrapperAttribute(rObject)
	/// </summary>
	public class ContentWrapperAttribute : IClrObject
	{
		/// <summary>
		/// Nothing checks this for null, and each member dereferences it, so a wrapper around null
		/// fails with NullReferenceException on first use.
		/// </summary>
		private System.Windows.Markup.ContentWrapperAttribute _ContentWrapperAttribute;
		
		public ContentWrapperAttribute(System.Windows.Markup.ContentWrapperAttribute contentWrapperAttribute)
		{
			_ContentWrapperAttribute = contentWrapperAttribute;
		}
		/// <summary>
		/// This creates the WPF attribute around contentWrapper, the Type that the ContentWrapper
		/// property hands back.
		/// </summary>
		public ContentWrapperAttribute(Type contentWrapper)
		{
			_ContentWrapperAttribute = new System.Windows.Markup.ContentWrapperAttribute(contentWrapper);
		}
		public ContentWrapperAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Windows.Markup.ContentWrapperAttribute>(attribute))
		{
		}
		
		public static implicit operator ContentWrapperAttribute(System.Windows.Markup.ContentWrapperAttribute contentWrapperAttribute)
		{
			return contentWrapperAttribute == null ? null : new ContentWrapperAttribute(contentWrapperAttribute);
		}

		public static implicit operator System.Windows.Markup.ContentWrapperAttribute(ContentWrapperAttribute contentWrapperAttribute)
		{
			return contentWrapperAttribute == null ? null : contentWrapperAttribute._ContentWrapperAttribute;
		}

		/// <summary>
		/// ClrUtils.UnwrapObject's result is cast to the WPF type, so a ClrObject holding another
		/// type throws InvalidCastException.
		/// </summary>
		public static implicit operator ContentWrapperAttribute(ClrObject rObject)
		{
			return (rObject == null) ? null : new ContentWrapperAttribute((System.Windows.Markup.ContentWrapperAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ContentWrapperAttribute contentWrapperAttribute)
		{
			return contentWrapperAttribute == null ? null : ClrUtils.AsClrObject(contentWrapperAttribute._ContentWrapperAttribute);
		}
		
		[Ole.DispId(0)]
		public Type ContentWrapper
		{
			get { return _ContentWrapperAttribute.ContentWrapper; }
		}
		
		[Ole.DispId(1)]
		public object TypeId
		{
			get { return _ContentWrapperAttribute.TypeId; }
		}
		
		/// <summary>
		/// This carries the same value as TypeId, passed through ClrUtils.AsClrObject.
		/// </summary>
		[Ole.DispId(2)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_ContentWrapperAttribute.TypeId); }
		}
		
		[Ole.DispId(3)]
		public override bool Equals(object obj)
		{
			return (_ContentWrapperAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[Ole.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return (_ContentWrapperAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}

		[Ole.DispId(5)]
		public override int GetHashCode()
		{
			return _ContentWrapperAttribute.GetHashCode();
		}
		
		[Ole.DispId(6)]
		public bool Match(object obj)
		{
			return _ContentWrapperAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _ContentWrapperAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _ContentWrapperAttribute.IsDefaultAttribute();
		}
		
		[Ole.DispId(9)]
		public override string ToString()
		{
			return _ContentWrapperAttribute.ToString();
		}

		/// <summary>
		/// This gives the same wrapped attribute to ClrUtils.Wrap as AsIAttribute does. Only the
		/// target type differs: Attribute here, _Attribute there.
		/// </summary>
		[Ole.DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_ContentWrapperAttribute);
		}

		[Ole.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(_ContentWrapperAttribute);
		}
		
		[Ole.DispId(12)]
		public new Type GetType()
		{
			// This hides object.GetType and returns the wrapped WPF attribute's type.
			// GetWrappedType calls base.GetType and returns the wrapper's own type.
			return _ContentWrapperAttribute.GetType();
		}

		[Ole.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// This returns the raw WPF attribute, as the implicit conversion to the WPF type does, but
		/// as a member with a DispId.
		/// </summary>
		[Ole.DispId(14)]
		public object Unwrap()
		{
			return _ContentWrapperAttribute;
		}

		[Ole.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContentWrapperAttribute);
		}
		
		[Ole.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContentWrapperAttribute);
		}
	}
}
