/*
 * Wraps a System.Data.Constraint for COM callers: the one field holds the framework object, and
 * all members but GetWrappedType forward to it. Four implicit conversions move between the
 * wrapper, the framework type and ClrObject, each mapping null to null. This lets callers pass
 * either form where the other is expected without writing a null check.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Transactions;

using VallaRel.Common;

namespace VallaRel.Data
{
    /// <summary>Represents a constraint that can be enforced on one or more DataColumn objects. </summary>
    [ComVisible(false)]
    public class Constraint : IClrObject
    {
        /// <summary>
        /// The wrapped framework constraint and the wrapper's only state, so two wrappers around
        /// the same constraint see each other's changes.
        /// </summary>
        private System.Data.Constraint _Constraint;

        /// <skipped />
        public Constraint(System.Data.Constraint constraint)
        {
            // Stored as given with no null check; a wrapper built around null throws
            // NullReferenceException from any member that reads this field.
            _Constraint = constraint;
        }

        /// <skipped />
        public static implicit operator Constraint(System.Data.Constraint constraint)
        {
            if (constraint != null) return new Constraint(constraint);
            return null;
        }

        /// <skipped />
        public static implicit operator System.Data.Constraint(Constraint constraint)
        {
            if (constraint != null) return constraint._Constraint;
            return null;
        }

        /// <skipped />
        public static implicit operator Constraint(ClrObject rObject)
        {
            // The unwrapped object is cast, so a ClrObject that does not hold a
            // System.Data.Constraint makes this throw InvalidCastException rather than return
            // null.
            if (rObject != null) return new Constraint((System.Data.Constraint)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <skipped />
        public static implicit operator ClrObject(Constraint constraint)
        {
            if (constraint != null) return ClrUtils.AsClrObject(constraint._Constraint);
            return null;
        }

        /// <summary>Gets or sets the name of the constraint</summary>
        [DispId(0)]
        public string ConstraintName
        {
            get { return _Constraint.ConstraintName; }
            // Writes through to the framework constraint, so the new name is seen by every holder
            // of that same object.
            set { _Constraint.ConstraintName = value; }
        }

        /// <summary>Gets the DataTable to which this constraint applies</summary>
        [DispId(1)]
        public DataTable Table
        {
            // The framework table is turned into the declared DataTable return type by an implicit
            // conversion on the way out.
            get { return _Constraint.Table; }
        }

        /// <summary>Gets the custom user information</summary>
        [DispId(2)]
        public PropertyCollection ExtendedProperties
        {
            get { return _Constraint.ExtendedProperties; }
        }

        /// <summary>Gets the current constraint name as a string.</summary>
        [DispId(3)]
        public override string ToString()
        {
            return _Constraint.ToString();
        }

        /// <skipped />
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped constraint is
            // compared with the unwrapped form of obj and not with a wrapper.
            return _Constraint.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _Constraint.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <skipped />
        [DispId(6)]
        public override int GetHashCode()
        {
            // Taken from the wrapped constraint, so it follows the same object that Equals
            // compares against.
            return _Constraint.GetHashCode();
        }

        /// <skipped />
        [DispId(7)]
        public Type GetType()
        {
            return _Constraint.GetType();
        }

        /// <skipped />
        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type through object.GetType, while GetType above reports
            // the type of the wrapped constraint.
            return base.GetType();
        }

        /// <skipped />
        [DispId(9)]
        public object Unwrap()
        {
            return _Constraint;
        }

        /// <skipped />
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Constraint);
        }

        /// <skipped />
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Constraint);
        }
    }
}
