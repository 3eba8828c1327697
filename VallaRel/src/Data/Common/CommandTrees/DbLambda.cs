/*
 * Wraps a System.Data.Common.CommandTrees.DbLambda so it can be passed around as an IClrObject.
 * Implicit conversions move between the wrapper, the raw lambda and ClrObject, and null always
 * maps to null. Each member forwards to the single wrapped instance, with Variables passed through
 * ClrUtils.Wrap.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

using VallaRel.Collections;
using VallaRel.Collections.Generic;

namespace VallaRel.Data.Common.CommandTrees
{
    public class DbLambda : IClrObject
    {
        private System.Data.Common.CommandTrees.DbLambda _DbLambda;
        
        /// <summary>
        /// The argument is stored without a null check; if it is null, every member below throws
        /// NullReferenceException when called.
        /// </summary>
        public DbLambda (System.Data.Common.CommandTrees.DbLambda dbLambda)
        {
            _DbLambda = dbLambda;
        }

        public static implicit operator DbLambda(System.Data.Common.CommandTrees.DbLambda dbLambda)
        {
            if (dbLambda != null) return new DbLambda(dbLambda);
            return null;
        }

        public static implicit operator System.Data.Common.CommandTrees.DbLambda(DbLambda dbLambda)
        {
            if (dbLambda != null) return dbLambda._DbLambda;
            return null;
        }

        public static implicit operator DbLambda(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding anything other than a
            // DbLambda throws InvalidCastException here.
            if (!(rObject == null)) return new DbLambda ((System.Data.Common.CommandTrees.DbLambda)(VallaRel.Common.ClrUtils.UnwrapObject (rObject)));
            return null;
        }

        public static implicit operator ClrObject(DbLambda dbLambda)
        {
            if (dbLambda != null) return VallaRel.Common.ClrUtils.AsClrObject (dbLambda._DbLambda);
            return null;
        }

        /// <summary>The lambda expression body.</summary>
        [DispId(0)]
        public DbExpression Body 
        {
            get
            {
                return _DbLambda.Body;
            }
        }

        /// <summary>Ordered list of lambda expression variables.</summary>
        [DispId(1)]
        public VallaRel.Collections.Generic.GenericIList Variables 
        {
            get 
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>  (_DbLambda.Variables);
        }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _DbLambda.ToString ();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped lambda's own Equals
        /// decides; GetHashCode forwards to the same instance, so the two stay consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _DbLambda.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DbLambda.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DbLambda.GetHashCode ();
        }

        /// <summary>
        /// GetType hides object.GetType and reports the wrapped lambda's type, while GetWrappedType
        /// below returns this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _DbLambda.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
{
            return _DbLambda;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer (_DbLambda);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject (_DbLambda);
        }

    }
}
