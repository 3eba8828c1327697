/*
 * Wraps a System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs so that its Exception and
 * its object members can be reached through VallaRel types. A wrapper adopts an existing args
 * object, builds one from an exception, or extracts one from an EventArgs wrapper. Implicit
 * operators convert to and from the System type and ClrObject, with null mapped to null.
 */
using System;
using System.Security.Permissions;

using VallaRel.Common;


namespace VallaRel.Runtime.ExceptionServices
{
    public class FirstChanceExceptionEventArgs : IClrObject
    {
        System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs _FirstChanceExceptionEventArgs;

        public FirstChanceExceptionEventArgs(System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs firstChanceExceptionEventArgs)
        {
            this._FirstChanceExceptionEventArgs = firstChanceExceptionEventArgs;
        }

        /// <summary>
        /// Exception binds to a VallaRel type here, not System.Exception, because enclosing
        /// namespaces are searched before the using directives. The argument is converted on its
        /// way into the System constructor.
        /// </summary>
        public FirstChanceExceptionEventArgs(Exception exception)
        {
            this._FirstChanceExceptionEventArgs = new System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs(exception);
        }

        /// <summary>
        /// Extracts the args object held by an EventArgs wrapper with UnWrap and adopts it through
        /// the first constructor.
        /// </summary>
        public FirstChanceExceptionEventArgs(EventArgs eventargs)
            :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs>(eventargs))
        {
        }

        public static implicit operator FirstChanceExceptionEventArgs (System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs firstChanceExceptionEventArgs)
        {
            if (firstChanceExceptionEventArgs != null) {
                return new FirstChanceExceptionEventArgs (firstChanceExceptionEventArgs);
            }
            return null;
        }

        public static implicit operator System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs (FirstChanceExceptionEventArgs firstChanceExceptionEventArgs)
        {
            if (firstChanceExceptionEventArgs != null) {
                return firstChanceExceptionEventArgs._FirstChanceExceptionEventArgs;
            }
            return null;
        }

        public static implicit operator FirstChanceExceptionEventArgs(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the ClrObject holds another type.
                return new FirstChanceExceptionEventArgs((System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(FirstChanceExceptionEventArgs firstChanceExceptionEventArgs)
        {
            if (firstChanceExceptionEventArgs != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(firstChanceExceptionEventArgs._FirstChanceExceptionEventArgs);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Exception Exception
        {
            get
            {
                // The System exception is converted to the VallaRel return type on every read.
                return _FirstChanceExceptionEventArgs.Exception;
            }
            
        }


        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return this._FirstChanceExceptionEventArgs.ToString();
        }

        /// <summary>
        /// EventArgs does not override Equals, so after unwrapping this is reference identity: it
        /// returns true only when both sides hold the same args object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return this._FirstChanceExceptionEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._FirstChanceExceptionEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return this._FirstChanceExceptionEventArgs.GetHashCode();
        }

        /// <summary>
        /// Presents the same args object through an EventArgs wrapper, the reverse of the EventArgs
        /// constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public EventArgs AsEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(this._FirstChanceExceptionEventArgs);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner args type; a call through an object reference
        /// reports the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return this._FirstChanceExceptionEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same inner args object that the implicit operator to the System type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return this._FirstChanceExceptionEventArgs;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._FirstChanceExceptionEventArgs);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FirstChanceExceptionEventArgs);
        }
    }
}
