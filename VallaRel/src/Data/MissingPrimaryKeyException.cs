/*
 * Lets a System.Data.MissingPrimaryKeyException be handled as an IClrObject and called through
 * fixed COM dispatch IDs. Construction ends in a single stored instance, either a new one built
 * from a message or inner exception, or one pulled out of a DataException wrapper. Every property
 * and method after that reads or writes that instance. Implicit conversions pass null through
 * unchanged and otherwise wrap or unwrap. Type views such as AsDataException are made by
 * ClrUtils.Wrap over the same object, not over a copy.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

using System;

namespace VallaRel.Data
{
    public class MissingPrimaryKeyException :
        IClrObject
    {
        /// <summary>
        /// The only state of the wrapper. It is assigned once through the constructor chain, and
        /// every member forwards to it.
        /// </summary>
        private System.Data.MissingPrimaryKeyException _MissingPrimaryKeyException;

        public MissingPrimaryKeyException(System.Data.MissingPrimaryKeyException missingPrimaryKeyException)
        {
            _MissingPrimaryKeyException = missingPrimaryKeyException;
        }

        public MissingPrimaryKeyException() 
            : this(new System.Data.MissingPrimaryKeyException())
        {

        }

        /// <summary>
        /// The argument goes on as the message of a new System.Data.MissingPrimaryKeyException.
        /// </summary>
        public MissingPrimaryKeyException(String s)
            : this(new System.Data.MissingPrimaryKeyException(s))
        {

        }

        public MissingPrimaryKeyException(String message, Exception innerException)
            : this(new System.Data.MissingPrimaryKeyException(message, innerException))
        {

        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the object under the DataException wrapper as a
        /// System.Data.MissingPrimaryKeyException. A DataException that holds some other data error
        /// is not what this constructor expects.
        /// </summary>
        public MissingPrimaryKeyException(DataException dataexception)
            : this(ClrUtils.UnWrap<System.Data.MissingPrimaryKeyException>(dataexception))
        {

        }

        public static implicit operator MissingPrimaryKeyException(System.Data.MissingPrimaryKeyException missingPrimaryKeyException)
        {
            // Mapping null to null here and in the other operators means a missing exception never
            // gets a wrapper.
            return missingPrimaryKeyException == null
                ? null
                : new MissingPrimaryKeyException(missingPrimaryKeyException);
        }

        public static implicit operator System.Data.MissingPrimaryKeyException(MissingPrimaryKeyException missingPrimaryKeyException)
        {
            return missingPrimaryKeyException == null
                ? null
                : missingPrimaryKeyException._MissingPrimaryKeyException;
        }

        public static implicit operator MissingPrimaryKeyException(ClrObject rObject)
        {
            // UnwrapObject yields an object, and the explicit cast throws InvalidCastException if
            // that object is non-null and not a MissingPrimaryKeyException.
            return rObject == null
                ? null
                : new MissingPrimaryKeyException((System.Data.MissingPrimaryKeyException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(MissingPrimaryKeyException missingPrimaryKeyException)
        {
            return missingPrimaryKeyException == null
                ? null
                : ClrUtils.AsClrObject(missingPrimaryKeyException._MissingPrimaryKeyException);
        }

        /// <summary>
        /// The DispId numbers form a fixed table for late-bound COM callers. Adding a member needs
        /// an unused number so existing numbers keep reaching the same members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Message
        {
            get { return _MissingPrimaryKeyException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            // Each read calls ClrUtils.Wrap again over the held exception's Data dictionary, so
            // repeated reads go through separate wrap calls.
            get { return ClrUtils.Wrap<IDictionary>(_MissingPrimaryKeyException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return _MissingPrimaryKeyException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get { return _MissingPrimaryKeyException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public String StackTrace
        {
            get { return _MissingPrimaryKeyException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public String HelpLink
        {
            get { return _MissingPrimaryKeyException.HelpLink; }
            // HelpLink and Source setters change the held exception directly, and the change shows
            // wherever that instance is used.
            set { _MissingPrimaryKeyException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public String Source
        {
            get { return _MissingPrimaryKeyException.Source; }
            set { _MissingPrimaryKeyException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Int32 HResult
        {
            get { return _MissingPrimaryKeyException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            // Returns the innermost exception of the held exception's InnerException chain, or the
            // held exception itself when it has no inner exception.
            return _MissingPrimaryKeyException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _MissingPrimaryKeyException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization is done entirely by the held exception, which fills info with its own
            // state.
            _MissingPrimaryKeyException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean Equals(Object obj)
        {
            return _MissingPrimaryKeyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The compiler picks this overload over Equals(Object) when the argument's static type is
        /// ClrObject. Both overloads unwrap the argument first and compare it with the held
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _MissingPrimaryKeyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _MissingPrimaryKeyException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public DataException AsDataException()
        {
            // ClrUtils.Wrap presents the held instance as its DataException base, so changes made
            // through that view reach the same exception.
            return ClrUtils.Wrap<DataException>(_MissingPrimaryKeyException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_MissingPrimaryKeyException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_MissingPrimaryKeyException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Because of new, this GetType answers only when called through this class, and it
            // reports the held exception's type.
            return _MissingPrimaryKeyException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // object.GetType on this wrapper itself, so it returns the wrapper class and not
            // System.Data.MissingPrimaryKeyException.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _MissingPrimaryKeyException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MissingPrimaryKeyException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MissingPrimaryKeyException);
        }
    }
}
