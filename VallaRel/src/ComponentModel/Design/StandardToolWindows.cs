/*
 * Wraps an instance of the framework StandardToolWindows class and forwards ToString, Equals,
 * GetHashCode and GetType to it. Implicit conversions to and from the framework type and ClrObject
 * map null to null. The tool-window Guids are static on the framework class and are read through
 * StandardToolWindowsHelper, not through this wrapper.
 */
using VallaRel.Common;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Security;

namespace VallaRel.ComponentModel.Design
{
    public class StandardToolWindows : IClrObject
    {
        /// <summary>
        /// The only state in the class; the constructors assign it and every forwarding member
        /// reads it.
        /// </summary>
        private System.ComponentModel.Design.StandardToolWindows _StandardToolWindows;

        public StandardToolWindows(System.ComponentModel.Design.StandardToolWindows standardToolWindows)
        {
            this._StandardToolWindows = standardToolWindows;
        }

        public StandardToolWindows()
        {
            // The framework instance created here holds no data of its own, because the framework
            // class keeps its values static.
            this._StandardToolWindows = new System.ComponentModel.Design.StandardToolWindows();
        }

        public static implicit operator StandardToolWindows(System.ComponentModel.Design.StandardToolWindows standardToolWindows)
        {
            if (standardToolWindows != null)
            {
                return new StandardToolWindows(standardToolWindows);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.StandardToolWindows(StandardToolWindows standardToolWindows)
        {
            if (standardToolWindows != null)
            {
                return standardToolWindows._StandardToolWindows;
            }
            return null;
        }

        public static implicit operator StandardToolWindows(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the ClrObject holds an object of
                // another type.
                return new StandardToolWindows((System.ComponentModel.Design.StandardToolWindows)ClrUtils.UnwrapObject((ClrObject)rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(StandardToolWindows standardToolWindows)
        {
            if (standardToolWindows != null)
            {
                return ClrUtils.AsClrObject(standardToolWindows._StandardToolWindows);
            }
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return this._StandardToolWindows.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return this._StandardToolWindows.Equals(ClrUtils.UnwrapObject((object)obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            // The argument passes through ClrUtils.UnwrapObject so that the framework object's
            // Equals decides, in step with GetHashCode, which also forwards to that object.
            return this._StandardToolWindows.Equals(ClrUtils.UnwrapObject((ClrObject)obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return this._StandardToolWindows.GetHashCode();
        }

        [DispId(4)]
        public new Type GetType()
        {
            return this._StandardToolWindows.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, while GetType above returns the framework
            // type.
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return this._StandardToolWindows;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._StandardToolWindows);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._StandardToolWindows);
        }
    }
}
