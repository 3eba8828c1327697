using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.VisualBasic.ApplicationServices
{
    public class CantStartSingleInstanceException : IClrObject
    {
        private Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException _CantStartSingleInstanceException;

        public CantStartSingleInstanceException(Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException cantStartSingleInstanceException)
        {
            _CantStartSingleInstanceException = cantStartSingleInstanceException;
        }

        public CantStartSingleInstanceException()
        {
            _CantStartSingleInstanceException = new Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException();
        }

        public CantStartSingleInstanceException(string message)
        {
            _CantStartSingleInstanceException = new Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException(message);
        }

        public CantStartSingleInstanceException(string message, Exception inner)
        {
            _CantStartSingleInstanceException = new Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException(message, (System.Exception)inner);
        }

        public CantStartSingleInstanceException(Exception exception)
            : this(ClrUtils.UnWrap<Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException>(exception))
        { }

        public static implicit operator CantStartSingleInstanceException(Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException cantStartSingleInstanceException)
        {
            return (cantStartSingleInstanceException == null) ? null : new CantStartSingleInstanceException(cantStartSingleInstanceException);
        }

        public static implicit operator Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException(CantStartSingleInstanceException cantStartSingleInstanceException)
        {
            return (cantStartSingleInstanceException == null) ? null : cantStartSingleInstanceException._CantStartSingleInstanceException;
        }

        public static implicit operator CantStartSingleInstanceException(ClrObject rObject)
        {
            return (rObject == null) ? null : new CantStartSingleInstanceException((Microsoft.VisualBasic.ApplicationServices.CantStartSingleInstanceException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CantStartSingleInstanceException cantStartSingleInstanceException)
        {
            return (cantStartSingleInstanceException == null) ? null : ClrUtils.AsClrObject(cantStartSingleInstanceException._CantStartSingleInstanceException);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(0), FriendlyName(0)]
#else
        [DispId(0)]
#endif
        public string Message => _CantStartSingleInstanceException.Message;

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(1), FriendlyName(1)]
#else
        [DispId(1)]
#endif
        public IDictionary Data => ClrUtils.Wrap<IDictionary>(_CantStartSingleInstanceException.Data);
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(2), FriendlyName(2)]
#else
        [DispId(2)]
#endif
        public VallaRel.Exception InnerException => (VallaRel.Exception)_CantStartSingleInstanceException.InnerException;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(3), FriendlyName(3)]
#else
        [DispId(3)]
#endif
        public VallaRel.Reflection.MethodBase TargetSite => (VallaRel.Reflection.MethodBase)_CantStartSingleInstanceException.TargetSite;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(4), FriendlyName(4)]
#else
        [DispId(4)]
#endif
        public string StackTrace => _CantStartSingleInstanceException.StackTrace;
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(5), FriendlyName(5)]
#else
        [DispId(5)]
#endif
        public string HelpLink { get { return _CantStartSingleInstanceException.HelpLink; } set { _CantStartSingleInstanceException.HelpLink = value; } }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(6), FriendlyName(6)]
#else
        [DispId(6)]
#endif
        public string Source { get { return _CantStartSingleInstanceException.Source; } set { _CantStartSingleInstanceException.Source = value; } }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(7), FriendlyName(7)]
#else
        [DispId(7)]
#endif
        public int HResult => _CantStartSingleInstanceException.HResult;

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(8), FriendlyName(8)]
#else
        [DispId(8)]
#endif
        public VallaRel.Exception GetBaseException()
        {
            return (VallaRel.Exception)_CantStartSingleInstanceException.GetBaseException();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(9), FriendlyName(9)]
#else
        [DispId(9)]
#endif
        public override string ToString()
        {
            return _CantStartSingleInstanceException.ToString();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(10), FriendlyName(10)]
#else
        [DispId(10)]
#endif
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _CantStartSingleInstanceException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(11), FriendlyName(11)]
#else
        [DispId(11)]
#endif
        public override bool Equals(object obj)
        {
            return _CantStartSingleInstanceException.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(12), FriendlyName(12)]
#else
        [DispId(12)]
#endif
        public bool Equals(ClrObject obj)
        {
            return _CantStartSingleInstanceException.Equals(ClrUtils.UnwrapObject(obj));
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(13), FriendlyName(13)]
#else
        [DispId(13)]
#endif
        public override int GetHashCode()
        {
            return _CantStartSingleInstanceException.GetHashCode();
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(14), FriendlyName(14)]
#else
        [DispId(14)]
#endif
        public VallaRel.Exception AsException()
        {
            return ClrUtils.Wrap<VallaRel.Exception>(_CantStartSingleInstanceException);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(15), FriendlyName(15)]
#else
        [DispId(15)]
#endif
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_CantStartSingleInstanceException);
        }
#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(16), FriendlyName(16)]
#else
        [DispId(16)]
#endif
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_CantStartSingleInstanceException);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(17), FriendlyName(17)]
#else
        [DispId(17)]
#endif
        public Type GetType()
        {
            return (Type)_CantStartSingleInstanceException.GetType();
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
            return _CantStartSingleInstanceException;
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(20), FriendlyName(20)]
#else
        [DispId(20)]
#endif
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CantStartSingleInstanceException);
        }

#if UNIVERSAL_WINDOWS_PLATFORM
        [DispId(21), FriendlyName(21)]
#else
        [DispId(21)]
#endif
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CantStartSingleInstanceException);
        }
    }
}
