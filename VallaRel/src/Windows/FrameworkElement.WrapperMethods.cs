/*
 * Adds pass-through members to the FrameworkElement wrapper. Each one forwards to the WPF element
 * held in _FrameworkElement, then either casts the result to a wrapper type or hands it to
 * ClrUtils. The As methods re-expose that same element under other wrapper types. The IClrObject
 * members return the underlying element as an object, a pointer or a ClrObject. Every member
 * carries a DispId so late-bound COM callers can address it by number.
 */
using VallaRel.Common;
using VallaRel.Windows;
using Microsoft.Win32;
using System;

namespace VallaRel.Windows
{
    public partial class FrameworkElement : IClrObject
    {
        /// <summary>
        /// When the property has no local value, WPF returns DependencyProperty.UnsetValue, and
        /// that sentinel is passed to AsClrObject like any other value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(778)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return Common.ClrUtils.AsClrObject(_FrameworkElement.ReadLocalValue((System.Windows.DependencyProperty)dp));
        }

        [System.Runtime.InteropServices.DispId(779)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)_FrameworkElement.GetLocalValueEnumerator();
        }

        /// <summary>
        /// Returns false rather than throwing when called from a thread other than the one owning
        /// the element's dispatcher; VerifyAccess below throws InvalidOperationException in that
        /// case.
        /// </summary>
        [System.Runtime.InteropServices.DispId(780)]
        public bool CheckAccess()
        {
            return _FrameworkElement.CheckAccess();
        }

        [System.Runtime.InteropServices.DispId(781)]
        public void VerifyAccess()
        {
            _FrameworkElement.VerifyAccess();
        }

        [System.Runtime.InteropServices.DispId(782)]
        public override String ToString()
        {
            return _FrameworkElement.ToString();
        }

        /// <summary>
        /// Each As method passes the same _FrameworkElement to ClrUtils.Wrap, differing only in the
        /// wrapper type requested.
        /// </summary>
        [System.Runtime.InteropServices.DispId(783)]
        public UIElement AsUIElement()
        {
            return Common.ClrUtils.Wrap<UIElement>(_FrameworkElement);
        }

        [System.Runtime.InteropServices.DispId(784)]
        public Media.Animation.IAnimatable AsIAnimatable()
        {
            return Common.ClrUtils.Wrap<Media.Animation.IAnimatable>(_FrameworkElement);
        }

        [System.Runtime.InteropServices.DispId(785)]
        public IInputElement AsIInputElement()
        {
            return Common.ClrUtils.Wrap<IInputElement>(_FrameworkElement);
        }

        [System.Runtime.InteropServices.DispId(786)]
        public IFrameworkInputElement AsIFrameworkInputElement()
        {
            return Common.ClrUtils.Wrap<IFrameworkInputElement>(_FrameworkElement);
        }

        [System.Runtime.InteropServices.DispId(787)]
        public ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return Common.ClrUtils.Wrap<ComponentModel.ISupportInitialize>(_FrameworkElement);
        }

        [System.Runtime.InteropServices.DispId(788)]
        public Markup.IQueryAmbient AsIQueryAmbient()
        {
            return Common.ClrUtils.Wrap<Markup.IQueryAmbient>(_FrameworkElement);
        }

        #region IClrObject Members

        /// <summary>
        /// Returns the wrapped element's runtime type, while GetWrappedType returns the wrapper's
        /// own type through base.GetType; both hide object.GetType rather than override it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(789)]
        public Type GetType()
        {
            return (Type)_FrameworkElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(790)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(791)]
        public Object Unwrap()
        {
            return _FrameworkElement;
        }

        [System.Runtime.InteropServices.DispId(792)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_FrameworkElement);
        }

        [System.Runtime.InteropServices.DispId(793)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_FrameworkElement);
        }

        #endregion
    }
}
