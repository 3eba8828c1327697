/*
 * Holds a System.Data.InvalidConstraintException and relays each property and method to it, so the
 * exception can be driven through late-bound dispatch. A wrapper comes either from an existing
 * exception or from a new one built from no arguments, a message, or a message with an inner
 * exception. Implicit conversions to and from the framework type and ClrObject keep null as null.
 * Reads such as Message and StackTrace come from the held instance, HelpLink and Source writes go
 * to it, and the As methods re-expose that instance through Wrap.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
    public class InvalidConstraintException: IClrObject
    {
        #region Instance Construction

        /// <summary>
        /// The one field that gives the wrapper its meaning; it is assigned only during
        /// construction.
        /// </summary>
        private System.Data.InvalidConstraintException _InvalidConstraintException;

        public InvalidConstraintException(System.Data.InvalidConstraintException invalidConstraintException)
        {
            _InvalidConstraintException = invalidConstraintException;
        }
        public InvalidConstraintException()
        {
            _InvalidConstraintException = new System.Data.InvalidConstraintException(); 
        }
        public InvalidConstraintException(string s)
        {
            _InvalidConstraintException = new System.Data.InvalidConstraintException(s); 
        }

        public InvalidConstraintException(string message, Exception innerException)
        {
            _InvalidConstraintException = new System.Data.InvalidConstraintException(message, innerException); 
        }

        /// <summary>
        /// Turns a caught framework exception into the wrapper on assignment; a null source yields
        /// null.
        /// </summary>
        public static implicit operator InvalidConstraintException(System.Data.InvalidConstraintException invalidConstraintException)
        {
            if(invalidConstraintException != null) 
            {
                return new InvalidConstraintException(invalidConstraintException);
            }
            return null;
        }

        public static implicit operator System.Data.InvalidConstraintException(InvalidConstraintException invalidConstraintException)
        {
            if (invalidConstraintException != null)
            {
                // Returns the underlying exception by reference, so rethrowing it keeps the
                // original instance and its details.
                return invalidConstraintException._InvalidConstraintException;
            }
            return null;
        }

        public static implicit operator InvalidConstraintException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // A ClrObject that does not hold this framework exception type makes the cast
                // throw InvalidCastException.
                return new InvalidConstraintException((System.Data.InvalidConstraintException) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(InvalidConstraintException invalidConstraintException)
        {
            if (invalidConstraintException != null)
            {
                return ClrUtils.AsClrObject(invalidConstraintException._InvalidConstraintException);
            }
            return null;
        }


        /// <summary>
        /// Lets a DataException wrapper be narrowed: ClrUtils.UnWrap produces the framework
        /// exception, which the wrapping constructor then stores.
        /// </summary>
        public InvalidConstraintException(DataException dataexception): this(ClrUtils.UnWrap<System.Data.InvalidConstraintException>(dataexception))
        {

        }
        #endregion

        #region Interop Implemntation
        /// <summary>
        /// These dispatch identifiers are what late-bound callers use, so changing a number breaks
        /// callers already bound to it.
        /// </summary>
        [DispId(0)]
        public String Message
        {
            get { return _InvalidConstraintException.Message; }
        }
        [DispId(1)]
        public IDictionary Data
        {
            get { return _InvalidConstraintException.Data.Wrap<IDictionary>() ; }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return _InvalidConstraintException.InnerException; }
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _InvalidConstraintException.TargetSite; }
        }
        [DispId(4)]
        public String StackTrace
        {
            get { return _InvalidConstraintException.StackTrace; }
        }
        [DispId(5)]
        public String HelpLink
        {
            get { return _InvalidConstraintException.HelpLink; }
            set { _InvalidConstraintException.HelpLink = value; }
        }
        [DispId(6)]
        public String Source
        {
            get { return _InvalidConstraintException.Source; }
            set { _InvalidConstraintException.Source = value; }
        }
        [DispId(7)]
        public Int32 HResult
        {
            get { return _InvalidConstraintException.HResult; }
        }
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _InvalidConstraintException.GetBaseException();
        }
        [DispId(9)]
        public override String ToString()
        {
            return _InvalidConstraintException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _InvalidConstraintException.GetObjectData(info, context);
        }
        [DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Unwrapping the argument means a wrapper and a raw exception compare the same way.
            // The match is by reference, so only the held instance counts as equal.
            return _InvalidConstraintException.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _InvalidConstraintException.Equals(obj.UnwrapObject());
        }
        [DispId(13)]
        public override Int32 GetHashCode()
        {
            // Taken from the held exception so equal wrappers produce equal hashes.
            return _InvalidConstraintException.GetHashCode();
        }

        [DispId(14)]
        public DataException AsDataException()
        {
            // Gives a DataException view of the held exception via Wrap, since the framework type
            // derives from DataException.
            return _InvalidConstraintException.Wrap<DataException>();
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _InvalidConstraintException.Wrap<ISerializable>();
        }

        [DispId(16)]
        public _Exception AsIException()
        {
            return _InvalidConstraintException.Wrap<_Exception>();
        }

        /// <summary>
        /// Hides object.GetType for calls through this type, returning the held exception's type;
        /// GetWrappedType returns the wrapper's type instead.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _InvalidConstraintException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public Object Unwrap()
        {
            return _InvalidConstraintException;
        }


        [DispId(20)]
        public IntPtr AsPointer()
        {
            // Built from the held exception, so the pointer refers to the framework object.
            return ClrUtils.AsPointer(_InvalidConstraintException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvalidConstraintException);
        }
        #endregion
    }
}
