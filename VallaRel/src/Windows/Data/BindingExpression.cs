/*
 * Wraps a WPF System.Windows.Data.BindingExpression, the live link between one binding target
 * property and its source, behind IClrObject with a DispId on each member for dispatch callers.
 * Each property and method forwards to the single stored WPF object. Results typed as WPF classes
 * come back as this library's wrapper types through implicit conversions, and object-typed results
 * also come in a trailing-underscore ClrObject form. Implicit operators convert to and from the
 * WPF type and ClrObject, mapping null to null. The properties from Target to ValidationErrors and
 * the update and validate methods match those of BindingExpressionBase, and the two wrappers
 * convert into each other.
 */
using System;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Markup;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Windows.Data
{
    public class BindingExpression : IClrObject
    {
        /// <summary>
        /// Set once by the constructor without a null check; every member dereferences it.
        /// </summary>
        private System.Windows.Data.BindingExpression _BindingExpression;

        public BindingExpression(System.Windows.Data.BindingExpression bindingExpression)
        {
            _BindingExpression = bindingExpression;
        }

        /// <summary>
        /// Accepts the base-class wrapper and unwraps its WPF object as a BindingExpression, the
        /// inverse of AsBindingExpressionBase.
        /// </summary>
        public BindingExpression(Data.BindingExpressionBase bindingexpressionbase)
            : this(ClrUtils.UnWrap<System.Windows.Data.BindingExpression>(bindingexpressionbase))
        { }

        #region Implicit Operators

        /// <summary>
        /// Null in gives null out; otherwise a fresh wrapper is made on each conversion.
        /// </summary>
        public static implicit operator Data.BindingExpression(System.Windows.Data.BindingExpression bindingExpression)
        {
            if (bindingExpression != null)
                return new Data.BindingExpression(bindingExpression);

            return null;
        }

        public static implicit operator System.Windows.Data.BindingExpression(Data.BindingExpression bindingExpression)
        {
            if (bindingExpression != null)
                return bindingExpression._BindingExpression;

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another kind of binding
        /// expression. For example, a MultiBindingExpression is a BindingExpressionBase but not a
        /// BindingExpression.
        /// </summary>
        public static implicit operator Data.BindingExpression(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            return new Data.BindingExpression((System.Windows.Data.BindingExpression)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Data.BindingExpression bindingExpression)
        {
            if (bindingExpression != null)
                return ClrUtils.AsClrObject(bindingExpression._BindingExpression);

            return null;
        }

        #endregion

        // Public Members

        
        [System.Runtime.InteropServices.DispId(0)]
        public Data.Binding_Data ParentBinding { get { return _BindingExpression.ParentBinding; } }
        
        /// <summary>
        /// DataItem and DataItem_ read the same WPF value; the underscore form wraps it with
        /// ClrUtils.AsClrObject. Both are read-only, as in WPF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object DataItem { get { return _BindingExpression.DataItem; } }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject DataItem_ { get { return ClrUtils.AsClrObject(_BindingExpression.DataItem); } }

        
        [System.Runtime.InteropServices.DispId(3)]
        public object ResolvedSource { get { return _BindingExpression.ResolvedSource; } }

        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject ResolvedSource_ { get { return ClrUtils.AsClrObject(_BindingExpression.ResolvedSource); } }

        
        /// <summary>
        /// Returned as a plain string with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string ResolvedSourcePropertyName { get { return _BindingExpression.ResolvedSourcePropertyName; } }
        
        [System.Runtime.InteropServices.DispId(6)]
        public DependencyObject Target { get { return _BindingExpression.Target; } }
        
        [System.Runtime.InteropServices.DispId(7)]
        public DependencyProperty TargetProperty { get { return _BindingExpression.TargetProperty; } }
        
        /// <summary>
        /// WPF returns a System.Windows.Data.BindingBase here, and the implicit operator in
        /// Data.BindingBase wraps it, giving null when WPF returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Data.BindingBase ParentBindingBase { get { return _BindingExpression.ParentBindingBase; } }
        
        [System.Runtime.InteropServices.DispId(9)]
        public BindingGroup BindingGroup { get { return _BindingExpression.BindingGroup; } }
        
        /// <summary>
        /// The WPF enum is returned as is, with no wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Windows.Data.BindingStatus Status { get { return _BindingExpression.Status; } }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Controls.ValidationError ValidationError { get { return _BindingExpression.ValidationError; } }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool HasError { get { return _BindingExpression.HasError; } }
        
        [System.Runtime.InteropServices.DispId(13)]
        public bool HasValidationError { get { return _BindingExpression.HasValidationError; } }
        
        [System.Runtime.InteropServices.DispId(14)]
        public bool IsDirty { get { return _BindingExpression.IsDirty; } }
        
        /// <summary>
        /// The WPF collection is wrapped by ClrUtils.Wrap as a GenericReadOnlyCollection on each
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public GenericReadOnlyCollection ValidationErrors { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_BindingExpression.ValidationErrors); } }


        /// <summary>
        /// UpdateSource makes WPF write the current target value to the source, and UpdateTarget
        /// reads the source back into the target. Both run on the wrapped expression immediately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void UpdateSource() { _BindingExpression.UpdateSource(); }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void UpdateTarget() { _BindingExpression.UpdateTarget(); }
        
        /// <summary>
        /// WPF runs the binding's validation rules without writing to the source and returns
        /// whether they passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ValidateWithoutUpdate() { 
            return _BindingExpression.ValidateWithoutUpdate(); }

        #region Public Methods of object

        [System.Runtime.InteropServices.DispId(19)]
        public override string ToString() { return _BindingExpression.ToString(); }
        
        /// <summary>
        /// Compares the wrapped expression with the unwrapped argument, so equality follows the WPF
        /// object; GetHashCode matches by delegating as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public override bool Equals(object obj) {
            return _BindingExpression.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(21)]
        public bool Equals(ClrObject obj) { return _BindingExpression.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(22)]
        public override int GetHashCode() { return _BindingExpression.GetHashCode(); }

        #endregion

        #region Wrapper Methods

        
        /// <summary>
        /// Views the same WPF object through the BindingExpressionBase wrapper, which exposes the
        /// members shared by all binding expressions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Data.BindingExpressionBase AsBindingExpressionBase() { return ClrUtils.Wrap<Data.BindingExpressionBase>(_BindingExpression); }

        #endregion

        // Implicit interface implementations

        
        [System.Runtime.InteropServices.DispId(24)]
        public IWeakEventListener AsIWeakEventListener() {
            // Exposes the same WPF object through the IWeakEventListener wrapper; WPF's
            // BindingExpressionBase implements that interface.
            return ClrUtils.Wrap<IWeakEventListener>(_BindingExpression);
        }
        
        /// <summary>
        /// Returns the wrapped WPF object's runtime type, while GetWrappedType returns this
        /// wrapper's type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetType() { return _BindingExpression.GetType(); }
        
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType() { return base.GetType(); }
        
        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap() { return _BindingExpression; }
        
        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_BindingExpression); }
        
        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BindingExpression); }
    }
}
