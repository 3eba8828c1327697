/*
 * Presents a System.ServiceModel.QuotaExceededException to dispatch-identifier callers, forwarding
 * the usual exception members to one held framework exception. The wrapper implements only
 * IClrObject and does not derive from Exception, so it cannot be thrown or caught. Raising the
 * exception needs the framework object from Unwrap or the implicit conversion. Constructors either
 * wrap an existing exception, build a new one from an optional message and inner exception, or
 * recover the framework object from a SystemException view. The As... methods return differently
 * typed views of the same exception through ClrUtils.Wrap.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    public class QuotaExceededException: IClrObject
    {
        /// <summary>
        /// The framework exception every member reads. It is assigned only in a constructor.
        /// </summary>
        private global::System.ServiceModel.QuotaExceededException _QuotaExceededException;

        /// <summary>
        /// There is no null check here. A null argument makes every member throw
        /// NullReferenceException when it dereferences the field.
        /// </summary>
        public QuotaExceededException(global::System.ServiceModel.QuotaExceededException quotaExceededException)
        {
            _QuotaExceededException = quotaExceededException;
        }

        /// <summary>
        /// Creates a framework exception that has not been thrown, so StackTrace and TargetSite
        /// stay null until it is.
        /// </summary>
        public QuotaExceededException()
        {
            _QuotaExceededException = new global::System.ServiceModel.QuotaExceededException();
        }

        public QuotaExceededException(string message)
        {
            _QuotaExceededException = new global::System.ServiceModel.QuotaExceededException(message);
        }

        /// <summary>
        /// innerException is passed to the framework constructor as declared. It becomes what
        /// InnerException returns and the start of the chain GetBaseException walks.
        /// </summary>
        public QuotaExceededException(string message, Exception innerException)
        {
            _QuotaExceededException = new global::System.ServiceModel.QuotaExceededException(message, innerException);
        }

        /// <summary>
        /// Accepts a SystemException view such as AsSystemException returns. ClrUtils.UnWrap is
        /// asked for the framework exception type, and the chained constructor stores the result.
        /// </summary>
        public QuotaExceededException(SystemException systemexception): this(ClrUtils.UnWrap<global::System.ServiceModel.QuotaExceededException>(systemexception))
        {

        }

        public static implicit operator QuotaExceededException(global::System.ServiceModel.QuotaExceededException quotaExceededException)
        {
            if (quotaExceededException != null) return new QuotaExceededException(quotaExceededException);
            return null;
        }

        public static implicit operator global::System.ServiceModel.QuotaExceededException(QuotaExceededException quotaExceededException)
        {
            if (quotaExceededException != null) return quotaExceededException._QuotaExceededException;
            return null;
        }
        /// <summary>
        /// The cast after unwrapping throws InvalidCastException unless the ClrObject holds a
        /// framework QuotaExceededException.
        /// </summary>
        public static implicit operator QuotaExceededException(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new QuotaExceededException((global::System.ServiceModel.QuotaExceededException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(QuotaExceededException quotaExceededException)
        {
            if (quotaExceededException != null) return ClrUtils.AsClrObject(quotaExceededException._QuotaExceededException);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _QuotaExceededException.Message;
            }
        }

        /// <summary>
        /// Each read wraps the framework exception's Data dictionary again through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<IDictionary>(_QuotaExceededException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)(_QuotaExceededException.InnerException);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)(_QuotaExceededException.TargetSite);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return _QuotaExceededException.StackTrace;
            }
        }

        /// <summary>
        /// HelpLink and Source are the only writable members, and assignments go straight onto the
        /// framework exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return _QuotaExceededException.HelpLink;
            }
            set
            {
                _QuotaExceededException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return _QuotaExceededException.Source;
            }
            set
            {
                _QuotaExceededException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return _QuotaExceededException.HResult;
            }
        }

        /// <summary>
        /// Follows InnerException links to the innermost exception. With no inner exception, that
        /// is the held exception itself, cast to Exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)(_QuotaExceededException.GetBaseException());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _QuotaExceededException.ToString();
        }

        /// <summary>
        /// Both arguments are cast from the VallaRel serialization types to their framework
        /// counterparts before the framework method fills info.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _QuotaExceededException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// Unwraps the argument through ClrUtils.UnwrapObject and lets the framework exception's
        /// Equals decide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _QuotaExceededException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _QuotaExceededException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _QuotaExceededException.GetHashCode();
        }

        /// <summary>
        /// AsSystemException, AsISerializable and AsIException each pass the same framework
        /// exception to ClrUtils.Wrap, asking for a different typed view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException()
        {
            return ClrUtils.Wrap<SystemException>(_QuotaExceededException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_QuotaExceededException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_QuotaExceededException);
        }

        /// <summary>
        /// Returns the framework exception's runtime type, while GetWrappedType returns this
        /// wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return (Type)_QuotaExceededException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the framework exception itself, which is the object a throw statement needs
        /// because this wrapper is not an Exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _QuotaExceededException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_QuotaExceededException);
        }

        /// <summary>
        /// Gives the same result as the ClrObject conversion operator for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_QuotaExceededException);
        }
    }
}
