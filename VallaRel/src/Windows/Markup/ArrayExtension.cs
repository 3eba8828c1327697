/*
 * Wraps a WPF System.Windows.Markup.ArrayExtension, the markup extension that builds an array from
 * a list of items, for late-bound callers through the VallaRel ClrObject layer. A private field
 * holds the wrapped extension, and every member forwards to it. Arguments pass through
 * ClrUtils.UnwrapObject or UnWrap, and results pass through ClrUtils.Wrap or AsClrObject. Items
 * come from the Array constructor or from AddChild and AddText, and Type is set directly or
 * through the Type constructor. ProvideValue then asks the wrapped extension for the array.
 * Implicit conversions map null to null, and DispId values pin each member's dispatch identifier.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using Ole = System.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Usage
	/// Dim rArrayExtension As Windows.Markup.ArrayExtension = rObject
	/// [rObject] = rArrayExtension
	/// 
	/// Dim rArrayExtension As New Windows.Markup.ArrayExtension(rObject)
	/// </summary>
	public class ArrayExtension : IClrObject
	{
		/// <summary>
		/// Each member dereferences this field, so a wrapper around null throws
		/// NullReferenceException as soon as any member is used.
		/// </summary>
		private System.Windows.Markup.ArrayExtension _ArrayExtension;

		public ArrayExtension(System.Windows.Markup.ArrayExtension arrayExtension)
		{
			_ArrayExtension = arrayExtension;
		}
		public ArrayExtension() : this(new System.Windows.Markup.ArrayExtension())
		{
		}
		public ArrayExtension(Type arrayType)
			: this(new System.Windows.Markup.ArrayExtension(arrayType))
		{
		}
		/// <summary>
		/// The WPF constructor copies the elements into Items and takes Type from the array's
		/// element type.
		/// </summary>
		public ArrayExtension(Array elements) 
			: this(new System.Windows.Markup.ArrayExtension(elements))
		{
		}
		/// <summary>
		/// This is for callers holding the extension as a MarkupExtension. ClrUtils.UnWrap is asked
		/// for the WPF ArrayExtension, and the first constructor stores what comes back.
		/// </summary>
		public ArrayExtension(MarkupExtension markupextension) : this(ClrUtils.UnWrap<System.Windows.Markup.ArrayExtension>(markupextension))
		{
		}
		
		public static implicit operator ArrayExtension(System.Windows.Markup.ArrayExtension arrayExtension)
		{
			return arrayExtension == null ? null : new ArrayExtension(arrayExtension);
		}

		public static implicit operator System.Windows.Markup.ArrayExtension(ArrayExtension arrayExtension)
		{
			return arrayExtension == null ? null : arrayExtension._ArrayExtension;
		}

		public static implicit operator ArrayExtension(ClrObject rObject)
		{
			// The cast means a ClrObject wrapping anything other than a WPF ArrayExtension throws
			// InvalidCastException.
			return (rObject == null) ? null : new ArrayExtension((System.Windows.Markup.ArrayExtension) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ArrayExtension arrayExtension)
		{
			return arrayExtension == null ? null : ClrUtils.AsClrObject(arrayExtension._ArrayExtension);
		}
		
		[Ole.DispId(0)]
		public Type Type
		{
			get { return _ArrayExtension.Type; }
			set { _ArrayExtension.Type = value; }
		}

		[Ole.DispId(1)]
		public IList Items
		{
			// Items is the list that AddChild fills. It is passed through ClrUtils.Wrap<IList> on
			// every get.
			get { return ClrUtils.Wrap<IList>(_ArrayExtension.Items); }
		}

		[Ole.DispId(2)]
		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// The provider is converted with ClrUtils.UnWrap to System.IServiceProvider before the
			// wrapped extension sees it. ProvideValue_ does the same but returns the result as a
			// ClrObject.
			return _ArrayExtension.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}

		[Ole.DispId(3)]
		public ClrObject ProvideValue_(IServiceProvider serviceProvider)
		{
			return ClrUtils.AsClrObject(_ArrayExtension.ProvideValue(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
		}
		
		[Ole.DispId(4)]
		public void AddChild(object value)
		{
			_ArrayExtension.AddChild(ClrUtils.UnwrapObject(value));
		}
		
		[Ole.DispId(5)]
		public void AddChild(ClrObject value)
		{
			_ArrayExtension.AddChild(ClrUtils.UnwrapObject(value));
		}
		
		[Ole.DispId(6)]
		public void AddText(string text)
		{
			_ArrayExtension.AddText(text);
		}
		
		[Ole.DispId(7)]
		public override string ToString()
		{
			return _ArrayExtension.ToString();
		}
		
		[Ole.DispId(8)]
		public override bool Equals(object obj)
		{
			return _ArrayExtension.Equals(ClrUtils.UnwrapObject(obj));
		}

		[Ole.DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _ArrayExtension.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[Ole.DispId(10)]
		public override int GetHashCode()
		{
			return _ArrayExtension.GetHashCode();
		}
		
		[Ole.DispId(11)]
		public MarkupExtension AsMarkupExtension()
		{
			return ClrUtils.Wrap<MarkupExtension>(_ArrayExtension);
		}

		/// <summary>
		/// This hides object.GetType and reports the wrapped extension's type. For the wrapper's
		/// own type, use GetWrappedType, which calls base.GetType.
		/// </summary>
		[Ole.DispId(12)]
		public new Type GetType()
		{
			return _ArrayExtension.GetType();
		}

		[Ole.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[Ole.DispId(14)]
		public object Unwrap()
		{
			return _ArrayExtension;
		}

		[Ole.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ArrayExtension);
		}

		[Ole.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ArrayExtension);
		}
	}
}
