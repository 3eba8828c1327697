/*
 * Exposes a System.Data.InvalidCommandTreeException to late-bound callers by holding one instance
 * and forwarding every member to it. Constructors either adopt an existing exception or create a
 * new one from no arguments, a message, or a message and an inner exception. Implicit conversions
 * go both ways to the framework type and to ClrObject, and null always maps to null. The typed
 * views at the end pass the same held exception to Wrap, which lets callers treat it as a
 * DataException, ISerializable or _Exception wrapper.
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
    public class InvalidCommandTreeException: IClrObject
    {
        #region Instance Construction

        /// <summary>
        /// The single backing reference. Only constructors assign it, so every read after
        /// construction goes to the same exception.
        /// </summary>
        private System.Data.InvalidCommandTreeException _InvalidCommandTreeException;

        public InvalidCommandTreeException(System.Data.InvalidCommandTreeException invalidCommandTreeException)
        {
            _InvalidCommandTreeException = invalidCommandTreeException;
        }
        public InvalidCommandTreeException()
        {
            _InvalidCommandTreeException = new System.Data.InvalidCommandTreeException(); 
        }
        public InvalidCommandTreeException(string message)
        {
            _InvalidCommandTreeException = new System.Data.InvalidCommandTreeException(message); 
        }

        public InvalidCommandTreeException(string message, Exception innerException)
        {
            _InvalidCommandTreeException = new System.Data.InvalidCommandTreeException(message, innerException); 
        }

        /// <summary>
        /// Null stays null here, so a missing exception is never turned into a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator InvalidCommandTreeException(System.Data.InvalidCommandTreeException invalidCommandTreeException)
        {
            if(invalidCommandTreeException != null) 
            {
                return new InvalidCommandTreeException(invalidCommandTreeException);
            }
            return null;
        }

        public static implicit operator System.Data.InvalidCommandTreeException(InvalidCommandTreeException invalidCommandTreeException)
        {
            if (invalidCommandTreeException != null)
            {
                // Hands back the held instance, not a new exception, so identity, stack trace and
                // Data are kept when crossing back to framework code.
                return invalidCommandTreeException._InvalidCommandTreeException;
            }
            return null;
        }

        public static implicit operator InvalidCommandTreeException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Unwraps the ClrObject and casts; a payload of any other type throws
                // InvalidCastException at the cast.
                return new InvalidCommandTreeException((System.Data.InvalidCommandTreeException) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(InvalidCommandTreeException invalidCommandTreeException)
        {
            if (invalidCommandTreeException != null)
            {
                return ClrUtils.AsClrObject(invalidCommandTreeException._InvalidCommandTreeException);
            }
            return null;
        }


        /// <summary>
        /// Builds from a DataException wrapper by asking ClrUtils.UnWrap for the framework
        /// exception type and passing the result to the wrapping constructor.
        /// </summary>
        public InvalidCommandTreeException(DataException dataexception): this(ClrUtils.UnWrap<System.Data.InvalidCommandTreeException>(dataexception))
        {

        }
        #endregion

        #region Interop Implemntation
        /// <summary>
        /// Late-bound clients call members by these DispId numbers, so a number must stay tied to
        /// its member once published.
        /// </summary>
        [DispId(0)]
        public String Message
        {
            get { return _InvalidCommandTreeException.Message; }
        }
        [DispId(1)]
        public IDictionary Data
        {
            get { return _InvalidCommandTreeException.Data.Wrap<IDictionary>() ; }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return _InvalidCommandTreeException.InnerException; }
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _InvalidCommandTreeException.TargetSite; }
        }
        [DispId(4)]
        public String StackTrace
        {
            get { return _InvalidCommandTreeException.StackTrace; }
        }
        [DispId(5)]
        public String HelpLink
        {
            get { return _InvalidCommandTreeException.HelpLink; }
            set { _InvalidCommandTreeException.HelpLink = value; }
        }
        [DispId(6)]
        public String Source
        {
            get { return _InvalidCommandTreeException.Source; }
            set { _InvalidCommandTreeException.Source = value; }
        }
        [DispId(7)]
        public Int32 HResult
        {
            get { return _InvalidCommandTreeException.HResult; }
        }
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _InvalidCommandTreeException.GetBaseException();
        }
        [DispId(9)]
        public override String ToString()
        {
            return _InvalidCommandTreeException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _InvalidCommandTreeException.GetObjectData(info, context);
        }
        [DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Both Equals overloads unwrap their argument before comparing. Because the framework
            // exception compares by reference, two wrappers are equal only when they hold the same
            // instance.
            return _InvalidCommandTreeException.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _InvalidCommandTreeException.Equals(obj.UnwrapObject());
        }
        [DispId(13)]
        public override Int32 GetHashCode()
        {
            // Delegates to the held exception to stay consistent with the Equals overloads.
            return _InvalidCommandTreeException.GetHashCode();
        }

        [DispId(14)]
        public DataException AsDataException()
        {
            // Passes the held exception to Wrap to get a DataException view; the framework type
            // derives from DataException, so no conversion of the data is involved.
            return _InvalidCommandTreeException.Wrap<DataException>();
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _InvalidCommandTreeException.Wrap<ISerializable>();
        }

        [DispId(16)]
        public _Exception AsIException()
        {
            return _InvalidCommandTreeException.Wrap<_Exception>();
        }

        /// <summary>
        /// Shadows object.GetType: called through this class it returns the held exception's type,
        /// while GetWrappedType gives the wrapper's type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _InvalidCommandTreeException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public Object Unwrap()
        {
            return _InvalidCommandTreeException;
        }


        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InvalidCommandTreeException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvalidCommandTreeException);
        }
        #endregion
    }
}
