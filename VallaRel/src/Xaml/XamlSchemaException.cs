/*
 * Wraps a System.Xaml.XamlSchemaException so it can be handled as a VallaRel object. The class
 * holds one inner exception and reads its properties through to it. Results such as the inner
 * exception, target site and data dictionary are converted into wrapper types. The class derives
 * from nothing but object and only implements IClrObject, so an instance cannot itself be thrown
 * or caught. Implicit operators move between the wrapper, the framework exception and ClrObject.
 * The As methods return wrapper views of the same inner object under its base type and interfaces.
 */
using System;
using System.Xaml;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Xaml
{
    public class XamlSchemaException : IClrObject
    {
        #region Instance Variables
        /// <summary>
        /// Set once by a constructor and never reassigned. All state, including HelpLink and
        /// Source, lives on this inner exception, not on the wrapper.
        /// </summary>
        private System.Xaml.XamlSchemaException _XamlSchemaException;
        #endregion

        #region Constructors

        public XamlSchemaException(System.Xaml.XamlSchemaException xamlSchemaException)
        {
            // Stores the given exception as is. With null, members that read through it, such as
            // Message or ToString, then throw NullReferenceException.
            this._XamlSchemaException = xamlSchemaException;
        }

        public XamlSchemaException()
        {
            // The parameterless, message and message-plus-inner constructors each create a new
            // framework exception that this wrapper holds.
            this._XamlSchemaException = new System.Xaml.XamlSchemaException();
        }

        public XamlSchemaException(string message)
        {
            this._XamlSchemaException = new System.Xaml.XamlSchemaException(message);
        }

        public XamlSchemaException(string message, Exception innerException)
        {
            // The innerException wrapper is cast to System.Exception before it is stored as the
            // cause, so InnerException later returns that same object cast back to the wrapper
            // type.
            this._XamlSchemaException = new System.Xaml.XamlSchemaException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Reuses an existing XamlException wrapper. ClrUtils.UnWrap pulls out its inner object as
        /// a System.Xaml.XamlSchemaException, and the first constructor stores that same object, so
        /// both wrappers then share one exception.
        /// </summary>
        public XamlSchemaException(XamlException xamlexception)
            : this(ClrUtils.UnWrap<System.Xaml.XamlSchemaException>(xamlexception))
        {
        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null. Any other exception gets a fresh wrapper on each conversion, sharing
        /// the same inner object.
        /// </summary>
        public static implicit operator XamlSchemaException(System.Xaml.XamlSchemaException xamlSchemaException)
        {
            if (xamlSchemaException != null)
                return new XamlSchemaException(xamlSchemaException);
            else
                return null;
        }

        public static implicit operator System.Xaml.XamlSchemaException(XamlSchemaException xamlSchemaException)
        {
            if (xamlSchemaException != null)
                return xamlSchemaException._XamlSchemaException;
            else
                return null;
        }

        public static implicit operator XamlSchemaException(ClrObject rObject)
        {
            // UnwrapObject's result is cast to System.Xaml.XamlSchemaException, so a ClrObject
            // holding any other object makes this conversion throw InvalidCastException.
            if (rObject != null)
                return new XamlSchemaException(((System.Xaml.XamlSchemaException)ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }

        public static implicit operator ClrObject(XamlSchemaException xamlSchemaException)
        {
            if (xamlSchemaException != null)
                return ClrUtils.AsClrObject(xamlSchemaException._XamlSchemaException);
            else
                return null;
        }

        #endregion
	
        #region Instance Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get { return this._XamlSchemaException.Message; }
        }

        /// <summary>
        /// LineNumber and LinePosition come from the inner exception's XAML position data and are
        /// read-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int LineNumber
        {
            get { return this._XamlSchemaException.LineNumber; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int LinePosition
        {
            get { return this._XamlSchemaException.LinePosition; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IDictionary Data
        {
            // The inner Data dictionary is wrapped with ClrUtils.Wrap on each read rather than
            // returned raw.
            get { return ClrUtils.Wrap<IDictionary>(this._XamlSchemaException.Data); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            get { return (Exception)this._XamlSchemaException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public MethodBase TargetSite
        {
            get { return (MethodBase)this._XamlSchemaException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get { return this._XamlSchemaException.StackTrace; }
        }

        /// <summary>
        /// HelpLink and Source are the only properties with setters, and they write straight
        /// through to the inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get { return this._XamlSchemaException.HelpLink; }
            set { this._XamlSchemaException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get { return this._XamlSchemaException.Source; }
            set { this._XamlSchemaException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult
        {
            get { return this._XamlSchemaException.HResult; }
        }
        #endregion
	
        #region Instance Methods
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Casts the SerializationInfo and StreamingContext wrappers to their
            // System.Runtime.Serialization types before the inner exception fills in its data.
            this._XamlSchemaException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            // Returns the deepest exception in the InnerException chain, cast to the wrapper
            // Exception type. With no inner exception, this is the wrapped exception itself.
            return (Exception)this._XamlSchemaException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return this._XamlSchemaException.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return this._XamlSchemaException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return this._XamlSchemaException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return this._XamlSchemaException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public XamlException AsXamlException()
        {
            // AsXamlException, AsISerializable and AsIException each wrap the same inner exception
            // under a different type with ClrUtils.Wrap.
            return ClrUtils.Wrap<XamlException>(this._XamlSchemaException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._XamlSchemaException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(this._XamlSchemaException);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType to report the wrapped exception's type, while GetWrappedType
            // reports this wrapper class's own type through base.GetType().
            return (Type)this._XamlSchemaException.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // Returns the inner exception reference itself.
            return this._XamlSchemaException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XamlSchemaException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XamlSchemaException);
        }
        #endregion
    }
}
