using System;

namespace VallaRel.Xaml
{
    /// <summary>
    /// CLR Object Wrapper on System.Xaml.XamlParseException
    /// </summary>
    public class XamlParseException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; a wrapper around null throws on its first member
        /// call.
        /// </summary>
        System.Xaml.XamlParseException _XamlParseException;
        /// constructor to wrap a System.Xaml.XamlParseException instance.
        public XamlParseException(System.Xaml.XamlParseException xamlParseException)
        {
            // Stored as given, so the wrapper shares the exception with every other holder of it.
            _XamlParseException = xamlParseException;
        }
        /// constructor to instantiate a System.Xaml.XamlParseException
        public XamlParseException()
            : this(new System.Xaml.XamlParseException())
        {
        }
        /// constructor to instantiate a System.Xaml.XamlParseException
        public XamlParseException(string message)
            : this(new System.Xaml.XamlParseException(message))
        {
        }
        /// constructor to instantiate a System.Xaml.XamlParseException
        public XamlParseException(string message, Exception innerException)
            : this(new System.Xaml.XamlParseException(message, innerException))
        {
        }
        /// constructor to instantiate a System.Xaml.XamlParseException
        public XamlParseException(XamlException xamlexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlParseException>(xamlexception))
        {
        }
        /// Unwrap System.Xaml.XamlParseException value from a XamlParseException
        public static implicit operator System.Xaml.XamlParseException(XamlParseException xamlParseException)
        {
            if (xamlParseException != null) return xamlParseException._XamlParseException;
            return null;
        }
        /// Unwrap XamlParseException value from a System.Xaml.XamlParseException
        public static implicit operator XamlParseException(System.Xaml.XamlParseException xamlParseException)
        {
            // A new wrapper per conversion; two wrappers of one exception differ by reference but
            // compare equal.
            if (xamlParseException != null) return new XamlParseException(xamlParseException);
            return null;
        }
        /// convert a ClrObject to a XamlParseException
        public static implicit operator XamlParseException(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the handle holds another type.
            if (rObject != null) return new XamlParseException((System.Xaml.XamlParseException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// convert a XamlParseException to a ClrObject
        public static implicit operator ClrObject(XamlParseException xamlParseException)
        {
            if (xamlParseException != null) return VallaRel.Common.ClrUtils.AsClrObject(xamlParseException._XamlParseException);
            return null;
        }
        /// <summary>
        ///  Message property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _XamlParseException.Message;
            }
        }
        /// <summary>
        ///  LineNumber property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public Int32 LineNumber
        {
            get
            {
                return _XamlParseException.LineNumber;
            }
        }
        /// <summary>
        ///  LinePosition property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public Int32 LinePosition
        {
            get
            {
                return _XamlParseException.LinePosition;
            }
        }
        /// <summary>
        ///  Data property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Wrapped, not copied: entries added by the host land in the exception's Data.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_XamlParseException.Data);
            }
        }
        /// <summary>
        ///  InnerException property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            get
            {
                return _XamlParseException.InnerException;
            }
        }
        /// <summary>
        ///  TargetSite property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _XamlParseException.TargetSite;
            }
        }
        /// <summary>
        ///  StackTrace property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get
            {
                return _XamlParseException.StackTrace;
            }
        }
        /// <summary>
        ///  HelpLink property setter and getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get
            {
                return _XamlParseException.HelpLink;
            }
            set
            {
                _XamlParseException.HelpLink = value;
            }
        }
        /// <summary>
        ///  Source property setter and getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get
            {
                return _XamlParseException.Source;
            }
            set
            {
                _XamlParseException.Source = value;
            }
        }
        /// <summary>
        ///  HResult property getter
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Int32 HResult
        {
            get
            {
                return _XamlParseException.HResult;
            }
        }
        /// <summary>
        ///  GetObjectData method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Forwards the serialization call; the info and context wrappers are converted
            // implicitly to their System types.
            _XamlParseException.GetObjectData(info, context);
        }
        /// <summary>
        ///  GetBaseException method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            return _XamlParseException.GetBaseException();
        }
        /// <summary>
        ///  (Object override)ToString method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XamlParseException.ToString();
        }
        /// <summary>
        ///  (Object override)Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper equal its raw exception.
            return _XamlParseException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XamlParseException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  (Object override)GetHashCode method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _XamlParseException.GetHashCode();
        }
        /// <summary>
        ///  Wrap object into XamlException interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        public XamlException AsXamlException()
        {
            return VallaRel.Common.ClrUtils.Wrap<XamlException>(this._XamlParseException);
        }
        /// <summary>
        ///  Wrap object into ISerializable interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._XamlParseException);
        }
        /// <summary>
        ///  Wrap object into _Exception interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._XamlParseException);
        }
        /// <summary>
        ///  GetType method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped type; GetWrappedType returns this
            // wrapper's type.
            return _XamlParseException.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// get inner instance of the XamlParseException wrapper
        [global::System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return _XamlParseException ;
        }

        /// get System.IntPtr of this clr object
        [global::System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(this._XamlParseException);
        }

        /// get runtime callable wrapper object of system.xaml.xamlparseexception
        [global::System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._XamlParseException);
        }

    }
}
