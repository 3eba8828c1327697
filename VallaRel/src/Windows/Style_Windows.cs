/*
 * Wraps a WPF Style as an IClrObject and exposes it by COM dispatch ids. A wrapper can adopt an
 * existing Style or create one through the constructors that mirror WPF's. Implicit conversions
 * map null to null between System.Windows.Style, this wrapper and ClrObject. That lets BasedOn and
 * the two-argument constructor move between wrapper and WPF types without explicit calls. All
 * members forward to the single wrapped Style.
 */
using System;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
	public class Style_Windows : IClrObject
	{
		/// <summary>
		/// Every forwarding member depends on this field. Only the adopting and DispatcherObject
		/// constructors can leave it null.
		/// </summary>
		System.Windows.Style _Style;
		
		public Style_Windows(System.Windows.Style style){
			_Style = style;
		}
		/// <summary>
		/// Unlike the adopting constructor, this one and the next two create a new WPF Style that
		/// the wrapper owns.
		/// </summary>
		public Style_Windows()
		{
			_Style = new System.Windows.Style();
		}
		public Style_Windows(Type targetType)
		{
			_Style = new System.Windows.Style(targetType);
		}
		public Style_Windows(Type targetType, Style_Windows basedOn)
		{
			// basedOn is converted implicitly to System.Windows.Style, and a null wrapper becomes
			// null. Passing null therefore gives a style with no base.
			_Style = new System.Windows.Style(targetType, basedOn);
		}
		/// <summary>
		/// ClrUtils.UnWrap extracts the WPF Style from a DispatcherObject wrapper, and the adopting
		/// constructor is reused.
		/// </summary>
		public Style_Windows(global::VallaRel.Windows.Threading.DispatcherObject dispatcherobject)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Style>(dispatcherobject)){
		}
		public static implicit operator Style_Windows(System.Windows.Style style){
			if (style != null)
			{
				return new Style_Windows(style);
			}
			return null;
		}
		public static implicit operator System.Windows.Style(Style_Windows style)
		{
			if (style != null)
			{
				return style._Style;
			}
			return null;
		}
		public static implicit operator Style_Windows(global::VallaRel.ClrObject rObject){
			if (rObject != null)
			{
				// Throws InvalidCastException when the unwrapped object is not a WPF Style.
				return new Style_Windows((System.Windows.Style)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(Style_Windows style)
		{
			if (style != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(style._Style);
			}
			return null;
		}
		[DispId(0)]
		public bool IsSealed
		{
			get => _Style.IsSealed;
		}
		[DispId(1)]
		public Type TargetType
		{
			get => _Style.TargetType;
			set => _Style.TargetType = value;
		}
		[DispId(2)]
		public Style_Windows BasedOn
		{
			// Both accessors depend on the implicit conversions. No base style reads as null, and
			// assigning null clears the base.
			get => _Style.BasedOn;
			set => _Style.BasedOn = value;
		}
		[DispId(3)]
		public TriggerCollection Triggers
		{
			get => _Style.Triggers;
		}
		[DispId(4)]
		public SetterBaseCollection Setters
		{
			get => _Style.Setters;
		}
		[DispId(5)]
		public ResourceDictionary Resources
		{
			get => _Style.Resources;
			set => _Style.Resources = value;
		}
		[DispId(6)]
		public global::VallaRel.Windows.Threading.Dispatcher Dispatcher
		{
			get => _Style.Dispatcher;
		}
		/// <summary>
		/// Both overloads unwrap scopedElement before registering it under name in the style's name
		/// scope.
		/// </summary>
		[DispId(7)]
		public void RegisterName(string name, object scopedElement)
		{
			_Style.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
		}
		[DispId(8)]
		public void RegisterName(string name, global::VallaRel.ClrObject scopedElement)
		{
			_Style.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
		}
		[DispId(9)]
		public void UnregisterName(string name)
		{
			_Style.UnregisterName(name);
		}
		/// <summary>
		/// After sealing, IsSealed reads true and WPF throws InvalidOperationException on further
		/// changes to the style, its setters or its triggers.
		/// </summary>
		[DispId(10)]
		public void Seal()
		{
			_Style.Seal();
		}
		[DispId(11)]
		public override int GetHashCode()
		{
			return _Style.GetHashCode();
		}
		[DispId(12)]
		public bool CheckAccess()
		{
			return _Style.CheckAccess();
		}
		[DispId(13)]
		public void VerifyAccess()
		{
			_Style.VerifyAccess();
		}
		[DispId(14)]
		public override string ToString()
		{
			return _Style.ToString();
		}
		[DispId(15)]
		public override bool Equals(object obj)
		{
			return _Style.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
            return _Style.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]
		public DispatcherObject AsDispatcherObject()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Threading.DispatcherObject>(_Style);
		}
		[DispId(18)]
		public VallaRel.Windows.Markup.INameScope AsINameScope()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.INameScope>(_Style);
		}
		[DispId(19)]
		public IAddChild AsIAddChild()
		{
			return VallaRel.Common.ClrUtils.Wrap<IAddChild>(_Style);
		}
		[DispId(20)]
		public global::VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Windows.Markup.IQueryAmbient>(_Style);
		}
		/// <summary>
		/// Reports the wrapped Style's runtime type. GetWrappedType below reports this wrapper
		/// class.
		/// </summary>
		[DispId(21)]
		public Type GetType()
		{
			return _Style.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(23)]
		public object Unwrap()
		{
			return _Style;
		}
		[DispId(24)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_Style);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Style);
		}
	}
}
