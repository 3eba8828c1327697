/*
 * Wraps a WPF System.Windows.Markup.ConstructorArgumentAttribute, which carries one argument name,
 * so late-bound callers can use it through the VallaRel ClrObject layer. The wrapped attribute
 * lives in a private field. Properties and methods forward to it, and arguments are routed through
 * ClrUtils.UnwrapObject and results through ClrUtils.AsClrObject or Wrap. Implicit conversions go
 * to and from the WPF attribute and ClrObject, and each one passes null through as null. The
 * DispId attributes give every member a fixed dispatch identifier that late-bound callers depend
 * on.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using Ole = System.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Usage
	/// Dim rConstructorArgumentAttribute As Windows.Markup.ConstructorArgumentAttribute = rObject
	/// [rObject] = rConstructorArgumentAttribute
	/// 
	/// Dim rConstructorArgumentAttribute As New Windows.Markup.ConstructorArgumentAttribute(rObject)
	/// </summary>
	public class ConstructorArgumentAttribute : IClrObject
	{
		/// <summary>
		/// No constructor checks this for null, and every member dereferences it, so a null here
		/// surfaces as NullReferenceException on first use.
		/// </summary>
		private System.Windows.Markup.ConstructorArgumentAttribute _ConstructorArgumentAttribute;
		
		public ConstructorArgumentAttribute(System.Windows.Markup.ConstructorArgumentAttribute constructorArgumentAttribute)
		{
			_ConstructorArgumentAttribute = constructorArgumentAttribute;
		}
		/// <summary>
		/// This builds a new WPF attribute around argumentName, which the ArgumentName property
		/// later returns unchanged.
		/// </summary>
		public ConstructorArgumentAttribute(string argumentName)
		{
			_ConstructorArgumentAttribute = new System.Windows.Markup.ConstructorArgumentAttribute(argumentName);
		}
		/// <summary>
		/// ClrUtils.UnWrap is asked for the WPF ConstructorArgumentAttribute inside the given
		/// attribute, and the first constructor stores the result.
		/// </summary>
		public ConstructorArgumentAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Windows.Markup.ConstructorArgumentAttribute>(attribute))
		{
		}
		
		public static implicit operator ConstructorArgumentAttribute(System.Windows.Markup.ConstructorArgumentAttribute constructorArgumentAttribute)
		{
			return constructorArgumentAttribute == null ? null : new ConstructorArgumentAttribute(constructorArgumentAttribute);
		}

		public static implicit operator System.Windows.Markup.ConstructorArgumentAttribute(ConstructorArgumentAttribute constructorArgumentAttribute)
		{
			return constructorArgumentAttribute == null ? null : constructorArgumentAttribute._ConstructorArgumentAttribute;
		}

		public static implicit operator ConstructorArgumentAttribute(ClrObject rObject)
		{
			// The result of ClrUtils.UnwrapObject is cast, so a ClrObject holding a different type
			// throws InvalidCastException.
			return (rObject == null) ? null : new ConstructorArgumentAttribute((System.Windows.Markup.ConstructorArgumentAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ConstructorArgumentAttribute constructorArgumentAttribute)
		{
			return constructorArgumentAttribute == null ? null : ClrUtils.AsClrObject(constructorArgumentAttribute._ConstructorArgumentAttribute);
		}

		[Ole.DispId(0)]
		public string ArgumentName
		{
			get { return _ConstructorArgumentAttribute.ArgumentName; }
		}
		
		[Ole.DispId(1)]
		public object TypeId
		{
			get { return _ConstructorArgumentAttribute.TypeId; }
		}
		
		[Ole.DispId(2)]
		public ClrObject TypeId_
		{
			// This is TypeId again, converted through ClrUtils.AsClrObject for callers that expect
			// a ClrObject.
			get { return ClrUtils.AsClrObject(_ConstructorArgumentAttribute.TypeId); }
		}
		
		[Ole.DispId(3)]
		public override bool Equals(object obj)
		{
			return (_ConstructorArgumentAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[Ole.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return (_ConstructorArgumentAttribute.Equals(ClrUtils.UnwrapObject(obj)));
		}

		[Ole.DispId(5)]
		public override int GetHashCode()
		{
			return _ConstructorArgumentAttribute.GetHashCode();
		}
		
		[Ole.DispId(6)]
		public bool Match(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the wrapped attribute's Match
			// sees it. The object and ClrObject overloads differ only in the static type they
			// accept.
			return _ConstructorArgumentAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _ConstructorArgumentAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(8)]
		public bool IsDefaultAttribute()
		{
			return _ConstructorArgumentAttribute.IsDefaultAttribute();
		}
		
		[Ole.DispId(9)]
		public override string ToString()
		{
			return _ConstructorArgumentAttribute.ToString();
		}

		[Ole.DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_ConstructorArgumentAttribute);
		}

		[Ole.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(_ConstructorArgumentAttribute);
		}
		
		/// <summary>
		/// The new modifier hides object.GetType, so this returns the wrapped WPF attribute's type,
		/// not the wrapper's.
		/// </summary>
		[Ole.DispId(12)]
		public new Type GetType()
		{
			return _ConstructorArgumentAttribute.GetType();
		}

		/// <summary>
		/// base.GetType is object.GetType on this instance, so this returns the VallaRel wrapper
		/// type.
		/// </summary>
		[Ole.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[Ole.DispId(14)]
		public object Unwrap()
		{
			return _ConstructorArgumentAttribute;
		}

		[Ole.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ConstructorArgumentAttribute);
		}
		
		[Ole.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ConstructorArgumentAttribute);
		}
	}
}
