/*
 * Exposes one member's concurrency conflict from LINQ to SQL to ClrObject-based callers: its
 * original, database and current values, the conflicting member, its modified and resolved flags,
 * and three ways to resolve it. Conversions run in four directions between this wrapper, the raw
 * framework object and ClrObject, and each one passes null through as null. Values that callers
 * pass in go through ClrUtils.UnwrapObject before they reach the framework. Values passed out come
 * either raw or, in the members ending in an underscore, as ClrObject. Text, equality and hashing
 * all forward to the inner conflict.
 */
using VallaRel.Common;
using VallaRel.Reflection;
using System;

namespace VallaRel.Data.Linq
{
    public class MemberChangeConflict : IClrObject
    {
        /// <summary>
        /// The framework conflict that every member forwards to; it is set once in the constructor
        /// and never replaced.
        /// </summary>
        System.Data.Linq.MemberChangeConflict _MemberChangeConflict;

        public MemberChangeConflict(System.Data.Linq.MemberChangeConflict memberChangeConflict)
        {
            _MemberChangeConflict = memberChangeConflict;
        }

        public static implicit operator MemberChangeConflict(System.Data.Linq.MemberChangeConflict memberChangeConflict)
        {
            if (memberChangeConflict != null)
                return new MemberChangeConflict(memberChangeConflict);
            return null;
        }

        public static implicit operator System.Data.Linq.MemberChangeConflict(MemberChangeConflict memberChangeConflict)
        {
            if (memberChangeConflict != null)
                return memberChangeConflict._MemberChangeConflict;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a framework
        /// MemberChangeConflict.
        /// </summary>
        public static implicit operator MemberChangeConflict(ClrObject rObject)
        {
            if (rObject != null)
                return new MemberChangeConflict((System.Data.Linq.MemberChangeConflict)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(MemberChangeConflict memberChangeConflict)
        {
            if (memberChangeConflict != null)
                return memberChangeConflict._MemberChangeConflict.AsClrObject();
            return null;
        }

        /// <summary>
        /// OriginalValue, DatabaseValue and CurrentValue are the three sides of the conflict, and
        /// comparing them is how a caller chooses a Resolve overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object OriginalValue
        {
            get
            {
                return _MemberChangeConflict.OriginalValue;
            }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject OriginalValue_
        {
            get
            {
                return _MemberChangeConflict.OriginalValue.AsClrObject();
            }
        }


        [System.Runtime.InteropServices.DispId(2)]
        public object DatabaseValue
        {
            get
            {
                return _MemberChangeConflict.DatabaseValue;
            }
        }


        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject DatabaseValue_
        {
            get
            {
                return _MemberChangeConflict.DatabaseValue.AsClrObject();
            }
        }


        [System.Runtime.InteropServices.DispId(4)]
        public object CurrentValue
        {
            get
            {
                return _MemberChangeConflict.CurrentValue;
            }
        }


        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject CurrentValue_
        {
            get
            {
                return _MemberChangeConflict.CurrentValue.AsClrObject();
            }
        }


        /// <summary>
        /// Casts the framework's System.Reflection.MemberInfo to this library's
        /// VallaRel.Reflection.MemberInfo type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public MemberInfo Member
        {
            get
            {
                return (MemberInfo)_MemberChangeConflict.Member;
            }
        }


        [System.Runtime.InteropServices.DispId(7)]
        public bool IsModified
        {
            get
            {
                return _MemberChangeConflict.IsModified;
            }
        }


        /// <summary>
        /// Reports whether the framework conflict has been resolved, which becomes true once a
        /// Resolve overload has been applied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsResolved
        {
            get
            {
                return _MemberChangeConflict.IsResolved;
            }
        }


        /// <summary>
        /// Passes the chosen value through ClrUtils.UnwrapObject first, so the framework receives
        /// the unwrapped object and not a handle around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Resolve(object value)
        {
            _MemberChangeConflict.Resolve(ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// A separate overload, so an argument typed as ClrObject binds here at compile time; it
        /// unwraps in the same way as the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Resolve(ClrObject value)
        {
            _MemberChangeConflict.Resolve(ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Lets the framework choose the value by RefreshMode; for example, OverwriteCurrentValues
        /// takes the database value and KeepCurrentValues keeps the current one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Resolve(System.Data.Linq.RefreshMode refreshMode)
        {
            _MemberChangeConflict.Resolve(refreshMode);
        }


        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _MemberChangeConflict.ToString();
        }


        /// <summary>
        /// Unwraps the argument so that comparing against a handle compares against its unwrapped
        /// object. Equals and GetHashCode both forward to the inner conflict, which keeps them
        /// consistent with each other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _MemberChangeConflict.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _MemberChangeConflict.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _MemberChangeConflict.GetHashCode();
        }


        /// <summary>
        /// Hides object.GetType and returns the inner conflict's type; GetWrappedType returns the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            return _MemberChangeConflict.GetType();
        }


        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispId(18)]
        public new object Unwrap()
        {
            return _MemberChangeConflict;
        }


        [System.Runtime.InteropServices.DispId(19)]
        public new IntPtr AsPointer()
        {
            return _MemberChangeConflict.AsPointer();
        }


        [System.Runtime.InteropServices.DispId(20)]
        public new ClrObject AsClrObject()
        {
            return _MemberChangeConflict.AsClrObject();
        }
    }
}
