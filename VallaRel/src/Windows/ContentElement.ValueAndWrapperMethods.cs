/*
 * Forwards dependency-property value operations, dispatcher access checks and type conversions of
 * a ContentElement wrapper to the WPF element held in _ContentElement. Arguments that carry a
 * value pass through ClrUtils.UnwrapObject before they reach WPF. Reads come back either as plain
 * objects or, through the underscore-suffixed members, converted by ClrUtils.AsClrObject. The
 * As... methods hand the same element to ClrUtils.Wrap under another wrapper type, so every such
 * view acts on one object.
 */
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows
{
    public partial class ContentElement : IClrObject
    {
        /// <summary>
        /// Both SetValue overloads end in the same call, so an object argument and a ClrObject
        /// argument are handled alike once ClrUtils.UnwrapObject has run.
        /// </summary>
        [DispId(563)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _ContentElement.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(564)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _ContentElement.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(565)]
        public void ClearValue(DependencyProperty dp)
        {
            _ContentElement.ClearValue(dp);
        }

        [DispId(566)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _ContentElement.ClearValue(key);
        }

        [DispId(567)]
        public void CoerceValue(DependencyProperty dp)
        {
            _ContentElement.CoerceValue(dp);
        }

        [DispId(568)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _ContentElement.InvalidateProperty(dp);
        }

        [DispId(569)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _ContentElement.ReadLocalValue(dp);
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone. It
        /// reads the same local value as ReadLocalValue and converts it with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(570)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_ContentElement.ReadLocalValue(dp));
        }

        [DispId(571)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _ContentElement.GetLocalValueEnumerator();
        }

        [DispId(572)]
        public bool CheckAccess()
        {
            return _ContentElement.CheckAccess();
        }

        [DispId(573)]
        public void VerifyAccess()
        {
            _ContentElement.VerifyAccess();
        }

        [DispId(574)]
        public override string ToString()
        {
            return _ContentElement.ToString();
        }

        [DispId(575)]
        public DependencyObject AsDependencyObject()
        {
            return ClrUtils.Wrap<DependencyObject>(_ContentElement);
        }

        [DispId(576)]
        public IInputElement AsIInputElement()
        {
            return ClrUtils.Wrap<IInputElement>(_ContentElement);
        }

        [DispId(577)]
        public IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<IAnimatable>(_ContentElement);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it. A call through a variable typed object
        /// still reports the wrapper class, while a call through this type reports the wrapped
        /// element's runtime type.
        /// </summary>
        [DispId(578)]
        public Type GetType()
        {
            return _ContentElement.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own class, because base.GetType bypasses the hiding GetType
        /// above.
        /// </summary>
        [DispId(579)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(580)]
        public object Unwrap()
        {
            return _ContentElement;
        }

        [DispId(581)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContentElement);
        }

        [DispId(582)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContentElement);
        }
    }
}
