using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.VisualBasic.ApplicationServices
{
    public class NoStartupFormException : IClrObject
    {
        private Microsoft.VisualBasic.ApplicationServices.NoStartupFormException _NoStartupFormException;

        public NoStartupFormException(Microsoft.VisualBasic.ApplicationServices.NoStartupFormException noStartupFormException)
        {
            _NoStartupFormException = noStartupFormException;
        }

        public NoStartupFormException()
        {
            _NoStartupFormException = new Microsoft.VisualBasic.ApplicationServices.NoStartupFormException();
        }

        public NoStartupFormException(string message)
        {
            _NoStartupFormException = new Microsoft.VisualBasic.ApplicationServices.NoStartupFormException(message);
        }

        public NoStartupFormException(string message, Exception inner)
        {
            _NoStartupFormException = new Microsoft.VisualBasic.ApplicationServices.NoStartupFormException(message, (System.Exception)inner);
        }

        public NoStartupFormException(Exception exception)
            : this(ClrUtils.UnWrap<Microsoft.VisualBasic.ApplicationServices.NoStartupFormException>(exception))
        { }

        public static implicit operator NoStartupFormException(Microsoft.VisualBasic.ApplicationServices.NoStartupFormException noStartupFormException)
        {
            return (noStartupFormException == null) ? null : new NoStartupFormException(noStartupFormException);
        }

        public static implicit operator Microsoft.VisualBasic.ApplicationServices.NoStartupFormException(NoStartupFormException noStartupFormException)
        {
            return (noStartupFormException == null) ? null : noStartupFormException._NoStartupFormException;
        }

        public static implicit operator NoStartupFormException(ClrObject rObject)
        {
            return (rObject == null) ? null : new NoStartupFormException((Microsoft.VisualBasic.ApplicationServices.NoStartupFormException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NoStartupFormException noStartupFormException)
        {
            return (noStartupFormException == null) ? null : ClrUtils.AsClrObject(noStartupFormException._NoStartupFormException);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(0), FriendlyName(0)]
#else
        [DispId(0)]
#endif
        public string Message => _NoStartupFormException.Message;

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(1), FriendlyName(1)]
#else
        [DispId(1)]
#endif
        public IDictionary Data => ClrUtils.Wrap<IDictionary>(_NoStartupFormException.Data);
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(2), FriendlyName(2)]
#else
        [DispId(2)]
#endif
        public VallaRel.Exception InnerException => (VallaRel.Exception)_NoStartupFormException.InnerException;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(3), FriendlyName(3)]
#else
        [DispId(3)]
#endif
        public VallaRel.Reflection.MethodBase TargetSite => (VallaRel.Reflection.MethodBase)_NoStartupFormException.TargetSite;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(4), FriendlyName(4)]
#else
        [DispId(4)]
#endif
        public string StackTrace => _NoStartupFormException.StackTrace;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(5), FriendlyName(5)]
#else
        [DispId(5)]
#endif
        public string HelpLink { get { return _NoStartupFormException.HelpLink; } set { _NoStartupFormException.HelpLink = value; } }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(6), FriendlyName(6)]
#else
        [DispId(6)]
#endif
        public string Source { get { return _NoStartupFormException.Source; } set { _NoStartupFormException.Source = value; } }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(7), FriendlyName(7)]
#else
        [DispId(7)]
#endif
        public int HResult => _NoStartupFormException.HResult;

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(8), FriendlyName(8)]
#else
        [DispId(8)]
#endif
        public VallaRel.Exception GetBaseException()
        {
            return (VallaRel.Exception)_NoStartupFormException.GetBaseException();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(9), FriendlyName(9)]
#else
        [DispId(9)]
#endif
        public override string ToString()
        {
            return _NoStartupFormException.ToString();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(10), FriendlyName(10)]
#else
        [DispId(10)]
#endif
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _NoStartupFormException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(11), FriendlyName(11)]
#else
        [DispId(11)]
#endif
        public override bool Equals(object obj)
        {
            return _NoStartupFormException.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(12), FriendlyName(12)]
#else
        [DispId(12)]
#endif
        public bool Equals(ClrObject obj)
        {
            return _NoStartupFormException.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(13), FriendlyName(13)]
#else
        [DispId(13)]
#endif
        public override int GetHashCode()
        {
            return _NoStartupFormException.GetHashCode();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(14), FriendlyName(14)]
#else
        [DispId(14)]
#endif
        public VallaRel.Exception AsException()
        {
            return ClrUtils.Wrap<VallaRel.Exception>(_NoStartupFormException);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(15), FriendlyName(15)]
#else
        [DispId(15)]
#endif
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_NoStartupFormException);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(16), FriendlyName(16)]
#else
        [DispId(16)]
#endif
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_NoStartupFormException);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(17), FriendlyName(17)]
#else
        [DispId(17)]
#endif
        public Type GetType()
        {
            return (Type)_NoStartupFormException.GetType();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(18), FriendlyName(18)]
#else
        [DispId(18)]
#endif
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(19), FriendlyName(19)]
#else
        [DispId(19)]
#endif
        public object Unwrap()
        {
            return _NoStartupFormException;
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(20), FriendlyName(20)]
#else
        [DispId(20)]
#endif
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NoStartupFormException);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(21), FriendlyName(21)]
#else
        [DispId(21)]
#endif
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NoStartupFormException);
        }
    }
}
