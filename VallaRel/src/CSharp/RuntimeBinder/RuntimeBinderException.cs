/*
 * Wraps a Microsoft.CSharp.RuntimeBinder.RuntimeBinderException so it can be handled as an
 * IClrObject by COM clients and by the rest of this library. The wrapper does not derive from an
 * exception type itself. Each property and method reads from or forwards to the single wrapped
 * instance, converting values into this library's reflection, collection and serialization types
 * on the way out. Constructors either adopt an existing exception or create a new one from the
 * same arguments the Microsoft type accepts. Implicit operators convert between the wrapper, the
 * Microsoft type and ClrObject, mapping null to null.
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
    /// The fixed Guid gives COM a stable class identifier, and ComDefaultInterface makes IClrObject
    /// the interface COM clients get by default. The DispId values number the members from 0 in
    /// declaration order.
    /// </summary>
    [
        global::System.Runtime.InteropServices.ComVisible(true),
        global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None),
        global::System.Runtime.InteropServices.Guid("A32A4FE6-1B94-43DC-BA12-F8A2884DE042")
    ]
    [global::System.Serializable]
    [global::System.Runtime.InteropServices.ComDefaultInterface(typeof(IClrObject))]
    public class RuntimeBinderException : IClrObject
    {
        #region Private fields

        /// <summary>
        /// Every member dereferences this field, and the constructors that take an existing
        /// exception store it without a null check.
        /// </summary>
        private Microsoft.CSharp.RuntimeBinder.RuntimeBinderException _RuntimeBinderException;

        #endregion

        #region Public constructors

        public RuntimeBinderException(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException runtimeBinderException)
        {
            _RuntimeBinderException = runtimeBinderException;
        }

        public RuntimeBinderException()
        {
            _RuntimeBinderException = new Microsoft.CSharp.RuntimeBinder.RuntimeBinderException();
        }

        public RuntimeBinderException(string message)
        {
            _RuntimeBinderException = new Microsoft.CSharp.RuntimeBinder.RuntimeBinderException(message);
        }

        /// <summary>
        /// innerException is explicitly converted to System.Exception, the type the Microsoft
        /// constructor takes for its inner exception.
        /// </summary>
        public RuntimeBinderException(string message, Exception innerException)
        {
            _RuntimeBinderException = new Microsoft.CSharp.RuntimeBinder.RuntimeBinderException(message, ((System.Exception)innerException));
        }

        /// <summary>
        /// Extracts the underlying Microsoft exception with ClrUtils.UnWrap and adopts it through
        /// the first constructor, so no new exception object is created.
        /// </summary>
        public RuntimeBinderException(Exception exception) : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.CSharp.RuntimeBinder.RuntimeBinderException>(exception))
        {

        }

        #endregion

        #region Public cast operators

        public static implicit operator RuntimeBinderException(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException runtimeBinderException)
        {
            if(runtimeBinderException != null)
                return new RuntimeBinderException(runtimeBinderException);
            else
                return null;
        }

        public static implicit operator Microsoft.CSharp.RuntimeBinder.RuntimeBinderException(RuntimeBinderException runtimeBinderException)
        {
            if (runtimeBinderException != null)
                return runtimeBinderException._RuntimeBinderException;
            else
                return null;
        }

        public static implicit operator RuntimeBinderException(ClrObject rObject)
        {
            if (rObject != null)
                return new RuntimeBinderException((Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(RuntimeBinderException runtimeBinderException)
        {
            if (runtimeBinderException != null)
                return VallaRel.Common.ClrUtils.AsClrObject(runtimeBinderException._RuntimeBinderException);
            else
                return null;
        }

        #endregion

        #region Public properties 

        [DispId(0)]
        public string Message
        {
            get
            {
                return _RuntimeBinderException.Message;
            }
        }

        /// <summary>
        /// On the CLR side, Exception.Data is never null, and here it is handed out through
        /// ClrUtils.Wrap as this library's IDictionary type.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_RuntimeBinderException.Data);
            }
        }

        /// <summary>
        /// InnerException and TargetSite are converted to this library's types with explicit casts,
        /// so the conversion operators on those types decide what a null inner exception or target
        /// site becomes.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return ((Exception)_RuntimeBinderException.InnerException);
            }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return ((VallaRel.Reflection.MethodBase)_RuntimeBinderException.TargetSite);
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _RuntimeBinderException.StackTrace;
            }
        }

        /// <summary>
        /// HelpLink and Source write straight through to the wrapped exception, so anyone holding
        /// the underlying Microsoft instance sees a change.
        /// </summary>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _RuntimeBinderException.HelpLink;
            }
            set
            {
                _RuntimeBinderException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _RuntimeBinderException.Source;
            }
            set
            {
                _RuntimeBinderException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _RuntimeBinderException.HResult;
            }
        }
        
        #endregion

        #region Public methods 

        [DispId(8)]
        public Exception GetBaseException()
        {
            return ((Exception)_RuntimeBinderException.GetBaseException());
        }

        [DispId(9)]
        public override string ToString()
        {
            return _RuntimeBinderException.ToString();
        }

        /// <summary>
        /// The wrapper serialization types are explicitly converted to
        /// System.Runtime.Serialization.SerializationInfo and StreamingContext, and the wrapped
        /// exception then writes its own state into info.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _RuntimeBinderException.GetObjectData(((System.Runtime.Serialization.SerializationInfo)info), ((System.Runtime.Serialization.StreamingContext)context));
        }


        /// <summary>
        /// obj is unwrapped first, so the comparison is made against the underlying object rather
        /// than a wrapper. GetHashCode below also delegates to the wrapped exception, which keeps
        /// the two consistent.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _RuntimeBinderException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _RuntimeBinderException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _RuntimeBinderException.GetHashCode();
        }

        /// <summary>
        /// AsException, AsISerializable and AsIException each pass the same wrapped exception to
        /// ClrUtils.Wrap and differ only in the wrapper type they request.
        /// </summary>
        [DispId(14)]
        public Exception AsException()
        {
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_RuntimeBinderException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_RuntimeBinderException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_RuntimeBinderException);
        }

        /// <summary>
        /// Reports the wrapped exception's runtime type, while GetWrappedType uses base.GetType()
        /// and so reports this wrapper class itself.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _RuntimeBinderException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return (object)_RuntimeBinderException;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_RuntimeBinderException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_RuntimeBinderException);
        }
        #endregion
    }

#pragma warning restore 0809
}
