/*
 * Wraps a WPF System.Windows.Data.BindingExpressionBase, the common base of WPF's single, multi
 * and priority binding expressions, behind IClrObject with DispIds for dispatch callers. The one
 * stored WPF object backs every property and method. State such as Status, HasError and IsDirty is
 * read straight through, while WPF-typed results come back as this library's wrappers. Implicit
 * operators convert to and from the WPF type and ClrObject, mapping null to null. The constructor
 * and AsExpression convert from and to Expression_Windows, and BindingExpression reaches this
 * wrapper through AsBindingExpressionBase.
 */
using System;
using VallaRel.Windows.Controls;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Windows.Data
{
    public class BindingExpressionBase : IClrObject
    {
        /// <summary>
        /// Stored by the constructor without a null check; all members read through it.
        /// </summary>
        private System.Windows.Data.BindingExpressionBase _BindingExpressionBase;

        public BindingExpressionBase(System.Windows.Data.BindingExpressionBase bindingExpressionBase)
        {
            _BindingExpressionBase = bindingExpressionBase;
        }

        /// <summary>
        /// Unwraps an Expression_Windows wrapper's WPF object as a BindingExpressionBase;
        /// AsExpression below is the inverse.
        /// </summary>
        public BindingExpressionBase(Expression_Windows expression)
            : this(ClrUtils.UnWrap<System.Windows.Data.BindingExpressionBase>(expression))
        { }

        #region Implicit Operators

        public static implicit operator Data.BindingExpressionBase(System.Windows.Data.BindingExpressionBase bindingExpressionBase)
        {
            if (bindingExpressionBase != null)
                return new Data.BindingExpressionBase(bindingExpressionBase);

            return null;
        }

        public static implicit operator System.Windows.Data.BindingExpressionBase(Data.BindingExpressionBase bindingExpressionBase)
        {
            if (bindingExpressionBase != null)
                return bindingExpressionBase._BindingExpressionBase;

            return null;
        }

        /// <summary>
        /// The cast accepts any WPF binding expression subclass. For example, a
        /// MultiBindingExpression passes here, though BindingExpression's operator would reject it.
        /// </summary>
        public static implicit operator Data.BindingExpressionBase(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            return new Data.BindingExpressionBase((System.Windows.Data.BindingExpressionBase)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Data.BindingExpressionBase bindingExpressionBase)
        {
            if (bindingExpressionBase != null)
                return ClrUtils.AsClrObject(bindingExpressionBase._BindingExpressionBase);

            return null;
        }

        #endregion

        // Public Members

        
        [System.Runtime.InteropServices.DispId(0)]
        public DependencyObject Target { get { return _BindingExpressionBase.Target; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public DependencyProperty TargetProperty { get { return _BindingExpressionBase.TargetProperty; } }
        
        /// <summary>
        /// WPF returns its own BindingBase type, and the implicit operator in Data.BindingBase
        /// wraps it or passes null through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Data.BindingBase ParentBindingBase { get { return _BindingExpressionBase.ParentBindingBase; } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public BindingGroup BindingGroup { get { return _BindingExpressionBase.BindingGroup; } }
        
        /// <summary>
        /// The WPF enum is returned as is, with no wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Data.BindingStatus Status { get { return _BindingExpressionBase.Status; } }
        
        [System.Runtime.InteropServices.DispId(5)]
        public Controls.ValidationError ValidationError { get { return _BindingExpressionBase.ValidationError; } }
        
        [System.Runtime.InteropServices.DispId(6)]
        public bool HasError { get { return _BindingExpressionBase.HasError; } }
        
        [System.Runtime.InteropServices.DispId(7)]
        public bool HasValidationError { get { return _BindingExpressionBase.HasValidationError; } }
        
        /// <summary>
        /// WPF reports true while the target holds a value not yet written to the source;
        /// UpdateSource writes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDirty { get { return _BindingExpressionBase.IsDirty; } }
        
        /// <summary>
        /// Wrapped on each read by ClrUtils.Wrap as a GenericReadOnlyCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public GenericReadOnlyCollection ValidationErrors { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_BindingExpressionBase.ValidationErrors); } }


        
        /// <summary>
        /// Both forward directly: UpdateTarget copies source to target, and UpdateSource copies
        /// target to source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void UpdateTarget() { _BindingExpressionBase.UpdateTarget(); }
        
        [System.Runtime.InteropServices.DispId(11)]
        public void UpdateSource() { _BindingExpressionBase.UpdateSource(); }
        
        /// <summary>
        /// Runs validation without writing to the source and returns whether validation passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool ValidateWithoutUpdate() { 
            return _BindingExpressionBase.ValidateWithoutUpdate(); }

        #region Public Methods of object

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() { return _BindingExpressionBase.ToString(); }
        
        /// <summary>
        /// Unwraps the argument so that comparison and the matching GetHashCode follow the WPF
        /// object, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj) {
            return _BindingExpressionBase.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj) { return _BindingExpressionBase.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode() { return _BindingExpressionBase.GetHashCode(); }

        #endregion

        #region Wrapper Methods

        
        /// <summary>
        /// Re-wraps the same WPF object as Expression_Windows, the inverse of the constructor
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Expression_Windows AsExpression() { return ClrUtils.Wrap<Expression_Windows>(_BindingExpressionBase); }

        #endregion

        // Implicit interface implementations

        
        [System.Runtime.InteropServices.DispId(18)]
        public IWeakEventListener AsIWeakEventListener() {
            // Exposes the same WPF object through the IWeakEventListener wrapper.
            return ClrUtils.Wrap<IWeakEventListener>(_BindingExpressionBase);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() { return _BindingExpressionBase.GetType(); }
        
        /// <summary>
        /// Returns this wrapper's own type, while GetType above returns the WPF object's runtime
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() { return base.GetType(); }
        
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() { return _BindingExpressionBase; }
        
        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_BindingExpressionBase); }
        
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BindingExpressionBase); }
    }
}
