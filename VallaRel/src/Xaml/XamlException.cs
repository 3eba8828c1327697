/*
 * Wraps a System.Xaml exception so it can travel as an IClrObject and be reached through COM
 * dispatch. Each wrapper holds one inner exception, either adopted or built from a message, an
 * inner exception and optional line and position arguments. Every member forwards to that inner
 * exception. Implicit conversions to and from the raw exception and ClrObject keep null as null.
 * The As methods re-wrap the same inner object as its base class or as an interface view, and the
 * derived XAML exception wrappers take an instance of this wrapper in their constructors.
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
    public class XamlException : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so a wrapper that adopts a null exception fails on
        /// first use.
        /// </summary>
        private System.Xaml.XamlException _XamlException;

        public XamlException(System.Xaml.XamlException xamlException)
        {
            _XamlException = xamlException;
        }

        /// <summary>
        /// The given line number and position are handed to the inner exception, and LineNumber and
        /// LinePosition below read them back from it.
        /// </summary>
        public XamlException(string message, Exception innerException, int lineNumber, int linePosition)
        {
            _XamlException = new System.Xaml.XamlException(message, innerException, lineNumber, linePosition);
        }

        public XamlException(string message, Exception innerException)
        {
            _XamlException = new System.Xaml.XamlException(message, innerException);
        }

        public XamlException()
        {
            _XamlException = new System.Xaml.XamlException();
        }

        public XamlException(string message)
        {
            _XamlException = new System.Xaml.XamlException(message);
        }

        /// <summary>
        /// Extracts the inner System.Xaml exception from the given exception through
        /// ClrUtils.UnWrap and chains to the adopting constructor.
        /// </summary>
        public XamlException(Exception exception) : this(
            VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlException>(exception))
        {
        }

        /// <summary>
        /// A new wrapper is allocated on every conversion, so two conversions of the same exception
        /// are not reference-equal; Equals forwards to the inner object instead.
        /// </summary>
        public static implicit operator XamlException(System.Xaml.XamlException xamlException)
        {
            return xamlException == null ? null : new VallaRel.Xaml.XamlException(xamlException);
        }

        public static implicit operator System.Xaml.XamlException(XamlException xamlException)
        {
            return xamlException == null ? null : xamlException._XamlException;
        }

        /// <summary>
        /// This is a direct cast after unwrapping, so a ClrObject that does not hold a System.Xaml
        /// exception or a subclass of it throws InvalidCastException.
        /// </summary>
        public static implicit operator XamlException(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new VallaRel.Xaml.XamlException((System.Xaml.XamlException)(ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(XamlException xamlException)
        {
            return xamlException == null ? null : xamlException._XamlException.AsClrObject();
        }

        [DispId(0)]
        public string Message
        {
            get { return _XamlException.Message; }
        }

        [DispId(1)]
        public int LineNumber
        {
            get { return _XamlException.LineNumber; }
        }

        [DispId(2)]
        public int LinePosition
        {
            get { return _XamlException.LinePosition; }
        }

        /// <summary>
        /// The inner dictionary is exposed through Wrap rather than returned directly.
        /// </summary>
        [DispId(3)]
        public IDictionary Data
        {
            get { return _XamlException.Data.Wrap<IDictionary>(); }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get { return _XamlException.InnerException; }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get { return _XamlException.TargetSite; }
        }

        [DispId(6)]
        public string StackTrace
        {
            get { return _XamlException.StackTrace; }
        }

        /// <summary>
        /// HelpLink and Source are the only settable members, and they write straight to the inner
        /// exception.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get { return _XamlException.HelpLink; }
            set { _XamlException.HelpLink = value; }
        }

        [DispId(8)]
        public string Source
        {
            get { return _XamlException.Source; }
            set { _XamlException.Source = value; }
        }

        [DispId(9)]
        public int HResult
        {
            get { return _XamlException.HResult; }
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _XamlException.GetObjectData(info, context);
        }

        [DispId(11)]
        public Exception GetBaseException()
        {
            return _XamlException.GetBaseException();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _XamlException.ToString();
        }

        [DispId(13)]
        public override bool Equals(Object obj)
        {
            return _XamlException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XamlException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _XamlException.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same inner exception as the base exception type; the next two methods do
        /// the same for ISerializable and the exception interface.
        /// </summary>
        [DispId(16)]
        public Exception AsException()
        {
            return _XamlException.Wrap<Exception>();
        }

        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return _XamlException.Wrap<ISerializable>();
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _XamlException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(19)]
        public Type GetType()
        {
            return _XamlException.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type, whereas GetType above returns the inner
        /// exception's type.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public Object Unwrap()
        {
            return _XamlException;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _XamlException.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _XamlException.AsClrObject();
        }
    }
}
