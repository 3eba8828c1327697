/*
 * Wraps an instance of the framework StandardCommands class and forwards ToString, Equals,
 * GetHashCode and GetType to it. Implicit conversions to and from the framework type and ClrObject
 * map null to null. The framework class keeps its command ids as static members, which this
 * instance wrapper does not surface; StandardCommandsHelper exposes those.
 */
using VallaRel.Common;
using VallaRel.ComponentModel.Design;

using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    public class StandardCommands : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; every forwarding member dereferences it.
        /// </summary>
        private System.ComponentModel.Design.StandardCommands _StandardCommands;

        public StandardCommands(System.ComponentModel.Design.StandardCommands standardCommands)
        {
            this._StandardCommands = standardCommands;
        }

        public StandardCommands()
        {
            // Builds a fresh framework instance, which holds no data of its own because the
            // framework class keeps its values static; instances differ only in reference
            // identity.
            this._StandardCommands = new System.ComponentModel.Design.StandardCommands();
        }

        public static implicit operator StandardCommands(System.ComponentModel.Design.StandardCommands standardCommands)
        {
            if (standardCommands != null)
            {
                return new StandardCommands(standardCommands);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.StandardCommands(StandardCommands standardCommands)
        {
            if (standardCommands != null)
            {
                return standardCommands._StandardCommands;
            }
            return null;
        }

        public static implicit operator StandardCommands(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Casts the unwrapped value, so a ClrObject around an object of any other type
                // throws InvalidCastException.
                return new StandardCommands((System.ComponentModel.Design.StandardCommands)ClrUtils.UnwrapObject((ClrObject)rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(StandardCommands standardCommands)
        {
            if (standardCommands != null)
            {
                return ClrUtils.AsClrObject(standardCommands._StandardCommands);
            }
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return this._StandardCommands.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // The framework object's own Equals decides, after the argument passes through
            // ClrUtils.UnwrapObject.
            return this._StandardCommands.Equals(ClrUtils.UnwrapObject((object)obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return this._StandardCommands.Equals(ClrUtils.UnwrapObject((ClrObject)obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return this._StandardCommands.GetHashCode();
        }

        /// <summary>
        /// Reports the framework type; GetWrappedType below reports this wrapper class instead.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return this._StandardCommands.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return this._StandardCommands;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._StandardCommands);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._StandardCommands);
        }
    }
}
