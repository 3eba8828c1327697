/*
 * Wraps a System.Data.Common.DbCommandDefinition so that callers working through ClrObject and COM
 * dispatch IDs can get commands from it. Values come in through the constructor or the implicit
 * conversions, which map null to null. They go back out through Unwrap, AsClrObject, AsPointer or
 * the reverse conversions. Each member forwards to the held definition, and ClrUtils does the
 * handle work.
 */
using System;
using System.Data.Common;
using VallaRel.Common;

namespace VallaRel.Data.Common
{
    public class DbCommandDefinition : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor, so each wrapper stays a fixed view of one definition.
        /// </summary>
        private System.Data.Common.DbCommandDefinition _DbCommandDefinition;

        /// <summary>
        /// Accepts null without complaint; in that case, members that dereference the field fail
        /// with NullReferenceException.
        /// </summary>
        public DbCommandDefinition(System.Data.Common.DbCommandDefinition dbCommandDefinition)
        {
            _DbCommandDefinition = dbCommandDefinition;
        }

        public static implicit operator DbCommandDefinition(System.Data.Common.DbCommandDefinition dbCommandDefinition)
        {
            if (dbCommandDefinition!=null)
            {
                return new DbCommandDefinition(dbCommandDefinition);
            }
            return null;
        }

        public static implicit operator System.Data.Common.DbCommandDefinition(DbCommandDefinition dbCommandDefinition)
        {
            if (dbCommandDefinition!=null)
            {
                // Returns the held reference itself, so the caller gets the same definition object
                // the wrapper forwards to.
                return dbCommandDefinition._DbCommandDefinition;
            }
            return null;
        }

        public static implicit operator DbCommandDefinition(ClrObject rObject)
        {
            if (rObject!=null)
            {
                // Casting the unwrapped result throws InvalidCastException if the ClrObject holds
                // something other than a command definition.
                return new DbCommandDefinition((System.Data.Common.DbCommandDefinition)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DbCommandDefinition dbCommandDefinition)
        {
            if (dbCommandDefinition!=null)
            {
                return ClrUtils.AsClrObject(dbCommandDefinition._DbCommandDefinition);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public DbCommand CreateCommand()
        {
            // Returns the framework DbCommand without wrapping it, and asks the definition again
            // on each call.
            return _DbCommandDefinition.CreateCommand();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _DbCommandDefinition.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(  Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the held definition's own
            // Equals decides the result.
            return _DbCommandDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(  ClrObject obj)
        {
            return _DbCommandDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Delegates to the held definition to match Equals, which also compares through that
            // definition.
            return _DbCommandDefinition.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return _DbCommandDefinition.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _DbCommandDefinition;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbCommandDefinition);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbCommandDefinition);
        }
    }
}
