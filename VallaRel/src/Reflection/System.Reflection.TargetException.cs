/*
 * Wraps a System.Reflection.TargetException so that late-bound callers can create one and read its
 * details through numbered dispatch members. A constructor either adopts an existing framework
 * exception or builds a new one from an optional message and inner exception. It can also take the
 * framework exception out of an ApplicationException wrapper. Every property and method forwards
 * to the held exception, converting wrapper arguments inward and framework results outward.
 * Implicit conversions move between this class, the framework type and ClrObject, each mapping
 * null to null.
 */
namespace VallaRel.Reflection
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Runtime.InteropServices;
    using Exception = VallaRel.Exception;
    using ApplicationException = VallaRel.ApplicationException;
    using Type = VallaRel.Type;

    public class TargetException : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors, so all later reads and writes act on one framework
        /// exception.
        /// </summary>
        private System.Reflection.TargetException _TargetException;

        public TargetException(System.Reflection.TargetException targetException)
        {
            this._TargetException = targetException;
        }

        public TargetException()
        {
            this._TargetException = new System.Reflection.TargetException();
        }

        public TargetException(string message)
        {
            this._TargetException = new System.Reflection.TargetException(message);
        }

        public TargetException(string message, Exception inner)
        {
            // The inner exception wrapper is converted to System.Exception before it is stored in
            // the new framework exception.
            this._TargetException = new System.Reflection.TargetException(message, (System.Exception)inner);
        }

        /// <summary>
        /// Takes the framework TargetException held by an ApplicationException wrapper and passes
        /// it to the first constructor.
        /// </summary>
        public TargetException(ApplicationException applicationexception) : this(ClrUtils.UnWrap<System.Reflection.TargetException>(applicationexception)) {}

        public static implicit operator TargetException(System.Reflection.TargetException targetException)
        {
            if (targetException != null)
            {
                return new TargetException(targetException);
            }
            return null;
        }

        public static implicit operator System.Reflection.TargetException(TargetException targetException)
        {
            if (targetException != null)
            {
                return targetException._TargetException;
            }
            return null;
        }

        public static implicit operator TargetException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A ClrObject holding anything other than a TargetException fails the cast with an
                // InvalidCastException.
                return new TargetException((System.Reflection.TargetException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TargetException targetException)
        {
            if (targetException != null)
            {
                return ClrUtils.AsClrObject(targetException._TargetException);
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return this._TargetException.Message;
            }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                // The framework Data dictionary is wrapped again on every read.
                return ClrUtils.Wrap<IDictionary>(_TargetException.Data);
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)this._TargetException.InnerException;
            }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                // The method the framework reports as having thrown, converted to the MethodBase
                // wrapper.
                return (MethodBase)this._TargetException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return this._TargetException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._TargetException.HelpLink;
            }
            set
            {
                // Written straight to the wrapped framework exception, so the change is visible to
                // every holder of it.
                this._TargetException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return this._TargetException.Source;
            }
            set
            {
                this._TargetException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return this._TargetException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            // The framework walks the InnerException chain to its innermost exception, and the
            // result is converted to the Exception wrapper.
            return (Exception)this._TargetException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _TargetException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The wrapper SerializationInfo and StreamingContext are converted to framework types
            // before the framework exception writes its data.
            this._TargetException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument and compares it with the framework exception's Equals;
            // GetHashCode below also defers to the framework exception, which keeps the two
            // consistent.
            return _TargetException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TargetException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _TargetException.GetHashCode();
        }

        [DispId(14)]
        public ApplicationException AsApplicationException()
        {
            // Gives the same framework exception through the ApplicationException wrapper view,
            // which the constructor above accepts back.
            return ClrUtils.Wrap<ApplicationException>(_TargetException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TargetException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TargetException);
        }

        [DispId(17)]
        public Type GetType()
        {
            return (Type)_TargetException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class, in contrast to GetType, which reports the framework
            // exception's runtime type.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _TargetException;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._TargetException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._TargetException);
        }
    }
}
