/*
 * Wraps a System.Reflection.ReflectionTypeLoadException so that late-bound callers can build one
 * and read its details through numbered dispatch members. It can be built from an existing
 * framework exception or from arrays of classes and loader exceptions. It can also be built from a
 * SystemException wrapper, which is unwrapped to the framework type. Property reads and method
 * calls forward to the held exception and convert framework results into wrapper types, including
 * the type and exception arrays, the inner exception and the target site. The As methods expose
 * the same exception through the wrapper views of its base class and interfaces.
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
    using SystemException = VallaRel.SystemException;
    using Type = VallaRel.Type;

    public class ReflectionTypeLoadException : IClrObject
    {
        private System.Reflection.ReflectionTypeLoadException _ReflectionTypeLoadException;

        public ReflectionTypeLoadException(System.Reflection.ReflectionTypeLoadException reflectionTypeLoadException)
        {
            this._ReflectionTypeLoadException = reflectionTypeLoadException;
        }

        public ReflectionTypeLoadException(TypeArray classes, ExceptionArray exceptions)
        {
            // Both wrapper arrays are converted to System.Type[] and System.Exception[] before the
            // framework constructor is called.
            this._ReflectionTypeLoadException = new System.Reflection.ReflectionTypeLoadException((System.Type[])classes, (System.Exception[])exceptions);
        }

        public ReflectionTypeLoadException(TypeArray classes, ExceptionArray exceptions, string message)
        {
            // Same as above, but also passes a message to the framework constructor.
            this._ReflectionTypeLoadException = new System.Reflection.ReflectionTypeLoadException((System.Type[])classes, (System.Exception[])exceptions, message);
        }

        /// <summary>
        /// Recovers the framework ReflectionTypeLoadException from a SystemException wrapper with
        /// ClrUtils.UnWrap and hands it to the first constructor.
        /// </summary>
        public ReflectionTypeLoadException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Reflection.ReflectionTypeLoadException>(systemexception)) {}

        public static implicit operator ReflectionTypeLoadException(System.Reflection.ReflectionTypeLoadException reflectionTypeLoadException)
        {
            if (reflectionTypeLoadException != null)
            {
                return new ReflectionTypeLoadException(reflectionTypeLoadException);
            }
            return null;
        }

        public static implicit operator System.Reflection.ReflectionTypeLoadException(ReflectionTypeLoadException reflectionTypeLoadException)
        {
            if (reflectionTypeLoadException != null)
            {
                return reflectionTypeLoadException._ReflectionTypeLoadException;
            }
            return null;
        }

        public static implicit operator ReflectionTypeLoadException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Casting the unwrapped object means that a ClrObject holding any other type
                // throws InvalidCastException here.
                return new ReflectionTypeLoadException((System.Reflection.ReflectionTypeLoadException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ReflectionTypeLoadException reflectionTypeLoadException)
        {
            if (reflectionTypeLoadException != null)
            {
                return ClrUtils.AsClrObject(reflectionTypeLoadException._ReflectionTypeLoadException);
            }
            return null;
        }

        [DispId(0)]
        public TypeArray Types
        {
            get
            {
                // In the framework exception, entries of Types can be null for classes that failed
                // to load, and LoaderExceptions holds the exceptions raised while loading.
                return (TypeArray)this._ReflectionTypeLoadException.Types;
            }
        }

        [DispId(1)]
        public ExceptionArray LoaderExceptions
        {
            get
            {
                return (ExceptionArray)this._ReflectionTypeLoadException.LoaderExceptions;
            }
        }

        [DispId(2)]
        public string Message
        {
            get
            {
                return this._ReflectionTypeLoadException.Message;
            }
        }

        [DispId(3)]
        public IDictionary Data
        {
            get
            {
                // The framework Data dictionary is wrapped again on every read of this property.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ReflectionTypeLoadException.Data);
            }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get
            {
                return (Exception)this._ReflectionTypeLoadException.InnerException;
            }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)this._ReflectionTypeLoadException.TargetSite;
            }
        }

        [DispId(6)]
        public string StackTrace
        {
            get
            {
                return this._ReflectionTypeLoadException.StackTrace;
            }
        }

        [DispId(7)]
        public string HelpLink
        {
            get
            {
                return this._ReflectionTypeLoadException.HelpLink;
            }
            set
            {
                // The setters write straight into the wrapped framework exception, so any holder
                // of that same framework object sees the new value.
                this._ReflectionTypeLoadException.HelpLink = value;
            }
        }

        [DispId(8)]
        public string Source
        {
            get
            {
                return this._ReflectionTypeLoadException.Source;
            }
            set
            {
                this._ReflectionTypeLoadException.Source = value;
            }
        }

        [DispId(9)]
        public int HResult
        {
            get
            {
                return this._ReflectionTypeLoadException.HResult;
            }
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both wrapper arguments are converted to their framework types, and then the
            // framework exception writes its serialization data into the converted info.
            this._ReflectionTypeLoadException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public Exception GetBaseException()
        {
            // The framework returns the innermost exception of the InnerException chain, which is
            // then converted to the Exception wrapper.
            return (Exception)this._ReflectionTypeLoadException.GetBaseException();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _ReflectionTypeLoadException.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so equality and the hash code both come from the
            // framework exception.
            return _ReflectionTypeLoadException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _ReflectionTypeLoadException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _ReflectionTypeLoadException.GetHashCode();
        }

        [DispId(16)]
        public SystemException AsSystemException()
        {
            // Presents the same framework exception through the SystemException wrapper view;
            // AsISerializable and AsIException below do the same for the interface views.
            return ClrUtils.Wrap<SystemException>(_ReflectionTypeLoadException);
        }

        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ReflectionTypeLoadException);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ReflectionTypeLoadException);
        }

        [DispId(19)]
        public Type GetType()
        {
            return (Type)_ReflectionTypeLoadException.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class, while GetType above reports the framework
            // exception's runtime type.
            return (Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _ReflectionTypeLoadException;
        }

        [DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ReflectionTypeLoadException);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ReflectionTypeLoadException);
        }
    }
}
