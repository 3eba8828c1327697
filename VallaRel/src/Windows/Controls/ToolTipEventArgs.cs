/*
 * Wraps a WPF ToolTipEventArgs so it can be reached by COM dispatch ids as an IClrObject.
 * Conversions map null to null in every direction, and any non-null input becomes a wrapper around
 * a single WPF instance. All properties and methods forward to that instance. Source_ and
 * OriginalSource_ give ClrObject views of the routing sources next to the raw object properties.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
	public class ToolTipEventArgs : IClrObject
	{
		/// <summary>
		/// Set only by the constructors. A wrapper built over null throws NullReferenceException
		/// from every forwarding member.
		/// </summary>
		System.Windows.Controls.ToolTipEventArgs _ToolTipEventArgs;
		
		public ToolTipEventArgs(System.Windows.Controls.ToolTipEventArgs toolTipEventArgs){
			_ToolTipEventArgs = toolTipEventArgs;
		}
		/// <summary>
		/// Goes through ClrUtils.UnWrap to turn a RoutedEventArgs into the WPF tooltip args, then
		/// chains to the direct constructor.
		/// </summary>
		public ToolTipEventArgs(RoutedEventArgs routedeventargs)
			: this(global::VallaRel.Common.ClrUtils.UnWrap<System.Windows.Controls.ToolTipEventArgs>(routedeventargs)){
		}
		public static implicit operator ToolTipEventArgs(System.Windows.Controls.ToolTipEventArgs toolTipEventArgs){
			if (toolTipEventArgs != null)
			{
				return new ToolTipEventArgs(toolTipEventArgs);
			}
			return null;
		}
		public static implicit operator System.Windows.Controls.ToolTipEventArgs(ToolTipEventArgs toolTipEventArgs)
		{
			if (toolTipEventArgs != null)
			{
				return toolTipEventArgs._ToolTipEventArgs;
			}
			return null;
		}
		public static implicit operator ToolTipEventArgs(VallaRel.ClrObject rObject){
			if (rObject != null)
			{
				// This reference cast throws InvalidCastException when the unwrapped object is not
				// a WPF ToolTipEventArgs.
				return new ToolTipEventArgs((System.Windows.Controls.ToolTipEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(ToolTipEventArgs toolTipEventArgs)
		{
			if (toolTipEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(toolTipEventArgs._ToolTipEventArgs);
			}
			return null;
		}
		/// <summary>
		/// Ids restart at 0 in this class and run to 15. Reordering members changes the numbers
		/// that dispatch callers use.
		/// </summary>
		[DispId(0)]
		public RoutedEvent RoutedEvent
		{
			get => _ToolTipEventArgs.RoutedEvent;
			set => _ToolTipEventArgs.RoutedEvent = value;
		}
		[DispId(1)]
		public bool Handled
		{
			// Setting this to true on the wrapped args is what WPF routing checks. Later handlers
			// that were not registered with handledEventsToo are then skipped.
			get => _ToolTipEventArgs.Handled;
			set => _ToolTipEventArgs.Handled = value;

		}
		[DispId(2)]
		public object Source
		{
			get => _ToolTipEventArgs.Source;
			set => _ToolTipEventArgs.Source = value;

		}
		[DispId(3)]
		public VallaRel.ClrObject Source_
		{
			get => VallaRel.Common.ClrUtils.AsClrObject(_ToolTipEventArgs.Source);
			// The incoming ClrObject is unwrapped before WPF stores it, so Source holds the
			// underlying object and not the ClrObject itself.
			set => _ToolTipEventArgs.Source = VallaRel.Common.ClrUtils.UnwrapObject(value);

		}
		[DispId(4)]
		public object OriginalSource
		{
			get => _ToolTipEventArgs.OriginalSource;
		}
		[DispId(5)]
		public VallaRel.ClrObject OriginalSource_
		{
			get => VallaRel.Common.ClrUtils.AsClrObject(_ToolTipEventArgs.OriginalSource);
		}
		[DispId(6)]
		public override string ToString()
		{
			return _ToolTipEventArgs.ToString();
		}
		[DispId(7)]
		public override bool Equals(object obj)
		{
			return _ToolTipEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
            return _ToolTipEventArgs.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public override int GetHashCode()
		{
			return _ToolTipEventArgs.GetHashCode();
		}
		[DispId(10)]
		public RoutedEventArgs AsRoutedEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<RoutedEventArgs>(_ToolTipEventArgs);
		}
		/// <summary>
		/// Returns the WPF args' runtime type, hiding object.GetType. GetWrappedType gives this
		/// wrapper's type instead.
		/// </summary>
		[DispId(11)]
		public Type GetType()
		{
			return _ToolTipEventArgs.GetType();
		}
		[DispId(12)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(13)]
		public object Unwrap()
		{
			return _ToolTipEventArgs;
		}
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ToolTipEventArgs);
		}
		[DispId(15)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolTipEventArgs);
		}
	}
}
