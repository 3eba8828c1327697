/*
 * Wraps a WPF DependencyObject so it can be reached through late-bound dispatch, with each member
 * pinned to a fixed DispId. Almost every member forwards to the one wrapped instance held in
 * _DependencyObject. Arguments pass through ClrUtils.UnwrapObject before reaching WPF, and the
 * underscore-suffixed members return results converted by ClrUtils.AsClrObject. Implicit
 * conversions move between this wrapper, the raw WPF object and ClrObject, turning null into null
 * in every direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Annotations;
using System.Windows.Controls;
using System.Windows.Automation;
using VallaRel.Windows.Threading;
using System.Windows.Media.TextFormatting;
using System.Windows.Ink;
using System.Security.Permissions;
using System.Windows.Controls.Primitives;
using System.Xml.Schema;
using System.ServiceModel;
using System.CodeDom.Compiler;
using VallaRel.Common;

namespace VallaRel.Windows
{
    public class DependencyObject : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. Every forwarding member and every conversion operator reads
        /// it.
        /// </summary>
        private System.Windows.DependencyObject _DependencyObject;

        /// <summary>
        /// The argument is stored without a null check, so a null here makes later member calls
        /// throw NullReferenceException.
        /// </summary>
        public DependencyObject(System.Windows.DependencyObject dependencyObject)
        {
            _DependencyObject = dependencyObject;
        }

        /// <summary>
        /// A newly created WPF DependencyObject captures the current thread's Dispatcher, so only
        /// that thread may later change its values.
        /// </summary>
        public DependencyObject()
        {
            _DependencyObject = new System.Windows.DependencyObject();
        }

        /// <summary>
        /// Takes the object that ClrUtils.UnWrap yields from the DispatcherObject wrapper and wraps
        /// it again under this type.
        /// </summary>
        public DependencyObject(DispatcherObject dispatcherobject)
            : this(ClrUtils.UnWrap<System.Windows.DependencyObject>(dispatcherobject))
        {

        }

        public static implicit operator DependencyObject(System.Windows.DependencyObject dependencyObject)
        {
            if (dependencyObject != null)
                return new DependencyObject(dependencyObject);

            return null;
        }

        public static implicit operator System.Windows.DependencyObject(DependencyObject dependencyObject)
        {
            if (dependencyObject != null)
                return dependencyObject._DependencyObject;

            return null;
        }

        public static implicit operator DependencyObject(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the unwrapped object is not a WPF
            // DependencyObject.
            if (rObject != null)
                return new DependencyObject((System.Windows.DependencyObject)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DependencyObject dependencyObject)
        {
            if (dependencyObject != null)
                return ClrUtils.AsClrObject(dependencyObject._DependencyObject);

            return null;
        }

        [DispId(0)]
        public DependencyObjectType DependencyObjectType => _DependencyObject.DependencyObjectType;

        [DispId(1)]
        public bool IsSealed => _DependencyObject.IsSealed;

        [DispId(2)]
        public Dispatcher Dispatcher => _DependencyObject.Dispatcher;

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped instance, compared against whatever
            // ClrUtils.UnwrapObject yields for the argument. GetHashCode below forwards in the
            // same way, so hash-based collections stay consistent with this.
            return _DependencyObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DependencyObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DependencyObject.GetHashCode();
        }

        [DispId(6)]
        public object GetValue(DependencyProperty dp)
        {
            return _DependencyObject.GetValue(dp);
        }

        /// <summary>
        /// C# cannot overload on return type alone, so the ClrObject form of GetValue carries a
        /// distinct name.
        /// </summary>
        [DispId(7)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_DependencyObject.GetValue(dp));
        }

        [DispId(8)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _DependencyObject.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(9)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _DependencyObject.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(10)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Unlike SetValue, WPF's SetCurrentValue changes the effective value but keeps the
            // existing value source, such as a binding.
            _DependencyObject.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(11)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _DependencyObject.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Read-only dependency properties can only be set through their DependencyPropertyKey,
        /// which is why this overload exists.
        /// </summary>
        [DispId(12)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _DependencyObject.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(13)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _DependencyObject.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(14)]
        public void ClearValue(DependencyProperty dp)
        {
            _DependencyObject.ClearValue(dp);
        }

        [DispId(15)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _DependencyObject.ClearValue(key);
        }

        [DispId(16)]
        public void CoerceValue(DependencyProperty dp)
        {
            _DependencyObject.CoerceValue(dp);
        }

        [DispId(17)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _DependencyObject.InvalidateProperty(dp);
        }

        [DispId(18)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            // When the property has no local value, WPF returns DependencyProperty.UnsetValue
            // rather than null.
            return _DependencyObject.ReadLocalValue(dp);
        }

        [DispId(19)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_DependencyObject.ReadLocalValue(dp));
        }

        [DispId(20)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _DependencyObject.GetLocalValueEnumerator();
        }

        [DispId(21)]
        public bool CheckAccess()
        {
            return _DependencyObject.CheckAccess();
        }

        [DispId(22)]
        public void VerifyAccess()
        {
            // Throws InvalidOperationException when called from a thread other than the one that
            // owns the wrapped object.
            _DependencyObject.VerifyAccess();
        }

        [DispId(23)]
        public override string ToString()
        {
            return _DependencyObject.ToString();
        }

        [DispId(24)]
        public DispatcherObject AsDispatcherObject()
        {
            // Returns a second wrapper over the same instance, viewed as a DispatcherObject.
            return ClrUtils.Wrap<DispatcherObject>(_DependencyObject);
        }

        [DispId(25)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so callers see the wrapped instance's type.
            return _DependencyObject.GetType();
        }

        [DispId(26)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's own runtime type, not the wrapped instance's
            // type.
            return base.GetType();
        }

        [DispId(27)]
        public Object Unwrap()
        {
            return _DependencyObject;
        }

        [DispId(28)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DependencyObject);
        }

        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DependencyObject);
        }
    }
}
