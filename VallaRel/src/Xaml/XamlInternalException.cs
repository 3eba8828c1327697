/*
 * Wraps a System.Xaml internal exception for use as an IClrObject and through COM dispatch.
 * Constructors either adopt an existing inner exception, build one from an optional message and
 * inner exception, or pull one out of a general XamlException wrapper. After that, every member
 * forwards to the inner object. Implicit conversions join the wrapper, the raw exception and
 * ClrObject, mapping null to null and allocating a new wrapper each time one is made from a raw or
 * ClrObject value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System.Xaml;
using Object = System.Object;
using Type = System.Type;

namespace VallaRel.Xaml
{
    public class XamlInternalException : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors, and no member checks it for null before use.
        /// </summary>
        private System.Xaml.XamlInternalException _XamlInternalException;

        public XamlInternalException(System.Xaml.XamlInternalException xamlInternalException)
        {
            _XamlInternalException = xamlInternalException;
        }

        public XamlInternalException()
        {
            _XamlInternalException = new System.Xaml.XamlInternalException();
        }

        public XamlInternalException(string message)
        {
            _XamlInternalException = new System.Xaml.XamlInternalException(message);
        }

        public XamlInternalException(string message, Exception innerException)
        {
            _XamlInternalException = new System.Xaml.XamlInternalException(message, innerException);
        }

        /// <summary>
        /// Extracts the inner object of the XamlException wrapper through ClrUtils.UnWrap, typed as
        /// the internal exception, and chains to the adopting constructor.
        /// </summary>
        public XamlInternalException(XamlException xamlexception) : this(
            VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlInternalException>(xamlexception))
        {
        }

        public static implicit operator XamlInternalException(System.Xaml.XamlInternalException xamlInternalException)
        {
            return xamlInternalException == null ? null : new XamlInternalException(xamlInternalException);
        }

        public static implicit operator System.Xaml.XamlInternalException(XamlInternalException xamlInternalException)
        {
            return xamlInternalException == null ? null : xamlInternalException._XamlInternalException;
        }

        /// <summary>
        /// The unwrapped object is cast, so a ClrObject holding a different exception type throws
        /// InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator XamlInternalException(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new XamlInternalException((System.Xaml.XamlInternalException)(ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(XamlInternalException xamlInternalException)
        {
            return xamlInternalException == null ? null : xamlInternalException._XamlInternalException.AsClrObject();
        }

        [DispId(0)]
        public string Message
        {
            get { return _XamlInternalException.Message; }
        }

        /// <summary>
        /// No constructor here takes a position, so LineNumber and LinePosition report whatever the
        /// adopted inner exception carries, or its defaults.
        /// </summary>
        [DispId(1)]
        public int LineNumber
        {
            get { return _XamlInternalException.LineNumber; }
        }

        [DispId(2)]
        public int LinePosition
        {
            get { return _XamlInternalException.LinePosition; }
        }

        /// <summary>
        /// The inner Data dictionary goes out through Wrap, not as the raw dictionary.
        /// </summary>
        [DispId(3)]
        public IDictionary Data
        {
            get { return _XamlInternalException.Data.Wrap<IDictionary>(); }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get { return _XamlInternalException.InnerException; }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get { return _XamlInternalException.TargetSite; }
        }

        [DispId(6)]
        public string StackTrace
        {
            get { return _XamlInternalException.StackTrace; }
        }

        /// <summary>
        /// HelpLink and Source write through to the inner exception; all other exception details
        /// are read-only here.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get { return _XamlInternalException.HelpLink; }
            set { _XamlInternalException.HelpLink = value; }
        }

        [DispId(8)]
        public string Source
        {
            get { return _XamlInternalException.Source; }
            set { _XamlInternalException.Source = value; }
        }

        [DispId(9)]
        public int HResult
        {
            get { return _XamlInternalException.HResult; }
        }

        /// <summary>
        /// Serialization is delegated, so the inner exception's own state is written into the given
        /// SerializationInfo.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _XamlInternalException.GetObjectData(info, context);
        }

        [DispId(11)]
        public Exception GetBaseException()
        {
            return _XamlInternalException.GetBaseException();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _XamlInternalException.ToString();
        }

        /// <summary>
        /// Equals unwraps its argument before comparing it with the inner exception, and
        /// GetHashCode uses the same inner object, so the two stay consistent.
        /// </summary>
        [DispId(13)]
        public override bool Equals(Object obj)
        {
            return _XamlInternalException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XamlInternalException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _XamlInternalException.GetHashCode();
        }

        /// <summary>
        /// Returns the same inner exception re-wrapped as the general XamlException wrapper, the
        /// type that the XamlException-taking constructors accept.
        /// </summary>
        [DispId(16)]
        public XamlException AsXamlException()
        {
            return _XamlInternalException.Wrap<XamlException>();
        }

        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return _XamlInternalException.Wrap<ISerializable>();
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _XamlInternalException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(19)]
        public Type GetType()
        {
            return _XamlInternalException.GetType();
        }

        /// <summary>
        /// Returns this wrapper's type; GetType above returns the inner exception's type.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands back the inner System.Xaml exception itself, the object every other member
        /// forwards to.
        /// </summary>
        [DispId(21)]
        public Object Unwrap()
        {
            return _XamlInternalException;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _XamlInternalException.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _XamlInternalException.AsClrObject();
        }
    }
}
