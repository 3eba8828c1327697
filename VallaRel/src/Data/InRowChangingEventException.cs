/*
 * Wraps a System.Data.InRowChangingEventException for late-bound dispatch, either adopting an
 * existing instance or building a new one from the same argument lists the framework exception
 * accepts. Every property and method forwards to the one held exception, so reading Message,
 * StackTrace or HResult reflects that instance, and writing HelpLink or Source changes it. Four
 * implicit conversions link the wrapper to the framework type and to ClrObject, each turning null
 * into null. The As methods pass the held exception to Wrap to re-expose it as its base exception,
 * as ISerializable or as _Exception.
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
    public class InRowChangingEventException: IClrObject
    {
        #region Instance Construction

        /// <summary>
        /// Set once by a constructor and never reassigned; the wrapper keeps no other state.
        /// </summary>
        private System.Data.InRowChangingEventException _InRowChangingEventException;

        public InRowChangingEventException(System.Data.InRowChangingEventException inRowChangingEventException)
        {
            _InRowChangingEventException = inRowChangingEventException;
        }
        public InRowChangingEventException()
        {
            _InRowChangingEventException = new System.Data.InRowChangingEventException(); 
        }
        public InRowChangingEventException(string s)
        {
            _InRowChangingEventException = new System.Data.InRowChangingEventException(s); 
        }

        public InRowChangingEventException(string message, Exception innerException)
        {
            _InRowChangingEventException = new System.Data.InRowChangingEventException(message, innerException); 
        }

        /// <summary>
        /// Lets code that catches the framework exception hand it straight to callers expecting the
        /// wrapper. A null exception yields a null wrapper rather than an empty one.
        /// </summary>
        public static implicit operator InRowChangingEventException(System.Data.InRowChangingEventException inRowChangingEventException)
        {
            if(inRowChangingEventException != null) 
            {
                return new InRowChangingEventException(inRowChangingEventException);
            }
            return null;
        }

        public static implicit operator System.Data.InRowChangingEventException(InRowChangingEventException inRowChangingEventException)
        {
            if (inRowChangingEventException != null)
            {
                // Returns the held reference itself, so throwing the converted value throws the
                // exact instance this wrapper reports on.
                return inRowChangingEventException._InRowChangingEventException;
            }
            return null;
        }

        public static implicit operator InRowChangingEventException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The result of ClrUtils.UnwrapObject is cast to the framework exception type; any
                // other object fails the cast with InvalidCastException.
                return new InRowChangingEventException((System.Data.InRowChangingEventException) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(InRowChangingEventException inRowChangingEventException)
        {
            if (inRowChangingEventException != null)
            {
                return ClrUtils.AsClrObject(inRowChangingEventException._InRowChangingEventException);
            }
            return null;
        }


        /// <summary>
        /// Accepts the DataException wrapper and chains to the wrapping constructor with whatever
        /// ClrUtils.UnWrap returns for the framework exception type.
        /// </summary>
        public InRowChangingEventException(DataException dataexception): this(ClrUtils.UnWrap<System.Data.InRowChangingEventException>(dataexception))
        {

        }
        #endregion

        #region Interop Implemntation
        /// <summary>
        /// DispId values are the identifiers late-bound callers bind by, so renumbering or
        /// reordering them changes which member existing callers invoke.
        /// </summary>
        [DispId(0)]
        public String Message
        {
            get { return _InRowChangingEventException.Message; }
        }
        [DispId(1)]
        public IDictionary Data
        {
            get { return _InRowChangingEventException.Data.Wrap<IDictionary>() ; }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return _InRowChangingEventException.InnerException; }
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _InRowChangingEventException.TargetSite; }
        }
        [DispId(4)]
        public String StackTrace
        {
            get { return _InRowChangingEventException.StackTrace; }
        }
        [DispId(5)]
        public String HelpLink
        {
            get { return _InRowChangingEventException.HelpLink; }
            set { _InRowChangingEventException.HelpLink = value; }
        }
        [DispId(6)]
        public String Source
        {
            get { return _InRowChangingEventException.Source; }
            set { _InRowChangingEventException.Source = value; }
        }
        [DispId(7)]
        public Int32 HResult
        {
            get { return _InRowChangingEventException.HResult; }
        }
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _InRowChangingEventException.GetBaseException();
        }
        [DispId(9)]
        public override String ToString()
        {
            return _InRowChangingEventException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _InRowChangingEventException.GetObjectData(info, context);
        }
        [DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so a wrapper passed in is compared by its
            // underlying exception. The framework exception keeps reference equality, so only the
            // same instance matches.
            return _InRowChangingEventException.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _InRowChangingEventException.Equals(obj.UnwrapObject());
        }
        [DispId(13)]
        public override Int32 GetHashCode()
        {
            // Forwarded so the hash agrees with Equals, which compares underlying instances.
            return _InRowChangingEventException.GetHashCode();
        }

        [DispId(14)]
        public DataException AsDataException()
        {
            return _InRowChangingEventException.Wrap<DataException>();
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _InRowChangingEventException.Wrap<ISerializable>();
        }

        [DispId(16)]
        public _Exception AsIException()
        {
            return _InRowChangingEventException.Wrap<_Exception>();
        }

        /// <summary>
        /// Hides object.GetType: through this static type it reports the wrapped exception's
        /// runtime type, while GetWrappedType reports the wrapper's own type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _InRowChangingEventException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public Object Unwrap()
        {
            return _InRowChangingEventException;
        }


        [DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the held exception, not from this wrapper object.
            return ClrUtils.AsPointer(_InRowChangingEventException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InRowChangingEventException);
        }
        #endregion
    }
}
