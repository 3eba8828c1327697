/*
 * Exposes Microsoft.CSharp's RuntimeBinderInternalCompilerException to COM clients through a
 * wrapper that holds one instance and forwards its members to it. An instance comes in through a
 * constructor, which either creates a new exception or wraps an existing one, or through an
 * implicit conversion from the raw exception or a ClrObject. It goes back out through Unwrap, the
 * reverse conversions, AsClrObject or AsPointer. Every conversion maps null to null, and the
 * ClrObject and Exception-wrapper paths cast the unwrapped value, so a value of another type fails
 * at the conversion. DispId attributes fix the member numbers that late-bound callers use.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using System.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;

namespace VallaRel.CSharp.RuntimeBinder
{
#pragma warning disable 0809

    /// <summary>
    /// Same wrapper shape as RuntimeBinderException, for the binder's internal compiler exception,
    /// under a Guid of its own.
    /// </summary>
    [
        global::System.Runtime.InteropServices.ComVisible(true),
        global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None),
        global::System.Runtime.InteropServices.Guid("C1ED8302-4979-4B9A-8606-F80844112A8F")
    ]
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.ComDefaultInterface(typeof(IClrObject))]
    public class RuntimeBinderInternalCompilerException : IClrObject
    {
        #region Private fields

        /// <summary>
        /// Every member forwards to this instance; a null here makes them throw
        /// NullReferenceException.
        /// </summary>
        private Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException _RuntimeBinderInternalCompilerException;

        #endregion

        #region Public constructors

        /// <summary>
        /// Keeps the given instance as is and does not copy it, so a HelpLink or Source set through
        /// this wrapper is seen by every other holder of that exception.
        /// </summary>
        public RuntimeBinderInternalCompilerException(Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException runtimeBinderInternalCompilerException)
        {
            _RuntimeBinderInternalCompilerException = runtimeBinderInternalCompilerException;
        }

        /// <summary>
        /// Each of these three constructors creates a new underlying exception, so the wrapper is
        /// its only holder until it is unwrapped or converted.
        /// </summary>
        public RuntimeBinderInternalCompilerException()
        {
            _RuntimeBinderInternalCompilerException = new Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException();
        }

        public RuntimeBinderInternalCompilerException(string message)
        {
            _RuntimeBinderInternalCompilerException = new Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException(message);
        }

        /// <summary>
        /// The inner exception wrapper goes through its explicit cast to System.Exception, and the
        /// framework constructor stores the result as InnerException.
        /// </summary>
        public RuntimeBinderInternalCompilerException(string message, Exception innerException)
        {
            _RuntimeBinderInternalCompilerException = new Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException(message, ((System.Exception)innerException));
        }

        /// <summary>
        /// Accepts a wrapped exception and unwraps it to the internal compiler exception type
        /// before delegating.
        /// </summary>
        public RuntimeBinderInternalCompilerException(Exception exception) : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException>(exception))
        {

        }

        #endregion

        #region Public cast operators

        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one exception give two
        /// distinct wrapper references. Compare them with Equals, which works on the unwrapped
        /// values, not with reference equality.
        /// </summary>
        public static implicit operator RuntimeBinderInternalCompilerException(Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException runtimeBinderInternalCompilerException)
        {
            if(runtimeBinderInternalCompilerException != null)
                return new RuntimeBinderInternalCompilerException(runtimeBinderInternalCompilerException);
            else
                return null;
        }

        /// <summary>
        /// Returns the held reference itself, the same object Unwrap gives, so framework code
        /// receives the original exception and not a copy.
        /// </summary>
        public static implicit operator Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException(RuntimeBinderInternalCompilerException runtimeBinderInternalCompilerException)
        {
            if (runtimeBinderInternalCompilerException != null)
                return runtimeBinderInternalCompilerException._RuntimeBinderInternalCompilerException;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object must be a Microsoft RuntimeBinderInternalCompilerException, or the
        /// cast throws.
        /// </summary>
        public static implicit operator RuntimeBinderInternalCompilerException(ClrObject rObject)
        {
            if (rObject != null)
                return new RuntimeBinderInternalCompilerException((Microsoft.CSharp.RuntimeBinder.RuntimeBinderInternalCompilerException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Converts the held exception and not the wrapper, so converting the ClrObject back builds
        /// a fresh wrapper around the same instance.
        /// </summary>
        public static implicit operator ClrObject(RuntimeBinderInternalCompilerException runtimeBinderInternalCompilerException)
        {
            if (runtimeBinderInternalCompilerException != null)
                return VallaRel.Common.ClrUtils.AsClrObject(runtimeBinderInternalCompilerException._RuntimeBinderInternalCompilerException);
            else
                return null;
        }

        #endregion

        #region Public properties 

        /// <summary>
        /// The ids here start at Message and have no TypeName entry, so they do not line up with
        /// the ids of the TypeLoadException-based wrappers. Bind each wrapper by its own ids.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _RuntimeBinderInternalCompilerException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // A new dictionary wrapper is built on each read over the same underlying Data.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_RuntimeBinderInternalCompilerException.Data);
            }
        }

        /// <summary>
        /// The result passes through the Exception wrapper's explicit conversion, and what an
        /// exception with no inner exception yields depends on that conversion.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return ((Exception)_RuntimeBinderInternalCompilerException.InnerException);
            }
        }

        /// <summary>
        /// The framework's TargetSite is null for an exception that was created here and never
        /// thrown, so the MethodBase cast decides the result in that case.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return ((VallaRel.Reflection.MethodBase)_RuntimeBinderInternalCompilerException.TargetSite);
            }
        }

        /// <summary>
        /// The value is null until the runtime has thrown the underlying instance. A wrapper built
        /// by the constructors above reports no trace.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _RuntimeBinderInternalCompilerException.StackTrace;
            }
        }

        /// <summary>
        /// The setters here and on Source write straight to the shared exception, and no local copy
        /// has to be kept in step.
        /// </summary>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _RuntimeBinderInternalCompilerException.HelpLink;
            }
            set
            {
                _RuntimeBinderInternalCompilerException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _RuntimeBinderInternalCompilerException.Source;
            }
            set
            {
                _RuntimeBinderInternalCompilerException.Source = value;
            }
        }

        /// <summary>
        /// The wrapper offers no setter because System.Exception's HResult setter is protected.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _RuntimeBinderInternalCompilerException.HResult;
            }
        }
        
        #endregion

        #region Public methods 

        /// <summary>
        /// The framework follows InnerException links to the innermost exception and returns this
        /// same underlying instance when there is none. The Exception cast then converts the
        /// result.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return ((Exception)_RuntimeBinderInternalCompilerException.GetBaseException());
        }

        [DispId(9)]
        public override string ToString()
        {
            return _RuntimeBinderInternalCompilerException.ToString();
        }

        /// <summary>
        /// The framework call throws ArgumentNullException when the converted info is null.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Serialization arguments are converted to the System types before forwarding.
            _RuntimeBinderInternalCompilerException.GetObjectData(((System.Runtime.Serialization.SerializationInfo)info), ((System.Runtime.Serialization.StreamingContext)context));
        }


        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped exception against the unwrapped argument.
            return _RuntimeBinderInternalCompilerException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments that follows the same unwrap-then-compare path as
        /// Equals(object).
        /// </summary>
        [DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _RuntimeBinderInternalCompilerException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash comes from the underlying instance so that it agrees with Equals, which also
        /// compares underlying instances.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _RuntimeBinderInternalCompilerException.GetHashCode();
        }

        /// <summary>
        /// These methods expose the one wrapped exception through different interface wrappers.
        /// </summary>
        [DispId(14)]
        public Exception AsException()
        {
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_RuntimeBinderInternalCompilerException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_RuntimeBinderInternalCompilerException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_RuntimeBinderInternalCompilerException);
        }

        /// <summary>
        /// Reports the wrapped exception's type; GetWrappedType gives this wrapper's own type.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _RuntimeBinderInternalCompilerException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the live reference, so any change made to the returned object is visible
        /// through this wrapper too.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return (object)_RuntimeBinderInternalCompilerException;
        }

        /// <summary>
        /// Passes the held exception, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_RuntimeBinderInternalCompilerException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_RuntimeBinderInternalCompilerException);
        }
        #endregion
    }

#pragma warning restore 0809
}
