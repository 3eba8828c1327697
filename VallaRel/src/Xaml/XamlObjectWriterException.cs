using System;

namespace VallaRel.Xaml
{
    /// <summary>
    /// CLR Object Wrapper on System.Xaml.XamlObjectWriterException
    /// </summary>
    public class XamlObjectWriterException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; a wrapper built from null keeps it null, and any
        /// member call then throws NullReferenceException.
        /// </summary>
        System.Xaml.XamlObjectWriterException _XamlObjectWriterException;
        /// constructor to wrap a System.Xaml.XamlObjectWriterException instance.
        public XamlObjectWriterException(System.Xaml.XamlObjectWriterException xamlObjectWriterException)
        {
            // The wrapper stores the instance as given, so changes made through the wrapper show
            // on the wrapped exception and on every other wrapper of it.
            _XamlObjectWriterException = xamlObjectWriterException;
        }
        /// constructor to instantiate a System.Xaml.XamlObjectWriterException
        public XamlObjectWriterException()
            : this(new System.Xaml.XamlObjectWriterException())
        {
        }
        /// constructor to instantiate a System.Xaml.XamlObjectWriterException
        public XamlObjectWriterException(string message)
            : this(new System.Xaml.XamlObjectWriterException(message))
        {
        }
        /// constructor to instantiate a System.Xaml.XamlObjectWriterException
        public XamlObjectWriterException(string message, Exception innerException)
            : this(new System.Xaml.XamlObjectWriterException(message, innerException))
        {
        }
        /// constructor to instantiate a System.Xaml.XamlObjectWriterException
        public XamlObjectWriterException(XamlException xamlexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlObjectWriterException>(xamlexception))
        {
        }
        /// Unwrap System.Xaml.XamlObjectWriterException value from a XamlObjectWriterException
        public static implicit operator System.Xaml.XamlObjectWriterException(XamlObjectWriterException xamlObjectWriterException)
        {
            // A null wrapper converts to null instead of throwing, so host code can pass an absent
            // exception through unchanged.
            if (xamlObjectWriterException != null) return xamlObjectWriterException._XamlObjectWriterException;
            return null;
        }
        /// Unwrap XamlObjectWriterException value from a System.Xaml.XamlObjectWriterException
        public static implicit operator XamlObjectWriterException(System.Xaml.XamlObjectWriterException xamlObjectWriterException)
        {
            // Each conversion allocates a new wrapper, so two wrappers of the same exception are
            // different objects; compare them with Equals, not by reference.
            if (xamlObjectWriterException != null) return new XamlObjectWriterException(xamlObjectWriterException);
            return null;
        }
        /// convert a ClrObject to a XamlObjectWriterException
        public static implicit operator XamlObjectWriterException(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the handle holds some other type; an inner
            // null passes the cast and gives a wrapper around null.
            if (rObject != null) return new XamlObjectWriterException((System.Xaml.XamlObjectWriterException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// convert a XamlObjectWriterException to a ClrObject
        public static implicit operator ClrObject(XamlObjectWriterException xamlObjectWriterException)
        {
            // The handle is built from the inner exception, not from this wrapper, so a host sees
            // the System.Xaml object.
            if (xamlObjectWriterException != null) return VallaRel.Common.ClrUtils.AsClrObject(xamlObjectWriterException._XamlObjectWriterException);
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
                // Reads on the wrapped exception, so whatever it reports comes back unchanged,
                // including any line and position text in the message.
                return _XamlObjectWriterException.Message;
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
                // Passed through as the wrapped exception reports it; this wrapper adds no check
                // and no offset.
                return _XamlObjectWriterException.LineNumber;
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
                return _XamlObjectWriterException.LinePosition;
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
                // The dictionary is wrapped, not copied, so entries the host adds land in the
                // exception's own Data.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_XamlObjectWriterException.Data);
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
                return _XamlObjectWriterException.InnerException;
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
                return _XamlObjectWriterException.TargetSite;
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
                return _XamlObjectWriterException.StackTrace;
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
                return _XamlObjectWriterException.HelpLink;
            }
            set
            {
                _XamlObjectWriterException.HelpLink = value;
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
                return _XamlObjectWriterException.Source;
            }
            set
            {
                _XamlObjectWriterException.Source = value;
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
                return _XamlObjectWriterException.HResult;
            }
        }
        /// <summary>
        ///  GetObjectData method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _XamlObjectWriterException.GetObjectData(info, context);
        }
        /// <summary>
        ///  GetBaseException method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            return _XamlObjectWriterException.GetBaseException();
        }
        /// <summary>
        ///  (Object override)ToString method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XamlObjectWriterException.ToString();
        }
        /// <summary>
        ///  (Object override)Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its raw exception compare as equal
            // when the inner Equals agrees.
            return _XamlObjectWriterException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  Equals method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XamlObjectWriterException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        ///  (Object override)GetHashCode method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Taken from the inner object so the hash matches Equals, which also compares inner
            // objects.
            return _XamlObjectWriterException.GetHashCode();
        }
        /// <summary>
        ///  Wrap object into XamlException interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        public XamlException AsXamlException()
        {
            return VallaRel.Common.ClrUtils.Wrap<XamlException>(this._XamlObjectWriterException);
        }
        /// <summary>
        ///  Wrap object into ISerializable interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._XamlObjectWriterException);
        }
        /// <summary>
        ///  Wrap object into _Exception interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._XamlObjectWriterException);
        }
        /// <summary>
        ///  GetType method invoker
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped System.Xaml type, not this wrapper's
            // type.
            return _XamlObjectWriterException.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through base.GetType, since GetType above gives the inner
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// get inner instance of the XamlObjectWriterException wrapper
        [global::System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // Hands out the live inner instance; the host shares it with this wrapper.
            return _XamlObjectWriterException ;
        }

        /// get System.IntPtr of this clr object
        [global::System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(this._XamlObjectWriterException);
        }

        /// get runtime callable wrapper object of system.xaml.xamlobjectwriterexception
        [global::System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._XamlObjectWriterException);
        }

    }
}
