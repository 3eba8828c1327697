/*
 * Wraps a WPF ContextMenuEventArgs as an IClrObject and exposes it by COM dispatch ids.
 * Constructors and implicit conversions move between the WPF object, this wrapper and
 * VallaRel.ClrObject. Every member then reads or writes the one wrapped instance. Members typed as
 * ClrObject send values out through ClrUtils.AsClrObject and bring them in through
 * ClrUtils.UnwrapObject. Plain-typed members pass values straight through.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
	public class ContextMenuEventArgs : IClrObject
	{
		/// <summary>
		/// Every member forwards to this field, and only the constructors assign it. Nothing
		/// rejects null, so a null value makes each forwarding member throw NullReferenceException.
		/// </summary>
		System.Windows.Controls.ContextMenuEventArgs _ContextMenuEventArgs;
		
		public ContextMenuEventArgs(System.Windows.Controls.ContextMenuEventArgs contextMenuEventArgs){
			_ContextMenuEventArgs = contextMenuEventArgs;
		}
		/// <summary>
		/// Narrows a RoutedEventArgs to context-menu args. ClrUtils.UnWrap produces the WPF
		/// ContextMenuEventArgs, and the main constructor is then reused.
		/// </summary>
		public ContextMenuEventArgs(RoutedEventArgs routedeventargs)
			: this(global::VallaRel.Common.ClrUtils.UnWrap<System.Windows.Controls.ContextMenuEventArgs>(routedeventargs)){
		}
		public static implicit operator ContextMenuEventArgs(System.Windows.Controls.ContextMenuEventArgs contextMenuEventArgs){
			if (contextMenuEventArgs != null)
			{
				return new ContextMenuEventArgs(contextMenuEventArgs);
			}
			return null;
		}
		public static implicit operator System.Windows.Controls.ContextMenuEventArgs(ContextMenuEventArgs contextMenuEventArgs)
		{
			if (contextMenuEventArgs != null)
			{
				return contextMenuEventArgs._ContextMenuEventArgs;
			}
			return null;
		}
		public static implicit operator ContextMenuEventArgs(VallaRel.ClrObject rObject){
			if (rObject != null)
			{
				// This is an explicit reference cast. A ClrObject holding anything other than a
				// WPF ContextMenuEventArgs throws InvalidCastException here.
				return new ContextMenuEventArgs((System.Windows.Controls.ContextMenuEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(ContextMenuEventArgs contextMenuEventArgs)
		{
			if (contextMenuEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(contextMenuEventArgs._ContextMenuEventArgs);
			}
			return null;
		}
		/// <summary>
		/// Callers that bind by number rely on these dispatch ids, which run 0 to 17 in member
		/// order.
		/// </summary>
		[DispId(0)]
		public double CursorLeft
		{
			get => _ContextMenuEventArgs.CursorLeft;
		}
		[DispId(1)]
		public double CursorTop
		{
			get => _ContextMenuEventArgs.CursorTop;
		}
		[DispId(2)]
		public RoutedEvent RoutedEvent
		{
			get => _ContextMenuEventArgs.RoutedEvent;
			set => _ContextMenuEventArgs.RoutedEvent = value;
		}
		[DispId(3)]
		public bool Handled
		{
			get => _ContextMenuEventArgs.Handled;
			set => _ContextMenuEventArgs.Handled = value;

		}
		[DispId(4)]
		public object Source
		{
			get => _ContextMenuEventArgs.Source;
			set => _ContextMenuEventArgs.Source = value;

		}
		[DispId(5)]
		public VallaRel.ClrObject Source_
		{
			get => VallaRel.Common.ClrUtils.AsClrObject(_ContextMenuEventArgs.Source);
			set => _ContextMenuEventArgs.Source = VallaRel.Common.ClrUtils.UnwrapObject(value);

		}
		[DispId(6)]
		public object OriginalSource
		{
			get => _ContextMenuEventArgs.OriginalSource;
		}
		[DispId(7)]
		public VallaRel.ClrObject OriginalSource_
		{
			get => VallaRel.Common.ClrUtils.AsClrObject(_ContextMenuEventArgs.OriginalSource);
		}
		[DispId(8)]
		public override string ToString()
		{
			return _ContextMenuEventArgs.ToString();
		}
		[DispId(9)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject first. The result is whatever the
			// wrapped args' own Equals returns for that value, and GetHashCode below forwards the
			// same way.
			return _ContextMenuEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
            return _ContextMenuEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public override int GetHashCode()
		{
			return _ContextMenuEventArgs.GetHashCode();
		}
		[DispId(12)]
		public RoutedEventArgs AsRoutedEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<RoutedEventArgs>(_ContextMenuEventArgs);
		}
		/// <summary>
		/// Hides object.GetType and reports the wrapped WPF type. GetWrappedType reports this
		/// wrapper class through base.GetType.
		/// </summary>
		[DispId(13)]
		public Type GetType()
		{
			return _ContextMenuEventArgs.GetType();
		}
		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(15)]
		public object Unwrap()
		{
			return _ContextMenuEventArgs;
		}
		[DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ContextMenuEventArgs);
		}
		[DispId(17)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ContextMenuEventArgs);
		}
	}
}
