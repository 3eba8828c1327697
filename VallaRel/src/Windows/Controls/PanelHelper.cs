/*
 * Gives dispatch callers instance-level access to the static Panel dependency-property identifiers
 * and to the ZIndex attached-property accessors. Each member returns or forwards to
 * System.Windows.Controls.Panel and keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows; 
using System.Windows.Controls;
using System.Windows.Controls.Primitives; 
using System.Windows.Automation.Peers;
using System.Windows.Ink;
using System.Windows.Media.Animation; 
using System.Windows.Markup; 
using System.Windows.Media.Effects; 
using VallaRel.Common;
using VallaRel.Windows.Media;
using VallaRel.Windows;

namespace VallaRel.Windows.Controls {
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach these members
    /// late-bound through their DispIds. The fixed Guid keeps the COM class identity the same
    /// across builds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    Guid("04dce82e-0c01-46a1-a074-b189f4d040a1"), ComVisible(true)]
    public class PanelHelper
    {

        #region Public Properties 

        [DispId(0)]
        public DependencyProperty BackgroundProperty
        {
            get { return (DependencyProperty)System.Windows.Controls.Panel.BackgroundProperty; }
        }

        [DispId(1)]
        public DependencyProperty IsItemsHostProperty
        {
            get { return (DependencyProperty)System.Windows.Controls.Panel.IsItemsHostProperty; }
        }

        [DispId(2)]
        public DependencyProperty ZIndexProperty
        {
            get { return (DependencyProperty)System.Windows.Controls.Panel.ZIndexProperty; }
        }

        #endregion Public Properties 

        #region Public Methods 

        /// <summary>
        /// ZIndex orders siblings within one parent panel: a child with 2 draws above a sibling
        /// with 1, and children with equal values draw in Children order.
        /// </summary>
        [DispId(3)]
		public void SetZIndex(UIElement element, System.Int32 value)
        {
			System.Windows.Controls.Panel.SetZIndex((System.Windows.UIElement)element, (System.Int32)value);
        }

        [DispId(4)]
		public System.Int32 GetZIndex(UIElement element)
        {
			return System.Windows.Controls.Panel.GetZIndex((System.Windows.UIElement)element);
        }

        #endregion Public Methods 

    }

} 
