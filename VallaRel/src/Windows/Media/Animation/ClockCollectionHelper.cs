/*
 * Converts both wrappers to WPF ClockCollection, a null wrapper becoming null, and lets
 * ClockCollection.Equals decide.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Windows.Media;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;

namespace VallaRel.Windows.Media.Animation
{
	public class ClockCollectionHelper
	{
		#region members
		[System.Runtime.InteropServices.DispId(0)]
		public bool Equals(ClockCollection objA, ClockCollection objB) { return System.Windows.Media.Animation.ClockCollection.Equals((System.Windows.Media.Animation.ClockCollection)objA, (System.Windows.Media.Animation.ClockCollection)objB); }
		#endregion
	}
}
