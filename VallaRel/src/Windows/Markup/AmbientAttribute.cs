/*
 * Wraps a WPF System.Windows.Markup.AmbientAttribute so late-bound callers can use it through the
 * VallaRel ClrObject layer. A private field holds the wrapped attribute, and each member forwards
 * to it. Incoming arguments go through ClrUtils.UnwrapObject or UnWrap, and outgoing values go
 * through ClrUtils.AsClrObject or Wrap. Implicit conversions link the wrapper, the WPF attribute
 * and ClrObject, and each one returns null for null. The DispId numbers fix each member's dispatch
 * identifier, so renumbering changes which member existing late-bound calls reach.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using Ole = System.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Usage
	/// Dim rAmbientAttribute As Windows.Markup.AmbientAttribute = rObject
	/// [rObject] = rAmbientAttribute
	/// 
	/// Dim rAmbientAttribute As New Windows.Markup.AmbientAttribute(rObject)
	/// </summary>
	public class AmbientAttribute : IClrObject
	{
		/// <summary>
		/// This is the wrapped attribute. Every member dereferences it, so a wrapper built around
		/// null throws NullReferenceException on its first member call.
		/// </summary>
		private System.Windows.Markup.AmbientAttribute _AmbientAttribute;
		
		public AmbientAttribute(System.Windows.Markup.AmbientAttribute ambientAttribute)
		{
			_AmbientAttribute = ambientAttribute;
		}
		public AmbientAttribute() : this(new System.Windows.Markup.AmbientAttribute())
		{
		}
		/// <summary>
		/// The attribute goes through ClrUtils.UnWrap with the WPF type as the target, and whatever
		/// that returns is kept by the first constructor.
		/// </summary>
		public AmbientAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Windows.Markup.AmbientAttribute>(attribute))
		{
		}
		
		public static implicit operator AmbientAttribute(System.Windows.Markup.AmbientAttribute ambientAttribute)
		{
			return ambientAttribute == null ? null : new AmbientAttribute(ambientAttribute);
		}
		
		public static implicit operator System.Windows.Markup.AmbientAttribute(AmbientAttribute ambientAttribute)
		{
			return ambientAttribute == null ? null : ambientAttribute._AmbientAttribute;
		}

		public static implicit operator AmbientAttribute(ClrObject rObject)
		{
			// The result of ClrUtils.UnwrapObject is cast to the WPF type. A ClrObject holding any
			// other kind of object therefore throws InvalidCastException instead of yielding null.
			return (rObject == null) ? null : new AmbientAttribute((System.Windows.Markup.AmbientAttribute) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(AmbientAttribute ambientAttribute)
		{
			return ambientAttribute == null ? null : ClrUtils.AsClrObject(ambientAttribute._AmbientAttribute);
		}

		[Ole.DispId(0)]
		public object TypeId
		{
			get { return _AmbientAttribute.TypeId; }
		}
		
		/// <summary>
		/// This returns the same value as TypeId, but sent back through ClrUtils.AsClrObject for
		/// callers that work with ClrObject.
		/// </summary>
		[Ole.DispId(1)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_AmbientAttribute.TypeId); }
		}

		[Ole.DispId(2)]
		public override bool Equals(object obj)
		{
			return (_AmbientAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[Ole.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return (_AmbientAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}

		[Ole.DispId(4)]
		public override int GetHashCode()
		{
			return _AmbientAttribute.GetHashCode();
		}
		
		[Ole.DispId(5)]
		public bool Match(object obj)
		{
			return _AmbientAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(6)]
		public bool Match(ClrObject obj)
		{
			return _AmbientAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(7)]
		public bool IsDefaultAttribute()
		{
			return _AmbientAttribute.IsDefaultAttribute();
		}
		
		[Ole.DispId(8)]
		public override string ToString()
		{
			return _AmbientAttribute.ToString();
		}

		[Ole.DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_AmbientAttribute);
		}

		[Ole.DispId(10)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(_AmbientAttribute);
		}
		
		/// <summary>
		/// The new modifier hides object.GetType, so this returns the wrapped WPF attribute's type.
		/// GetWrappedType calls base.GetType and so returns this wrapper's own type.
		/// </summary>
		[Ole.DispId(11)]
		public new Type GetType()
		{
			return _AmbientAttribute.GetType();
		}

		[Ole.DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[Ole.DispId(13)]
		public object Unwrap()
		{
			return _AmbientAttribute;
		}

		[Ole.DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AmbientAttribute);
		}
		
		[Ole.DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AmbientAttribute);
		}
	}
}
