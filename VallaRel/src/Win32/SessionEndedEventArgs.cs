/*
 * Wraps a single Microsoft.Win32.SessionEndedEventArgs, which carries the reason a user session
 * ended, for late-bound callers using fixed DispId numbers. The implicit operators convert between
 * the wrapper, the platform type and ClrObject, and they turn null into null rather than into an
 * empty wrapper. Every member forwards to the held object.
 */
using VallaRel.Common;
using Microsoft.Win32;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace VallaRel.Win32
{
    public class SessionEndedEventArgs : IClrObject
    {
        #region Members

        /// <summary>
        /// Not reassigned after construction. A wrapper built around null throws
        /// NullReferenceException from Reason, ToString, Equals and GetHashCode.
        /// </summary>
        Microsoft.Win32.SessionEndedEventArgs _SessionEndedEventArgs;

        #endregion

        #region Constructors

        public SessionEndedEventArgs(Microsoft.Win32.SessionEndedEventArgs sessionEndedEventArgs)
        {
            _SessionEndedEventArgs = sessionEndedEventArgs;
        }

        /// <summary>
        /// Builds a new platform event args object for the reason. For example,
        /// SessionEndReasons.SystemShutdown makes Reason return that same value.
        /// </summary>
        public SessionEndedEventArgs(Microsoft.Win32.SessionEndReasons reason)
        {
            _SessionEndedEventArgs = new Microsoft.Win32.SessionEndedEventArgs(reason);
        }

        /// <summary>
        /// Extracts the platform object with ClrUtils.UnWrap and passes it to the first
        /// constructor.
        /// </summary>
        public SessionEndedEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<Microsoft.Win32.SessionEndedEventArgs>(eventargs))
        {
        }

        #endregion

        #region Implicit Operators

        public static implicit operator SessionEndedEventArgs(Microsoft.Win32.SessionEndedEventArgs sessionEndedEventArgs)
        {
            if (sessionEndedEventArgs != null)
                return new SessionEndedEventArgs(sessionEndedEventArgs);

            return null;
        }

        public static implicit operator Microsoft.Win32.SessionEndedEventArgs(SessionEndedEventArgs sessionEndedEventArgs)
        {
            if (sessionEndedEventArgs != null)
                return sessionEndedEventArgs._SessionEndedEventArgs;

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject unwraps to another type.
        /// </summary>
        public static implicit operator SessionEndedEventArgs(ClrObject rObject)
        {
            if (!(rObject == null))
                return new SessionEndedEventArgs((Microsoft.Win32.SessionEndedEventArgs)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(SessionEndedEventArgs sessionEndedEventArgs)
        {
            if (sessionEndedEventArgs != null)
                return sessionEndedEventArgs._SessionEndedEventArgs.AsClrObject();

            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each DispId is the dispatch identifier late-bound callers use to reach this member.
        /// </summary>
        [DispId(0)]
        public Microsoft.Win32.SessionEndReasons Reason
        {
            get
            {
                return this._SessionEndedEventArgs.Reason;
            }
        }

        #endregion

        #region Methods

        [DispId(1)]
        public override string ToString()
        {
            return this._SessionEndedEventArgs.ToString();
        }

        /// <summary>
        /// Equality and the hash code are those of the held object, with the argument unwrapped
        /// first.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return this._SessionEndedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._SessionEndedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return this._SessionEndedEventArgs.GetHashCode();
        }

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return _SessionEndedEventArgs.Wrap<EventArgs>();
        }


        /// <summary>
        /// Reports the runtime type of the held platform object. GetWrappedType reports this
        /// wrapper's own type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type) this._SessionEndedEventArgs.GetType();
        }


        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }


        /// <summary>
        /// Returns the same reference that the implicit conversion to the platform type gives.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return this._SessionEndedEventArgs;
        }


        [DispId(9)]
        public IntPtr AsPointer()
        {
            return this._SessionEndedEventArgs.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _SessionEndedEventArgs.AsClrObject();
        }

        #endregion
    }
}
