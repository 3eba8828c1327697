/*
 * Wraps a System.Xaml.XamlObjectReaderException, the error raised when a XAML object reader fails
 * while walking an object graph. Callers holding ClrObject values or binding by dispatch id can
 * build one or read its message, position, stack trace and related data. The wrapper implements
 * only IClrObject and is not an Exception, so throwing or catching has to use the held object,
 * reached through the implicit operator or Unwrap. Most properties only read the held exception;
 * HelpLink and Source also write to it.
 */
using System;
using System.Xaml;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

using VallaRel.Common;

namespace VallaRel.Xaml
{
    public class XamlObjectReaderException: IClrObject
    {
        #region Fields
        
        /// <summary>
        /// The exception every member forwards to. The constructor sets it and nothing replaces it
        /// afterwards.
        /// </summary>
        private System.Xaml.XamlObjectReaderException _XamlObjectReaderException;

        #endregion Fields

        #region Constructors

        public XamlObjectReaderException(System.Xaml.XamlObjectReaderException xamlObjectReaderException)
        {
            _XamlObjectReaderException = xamlObjectReaderException;
        }

        public XamlObjectReaderException()
        {
            // These three constructors create a new System.Xaml exception from the same arguments.
            // It has not been thrown, so StackTrace and TargetSite stay null until it is.
            _XamlObjectReaderException = new System.Xaml.XamlObjectReaderException();
        }

        public XamlObjectReaderException(string message)
        {
            _XamlObjectReaderException = new System.Xaml.XamlObjectReaderException(message);
        }

        public XamlObjectReaderException(string message, Exception innerException)
        {
            _XamlObjectReaderException = new System.Xaml.XamlObjectReaderException(message, innerException);
        }

        public XamlObjectReaderException(XamlException xamlexception):
            this(ClrUtils.UnWrap<System.Xaml.XamlObjectReaderException>(xamlexception))
        {
        }

        #endregion Constructors

        #region Operators

        public static implicit operator XamlObjectReaderException(System.Xaml.XamlObjectReaderException xamlObjectReaderException)
        {
            return xamlObjectReaderException is null ? null : new XamlObjectReaderException(xamlObjectReaderException);
        }

        public static implicit operator System.Xaml.XamlObjectReaderException(XamlObjectReaderException xamlObjectReaderException)
        {
            return xamlObjectReaderException is null ? null : xamlObjectReaderException._XamlObjectReaderException;
        }

        public static implicit operator XamlObjectReaderException(ClrObject rObject)
        {
            // Null maps to null. Otherwise the cast throws InvalidCastException when the unwrapped
            // object is not this exception type.
            return rObject == null ? null : new XamlObjectReaderException((System.Xaml.XamlObjectReaderException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XamlObjectReaderException xamlObjectReaderException)
        {
            return xamlObjectReaderException is null ? null : ClrUtils.AsClrObject(xamlObjectReaderException._XamlObjectReaderException);
        }

        #endregion Operators

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get { return _XamlObjectReaderException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int LineNumber
        {
            get { return _XamlObjectReaderException.LineNumber; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int LinePosition
        {
            get { return _XamlObjectReaderException.LinePosition; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IDictionary Data
        {
            // Hands the held exception's Data collection to ClrUtils.Wrap as IDictionary rather
            // than returning it directly.
            get { return ClrUtils.Wrap<IDictionary>(_XamlObjectReaderException.Data); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            get { return _XamlObjectReaderException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public MethodBase TargetSite
        {
            get { return _XamlObjectReaderException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get { return _XamlObjectReaderException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get { return _XamlObjectReaderException.HelpLink; }
            // The setter writes straight onto the held exception, so the new value is seen through
            // Unwrap or any other reference to that object.
            set { _XamlObjectReaderException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get { return _XamlObjectReaderException.Source; }
            set { _XamlObjectReaderException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult
        {
            get { return _XamlObjectReaderException.HResult; }
        }

        #endregion Properties

        #region Methods

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Delegates serialization to the held exception, which writes its own state into info.
            _XamlObjectReaderException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            // Follows the InnerException chain to its innermost exception, or returns the held
            // exception itself when it has no inner exception.
            return _XamlObjectReaderException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _XamlObjectReaderException.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the held exception's Equals
            // compares it.
            return _XamlObjectReaderException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XamlObjectReaderException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Uses the held exception's hash so that it stays consistent with the forwarding
            // Equals.
            return _XamlObjectReaderException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public XamlException AsXamlException()
        {
            // Each As method hands the held exception to ClrUtils.Wrap, typed as a base class or
            // interface the System.Xaml type derives from or implements.
            return ClrUtils.Wrap<XamlException>(_XamlObjectReaderException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_XamlObjectReaderException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_XamlObjectReaderException);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType for wrapper-typed references and dispatch id 19, returning the
            // held exception's runtime type.
            return _XamlObjectReaderException.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType is the non-hidden object.GetType, so the result is this wrapper class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return _XamlObjectReaderException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XamlObjectReaderException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XamlObjectReaderException);
        }

        #endregion Methods
    }
}
