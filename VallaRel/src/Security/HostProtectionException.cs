/*
 * Wraps a framework HostProtectionException for late-bound callers, forwarding each member to one
 * stored exception. The constructors mirror the framework ones and create the exception inside the
 * wrapper. The implicit conversions move between wrapper, framework exception and ClrObject,
 * mapping null to null. Members whose values are framework objects (Data, InnerException,
 * TargetSite and the base exception) hand them out as wrapper types. The As methods re-expose the
 * same exception under its base class and interfaces. Only HelpLink and Source can be written.
 */
using System;
using System.Security;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;

namespace VallaRel.Security
{

    public class HostProtectionException : IClrObject
    {
        /// <summary>
        /// Stored exactly as given. Every member dereferences it without a check, so it must not be
        /// null.
        /// </summary>
        private System.Security.HostProtectionException _HostProtectionException;
        public HostProtectionException(System.Security.HostProtectionException hostProtectionException)
        {
            _HostProtectionException = hostProtectionException;
        }
        public HostProtectionException()
        {
            this._HostProtectionException = new System.Security.HostProtectionException();
        }
        public HostProtectionException(string message)
        {
            this._HostProtectionException = new System.Security.HostProtectionException(message);
        }
        /// <summary>
        /// The framework constructor takes a System.Exception, so e is cast to it. The inner
        /// exception given here is what InnerException reports back later.
        /// </summary>
        public HostProtectionException(string message, Exception e)
        {
            this._HostProtectionException = new System.Security.HostProtectionException(message, (System.Exception)e);
        }
        /// <summary>
        /// Both resource values are HostProtectionResource flag sets. The framework exception keeps
        /// them, and they come back unchanged through ProtectedResources and DemandedResources.
        /// </summary>
        public HostProtectionException(string message, System.Security.Permissions.HostProtectionResource protectedResources, System.Security.Permissions.HostProtectionResource demandedResources)
        {
            this._HostProtectionException = new System.Security.HostProtectionException(message, protectedResources, demandedResources);
        }
        /// <summary>
        /// SystemException binds to VallaRel.SystemException, the same type AsSystemException
        /// returns, because the enclosing VallaRel namespace is searched before the using
        /// directives. ClrUtils.UnWrap's result then becomes the wrapped exception.
        /// </summary>
        public HostProtectionException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Security.HostProtectionException>(systemexception))
        { }
        public static implicit operator HostProtectionException(System.Security.HostProtectionException hostProtectionException)
        {
            if (hostProtectionException != null) return new HostProtectionException(hostProtectionException); else return null;
        }
        /// <summary>
        /// Returns the stored reference itself, so the framework exception obtained here is the
        /// very object this wrapper reads and writes.
        /// </summary>
        public static implicit operator System.Security.HostProtectionException(HostProtectionException hostProtectionException)
        {

            if (hostProtectionException != null) return hostProtectionException._HostProtectionException; else return null;
        }
        public static implicit operator HostProtectionException(ClrObject rObject)
        {
            if (rObject != null) return new HostProtectionException((System.Security.HostProtectionException)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(HostProtectionException hostProtectionException)
        {
            if (hostProtectionException != null) return ClrUtils.AsClrObject(hostProtectionException._HostProtectionException); else return null;
        }
        [DispId(0)]
        public System.Security.Permissions.HostProtectionResource ProtectedResources
        {
            get
            {
                return _HostProtectionException.ProtectedResources;
            }
        }

        [DispId(1)]
        public System.Security.Permissions.HostProtectionResource DemandedResources
        {
            get
            {
                return _HostProtectionException.DemandedResources;
            }
        }

        [DispId(2)]
        public string Message
        {
            get
            {
                return _HostProtectionException.Message;
            }
        }

        /// <summary>
        /// Each read passes the exception's Data dictionary to ClrUtils.Wrap, so callers get an
        /// IDictionary wrapper rather than the framework dictionary.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HostProtectionException.Data);
            }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_HostProtectionException.InnerException;
            }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_HostProtectionException.TargetSite;
            }
        }

        [DispId(6)]
        public string StackTrace
        {
            get
            {
                return _HostProtectionException.StackTrace;
            }
        }

        /// <summary>
        /// HelpLink and Source are the only settable members. A write changes the framework
        /// exception itself, and every holder of it sees the change.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get
            {
                return _HostProtectionException.HelpLink;
            }
            set
            {
                _HostProtectionException.HelpLink = value;
            }
        }

        [DispId(8)]
        public string Source
        {
            get
            {
                return _HostProtectionException.Source;
            }
            set
            {
                _HostProtectionException.Source = value;
            }
        }

        [DispId(9)]
        public int HResult
        {
            get
            {
                return _HostProtectionException.HResult;
            }
        }

        [DispId(10)]
        public override string ToString()
        {
            return _HostProtectionException.ToString();
        }

        /// <summary>
        /// Both arguments are cast from their VallaRel types to the framework serialization types
        /// before the framework exception fills in the info.
        /// </summary>
        [DispId(11)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _HostProtectionException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(12)]
        public Exception GetBaseException()
        {
            return (Exception)_HostProtectionException.GetBaseException();
        }

        /// <summary>
        /// Equals and GetHashCode both defer to the framework exception, which keeps the two
        /// consistent. The argument first goes through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _HostProtectionException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _HostProtectionException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _HostProtectionException.GetHashCode();
        }

        /// <summary>
        /// This method and the two below each pass the same stored exception to ClrUtils.Wrap,
        /// under its base class, ISerializable and _Exception respectively.
        /// </summary>
        [DispId(16)]
        public VallaRel.SystemException AsSystemException()
        {
            return ClrUtils.Wrap<VallaRel.SystemException>(_HostProtectionException);
        }

        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_HostProtectionException);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_HostProtectionException);
        }

        /// <summary>
        /// Hides object.GetType. Through this type it reports the framework exception's runtime
        /// type, while GetWrappedType below reports this wrapper class.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return _HostProtectionException.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return typeof(HostProtectionException);
        }

        [DispId(21)]
        public Object Unwrap()
        {
            return _HostProtectionException;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HostProtectionException);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HostProtectionException);
        }
    }

}
