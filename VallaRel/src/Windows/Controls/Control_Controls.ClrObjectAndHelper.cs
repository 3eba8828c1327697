/*
 * Exposes a wrapped control, _Control, to late-bound callers: Unwrap returns it as is, while the
 * As... methods pass it to ClrUtils for interface-typed views, a pointer or a ClrObject.
 * Control_ControlsHelper is a separate class with no state whose getters return Control's static
 * dependency-property and routed-event identifiers as instance properties. Late-bound COM callers
 * address each member by its DispId, so renumbering one sends existing callers to a different
 * member.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using VallaRel;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Windows.Markup;

namespace VallaRel.Windows.Controls
{
    public partial class Control_Controls : IClrObject
    {
        #region Methods
        /// <summary>
        /// Nothing is stored here, so every call goes to ClrUtils.Wrap again with the same
        /// _Control; AsIQueryAmbient below differs only in the type argument.
        /// </summary>
        [DispId(814)]
        public ISupportInitialize AsISupportInitialize()
        {
            return ClrUtils.Wrap<ISupportInitialize>(_Control);
        }


        /// <summary>
        /// The full VallaRel namespace is spelled out because System.Windows.Markup, also imported,
        /// has its own IQueryAmbient, and the short name would be ambiguous.
        /// </summary>
        [DispId(815)]
        public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(_Control);
        }


        #endregion



       #region IClrObject Members
       /// <summary>
       /// Declared with new, this hides object.GetType only when the caller's static type is
       /// Control_Controls; it reports the runtime type of _Control, while a call through an object
       /// reference still reaches object.GetType and reports the wrapper's type.
       /// </summary>
       [DispId(816)]
       public new Type GetType()
       {
           return _Control.GetType();
       }
        
       /// <summary>
       /// base.GetType() is the non-virtual object.GetType, so this returns the wrapper's own type,
       /// for example Control_Controls, and not the type of _Control.
       /// </summary>
       [DispId(817)]
       public Type GetWrappedType()
       {
           return base.GetType();
       }

       /// <summary>
       /// Hands back the held reference itself, with no ClrUtils call in between.
       /// </summary>
       [DispId(818)]
       public object Unwrap()
       {
           return _Control;
       }

        [DispId(819)]
        public IntPtr AsPointer()
       {
           return ClrUtils.AsPointer(_Control);
       }

        [DispId(820)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Control);
        }
        #endregion IClrObject Members
    }



    // Helper class that represents the static members class Windows.Controls.Control
    public class Control_ControlsHelper
    {


        // Fields
        [DispId(0)]
        public DependencyProperty BorderBrushProperty { get { return (DependencyProperty)Control.BorderBrushProperty; } }
        /// <summary>
        /// Each getter reads the static member on Control at the moment of access and caches
        /// nothing, so every instance of this helper returns the same values.
        /// </summary>
        [DispId(1)]
        public DependencyProperty BorderThicknessProperty { get { return (DependencyProperty)Control.BorderThicknessProperty; } }
        [DispId(2)]
        public DependencyProperty BackgroundProperty { get { return (DependencyProperty)Control.BackgroundProperty; } }
        [DispId(3)]
        public DependencyProperty ForegroundProperty { get { return (DependencyProperty)Control.ForegroundProperty; } }
        [DispId(4)]
        public DependencyProperty FontFamilyProperty { get { return (DependencyProperty)Control.FontFamilyProperty; } }
        [DispId(5)]
        public DependencyProperty FontSizeProperty { get { return (DependencyProperty)Control.FontSizeProperty; } }
        [DispId(6)]
        public DependencyProperty FontStretchProperty { get { return (DependencyProperty)Control.FontStretchProperty; } }
        [DispId(7)]
        public DependencyProperty FontStyleProperty { get { return (DependencyProperty)Control.FontStyleProperty; } }
        [DispId(8)]
        public DependencyProperty FontWeightProperty { get { return (DependencyProperty)Control.FontWeightProperty; } }
        [DispId(9)]
        public DependencyProperty HorizontalContentAlignmentProperty { get { return (DependencyProperty)Control.HorizontalContentAlignmentProperty; } }
        [DispId(10)]
        public DependencyProperty VerticalContentAlignmentProperty { get { return (DependencyProperty)Control.VerticalContentAlignmentProperty; } }
        [DispId(11)]
        public DependencyProperty TabIndexProperty { get { return (DependencyProperty)Control.TabIndexProperty; } }
        [DispId(12)]
        public DependencyProperty IsTabStopProperty { get { return (DependencyProperty)Control.IsTabStopProperty; } }
        [DispId(13)]
        public DependencyProperty PaddingProperty { get { return (DependencyProperty)Control.PaddingProperty; } }
        [DispId(14)]
        public DependencyProperty TemplateProperty { get { return (DependencyProperty)Control.TemplateProperty; } }
        [DispId(15)]
        public RoutedEvent PreviewMouseDoubleClickEvent { get { return (RoutedEvent)Control.PreviewMouseDoubleClickEvent; } }
        [DispId(16)]
        public RoutedEvent MouseDoubleClickEvent { get { return (RoutedEvent)Control.MouseDoubleClickEvent; } }
    }
}
