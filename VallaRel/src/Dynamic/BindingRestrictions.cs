/*
 * Exposes System.Dynamic.BindingRestrictions to COM clients through a wrapper that holds one inner
 * instance and forwards each call to it. Arguments and results are converted between VallaRel
 * wrapper types and the System types. Implicit conversions let the wrapper, the raw restrictions
 * and ClrObject stand in for one another, and null maps to null in each direction.
 * BindingRestrictionsHelper reaches the static factory members of the System class through
 * instance members, because COM dispatch calls instance members only.
 */
using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Dynamic;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Dynamic
{
    [Guid("63105A98-20B8-4abf-9699-8B3AADAA828A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class BindingRestrictions : IClrObject
    {
        /// <summary>
        /// The wrapped instance. Only the constructor assigns it, so a wrapper stays tied to one
        /// set of restrictions for its lifetime.
        /// </summary>
        private System.Dynamic.BindingRestrictions _BindingRestrictions;
        public BindingRestrictions(System.Dynamic.BindingRestrictions bindingRestrictions)
        {
            _BindingRestrictions = bindingRestrictions;
        }

        /// <summary>
        /// Each conversion from a non-null System instance builds a new wrapper, so converting the
        /// same restrictions twice gives two distinct wrappers; compare them with Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator BindingRestrictions(System.Dynamic.BindingRestrictions bindingRestrictions) { return (bindingRestrictions != null ? new BindingRestrictions(bindingRestrictions) : null); }

        public static implicit operator System.Dynamic.BindingRestrictions(BindingRestrictions bindingRestrictions) { return (bindingRestrictions != null ? bindingRestrictions._BindingRestrictions : null); }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so a ClrObject holding any other non-null
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator BindingRestrictions(ClrObject rObject) { return (rObject != (ClrObject)null ? new BindingRestrictions((System.Dynamic.BindingRestrictions)ClrUtils.UnwrapObject(rObject)) : null); }

        public static implicit operator ClrObject(BindingRestrictions bindingRestrictions) { return (bindingRestrictions != null ? ClrUtils.AsClrObject(bindingRestrictions._BindingRestrictions) : null); }

        [DispId(0)]
        public BindingRestrictions Merge(BindingRestrictions restrictions)
        {
            // Hands the argument's inner restrictions to the System Merge and wraps the merged
            // result in a new wrapper; neither this instance nor the argument is changed.
            return (BindingRestrictions)_BindingRestrictions.Merge((System.Dynamic.BindingRestrictions)restrictions);
        }

        [DispId(1)]
        public VallaRel.Linq.Expressions.Expression ToExpression()
        {
            return (VallaRel.Linq.Expressions.Expression)_BindingRestrictions.ToExpression();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _BindingRestrictions.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so comparing against another wrapper compares the two
            // inner restrictions rather than an inner object with a wrapper.
            return _BindingRestrictions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _BindingRestrictions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _BindingRestrictions.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the inner System.Dynamic type, while GetWrappedType
        /// below uses base.GetType to report the wrapper's own class.
        /// </summary>
        [DispId(6)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)_BindingRestrictions.GetType();
        }

        [DispId(7)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _BindingRestrictions;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BindingRestrictions);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BindingRestrictions);
        }

    }

    /// <summary>
    /// Holds no state: each member calls the matching static member of
    /// System.Dynamic.BindingRestrictions and wraps the result, so any instance serves equally.
    /// </summary>
    [ComVisible(true)]
    [Guid("7CD1EE8E-A583-4b4f-8CBE-F05DC7F28937"), ClassInterface(ClassInterfaceType.None)]
    public class BindingRestrictionsHelper
    {
        [DispId(0)]
        public BindingRestrictions Empty
        {
            get { return (BindingRestrictions)System.Dynamic.BindingRestrictions.Empty; }
        }
        [DispId(1)]
        public BindingRestrictions GetTypeRestriction(VallaRel.Linq.Expressions.Expression expression, VallaRel.Type type)
        {
            return (BindingRestrictions)System.Dynamic.BindingRestrictions.GetTypeRestriction((System.Linq.Expressions.Expression)expression, (System.Type)type);
        }
        [DispId(2)]
        public BindingRestrictions GetExpressionRestriction(VallaRel.Linq.Expressions.Expression expression)
        {
            return (BindingRestrictions)System.Dynamic.BindingRestrictions.GetExpressionRestriction((System.Linq.Expressions.Expression)expression);
        }
        [DispId(3)]
        public BindingRestrictions GetInstanceRestriction(VallaRel.Linq.Expressions.Expression expression, object instance)
        {
            // The restriction passes only when the expression yields the very same object as the
            // instance, which is unwrapped first so the test targets the inner object and not a
            // wrapper.
            return (BindingRestrictions)System.Dynamic.BindingRestrictions.GetInstanceRestriction((System.Linq.Expressions.Expression)expression, ClrUtils.UnwrapObject(instance));
        }
        [DispId(4)]
        public BindingRestrictions GetInstanceRestriction(VallaRel.Linq.Expressions.Expression expression, ClrObject instance)
        {
            return (BindingRestrictions)System.Dynamic.BindingRestrictions.GetInstanceRestriction((System.Linq.Expressions.Expression)expression, ClrUtils.UnwrapObject(instance));
        }
        [DispId(5)]
        public BindingRestrictions Combine(VallaRel.Collections.Generic.GenericIList contributingObjects)
        {
            // Unwraps the list and casts it to IList<DynamicMetaObject>, so it must hold
            // System.Dynamic meta-objects; the result merges the restrictions of every element.
            return (BindingRestrictions)System.Dynamic.BindingRestrictions.Combine((System.Collections.Generic.IList<System.Dynamic.DynamicMetaObject>)ClrUtils.UnwrapObject(contributingObjects));
        }
    }
}
