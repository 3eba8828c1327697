/*
 * Wraps a System.Threading.ThreadInterruptedException in the VallaRel IClrObject model. It either
 * adopts an existing instance or builds a new one from a message and an optional inner exception.
 * Every property and method forwards to the single instance in _ThreadInterruptedException. Values
 * that cross the boundary, such as the inner exception, the serialization arguments and Data, are
 * converted with casts or with ClrUtils.Wrap. The wrapper does not derive from System.Exception,
 * so code that throws or catches it must use the unwrapped object, for example through the
 * implicit conversion to the System type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Concurrent;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Threading
{
    public class ThreadInterruptedException : IClrObject
    {
        private System.Threading.ThreadInterruptedException _ThreadInterruptedException;

        public ThreadInterruptedException(System.Threading.ThreadInterruptedException threadInterruptedException)
        {
            this._ThreadInterruptedException = threadInterruptedException;
        }

        public ThreadInterruptedException()
        {
            this._ThreadInterruptedException = new System.Threading.ThreadInterruptedException();
        }

        public ThreadInterruptedException(string message)
        {
            this._ThreadInterruptedException = new System.Threading.ThreadInterruptedException(message);
        }

        public ThreadInterruptedException(string message, VallaRel.Exception innerException)
        {
            // The VallaRel inner exception is converted to System.Exception with an explicit cast
            // before it is handed to the new exception; InnerException reverses this conversion.
            this._ThreadInterruptedException = new System.Threading.ThreadInterruptedException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Takes the exception out of a SystemException wrapper with ClrUtils.UnWrap, the reverse
        /// of AsSystemException.
        /// </summary>
        public ThreadInterruptedException(VallaRel.SystemException systemexception): this(ClrUtils.UnWrap<System.Threading.ThreadInterruptedException>(systemexception))
        {

        }

        public static implicit operator ThreadInterruptedException(System.Threading.ThreadInterruptedException threadInterruptedException)
        {
            if (threadInterruptedException != null)
            {
                return new ThreadInterruptedException(threadInterruptedException);
            }

            return null;
        }

        public static implicit operator System.Threading.ThreadInterruptedException(ThreadInterruptedException threadInterruptedException)
        {
            if (threadInterruptedException != null)
            {
                return threadInterruptedException._ThreadInterruptedException;
            }

            return null;
        }

        public static implicit operator ThreadInterruptedException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Otherwise the unwrapped object must be a ThreadInterruptedException, or the cast
                // throws InvalidCastException.
                return new ThreadInterruptedException((System.Threading.ThreadInterruptedException)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ThreadInterruptedException threadInterruptedException)
        {
            if (threadInterruptedException != null)
            {
                return ClrUtils.AsClrObject(threadInterruptedException._ThreadInterruptedException);
            }

            return null;
        }

        [DispId(0)]
        public string Message
        {
            get { return this._ThreadInterruptedException.Message; }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // Data is returned through ClrUtils.Wrap rather than a cast, so that it is presented
            // as the VallaRel dictionary interface.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._ThreadInterruptedException.Data); }
        }

        [DispId(2)]
        public VallaRel.Exception InnerException
        {
            get { return (VallaRel.Exception)this._ThreadInterruptedException.InnerException; }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)this._ThreadInterruptedException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            // Forwards the wrapped exception's stack trace, which stays null until that exception
            // has been thrown.
            get { return this._ThreadInterruptedException.StackTrace; }
        }

        /// <summary>
        /// HelpLink and Source write through to the wrapped exception, so every holder of the same
        /// System object sees the change.
        /// </summary>
        [DispId(5)]
        public string HelpLink
        {
            get { return this._ThreadInterruptedException.HelpLink; }
            set { this._ThreadInterruptedException.HelpLink = value; }
        }

        [DispId(6)]
        public string Source
        {
            get { return this._ThreadInterruptedException.Source; }
            set { this._ThreadInterruptedException.Source = value; }
        }

        /// <summary>
        /// Only a getter is exposed, so HResult cannot be changed through this wrapper.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get { return this._ThreadInterruptedException.HResult; }
        }

        [DispId(8)]
        public VallaRel.Exception GetBaseException()
        {
            // GetBaseException follows the wrapped exception's chain of inner exceptions to its
            // innermost one, and the result is cast back to the VallaRel exception type.
            return (VallaRel.Exception)this._ThreadInterruptedException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._ThreadInterruptedException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are cast to their System counterparts so that the wrapped exception
            // can write its fields into the caller's SerializationInfo.
            this._ThreadInterruptedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            return this._ThreadInterruptedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._ThreadInterruptedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return this._ThreadInterruptedException.GetHashCode();
        }

        [DispId(14)]
        public VallaRel.SystemException AsSystemException()
        {
            // AsSystemException, AsISerializable and AsIException all wrap the same underlying
            // exception, giving views of it as its base type and as the interfaces it implements.
            return ClrUtils.Wrap<VallaRel.SystemException>(this._ThreadInterruptedException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._ThreadInterruptedException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._ThreadInterruptedException);
        }

        [DispId(17)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)this._ThreadInterruptedException.GetType();
        }

        [DispId(18)]
        public VallaRel.Type GetWrappedType()
        {
            // Returns this wrapper's type through object.GetType, whereas GetType above returns
            // the wrapped exception's type.
            return (VallaRel.Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return this._ThreadInterruptedException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject both pass the wrapped exception to ClrUtils, not this
            // wrapper.
            return ClrUtils.AsPointer(this._ThreadInterruptedException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ThreadInterruptedException);
        }
    }
}
