/*
 * Gives instance access to the static dependency property identifiers and routed events declared
 * on the WPF ContextMenu class. Each getter reads the matching static field on
 * System.Windows.Controls.ContextMenu and returns it unchanged. No state is kept, so instances are
 * interchangeable, and the getters can be called in any order.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows.Media;
using VallaRel.Windows;
namespace VallaRel.Windows.Controls
{
	public class ContextMenuHelper
	{
		/// <summary>
		/// Dispatch IDs run from 0 to 10 in declaration order; a new member placed between existing
		/// ones would shift the IDs that callers bound to.
		/// </summary>
		[DispId(0)]
		public DependencyProperty HorizontalOffsetProperty
		{
			get { return System.Windows.Controls.ContextMenu.HorizontalOffsetProperty; }
		}

		[DispId(1)]
		public  DependencyProperty VerticalOffsetProperty
		{
			get { return System.Windows.Controls.ContextMenu.VerticalOffsetProperty; }
		}

		[DispId(2)]
		public DependencyProperty IsOpenProperty
		{
			get { return System.Windows.Controls.ContextMenu.IsOpenProperty; }
		}

		[DispId(3)]
		public DependencyProperty PlacementTargetProperty
		{
			get { return System.Windows.Controls.ContextMenu.PlacementTargetProperty; }
		}


		[DispId(4)]
		public DependencyProperty PlacementRectangleProperty
		{
			get { return System.Windows.Controls.ContextMenu.PlacementRectangleProperty; }
		}

		[DispId(5)]
		public DependencyProperty PlacementProperty
		{
			get { return System.Windows.Controls.ContextMenu.PlacementProperty; }
		}

		[DispId(6)]
		public  DependencyProperty HasDropShadowProperty
		{
			get { return System.Windows.Controls.ContextMenu.HasDropShadowProperty; }
		}

		[DispId(7)]
		public DependencyProperty CustomPopupPlacementCallbackProperty
		{
			get { return System.Windows.Controls.ContextMenu.CustomPopupPlacementCallbackProperty; }
		}

		[DispId(8)]
		public DependencyProperty StaysOpenProperty
		{
			get { return System.Windows.Controls.ContextMenu.StaysOpenProperty; }
		}

		/// <summary>
		/// The two event members return RoutedEvent identifiers rather than property identifiers,
		/// so they are used for adding or raising handlers, not for getting or setting values.
		/// </summary>
		[DispId(9)]
		public RoutedEvent OpenedEvent
		{
			get { return System.Windows.Controls.ContextMenu.OpenedEvent; }
		}

		[DispId(10)]
		public RoutedEvent ClosedEvent
		{
			get { return System.Windows.Controls.ContextMenu.ClosedEvent; }
		}
	}
}
