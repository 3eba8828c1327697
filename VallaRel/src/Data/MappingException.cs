/*
 * Makes a System.Data.MappingException reachable through late-bound dispatch by keeping one
 * instance and forwarding each member to it. A wrapper either adopts an existing exception or
 * builds one from no arguments, a message, or a message and an inner exception. Implicit
 * conversions connect it to the framework type and to ClrObject, with null mapping to null. Unlike
 * the DataException-based wrappers, its base view is EntityException, reached through
 * AsEntityException and the EntityException constructor.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data.Entity;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
    public class MappingException : IClrObject
    {
        #region Instance Construction

        /// <summary>
        /// Assigned only in constructors; all reads and writes of exception state go through this
        /// one reference.
        /// </summary>
        private System.Data.MappingException _MappingException;

        public MappingException(System.Data.MappingException mappingException)
        {
            _MappingException = mappingException;
        }

        public MappingException()
        {
            _MappingException = new System.Data.MappingException();
        }

        public MappingException(string message)
        {
            _MappingException = new System.Data.MappingException(message);
        }

        public MappingException(string message, Exception innerException)
        {
            _MappingException = new System.Data.MappingException(message, innerException);
        }

        /// <summary>
        /// Wraps a framework exception on assignment and leaves null as null.
        /// </summary>
        public static implicit operator MappingException(System.Data.MappingException mappingException)
        {
            if (mappingException != null)
            {
                return new MappingException(mappingException);
            }
            return null;
        }

        public static implicit operator System.Data.MappingException(MappingException mappingException)
        {
            if (mappingException != null)
            {
                // Returns the stored reference, so framework code receives the very exception the
                // wrapper holds.
                return mappingException._MappingException;
            }
            return null;
        }

        public static implicit operator MappingException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Unwraps and casts to the framework mapping exception; a payload of another type
                // throws InvalidCastException.
                return new MappingException((System.Data.MappingException) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MappingException mappingException)
        {
            if (mappingException != null)
            {
                return ClrUtils.AsClrObject(mappingException._MappingException);
            }
            return null;
        }


        /// <summary>
        /// Narrows an EntityException wrapper: ClrUtils.UnWrap supplies the framework mapping
        /// exception, and the wrapping constructor stores it.
        /// </summary>
        public MappingException(EntityException entityexception) : this(ClrUtils.UnWrap<System.Data.MappingException>(entityexception))
        {
        }

        #endregion

        #region Interop Implemntation

        /// <summary>
        /// Late-bound callers address members by these DispId numbers, so each number must stay
        /// with its member.
        /// </summary>
        [DispId(0)]
        public String Message
        {
            get { return _MappingException.Message; }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get { return _MappingException.Data.Wrap<IDictionary>(); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get { return _MappingException.InnerException; }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _MappingException.TargetSite; }
        }

        [DispId(4)]
        public String StackTrace
        {
            get { return _MappingException.StackTrace; }
        }

        [DispId(5)]
        public String HelpLink
        {
            get { return _MappingException.HelpLink; }
            set { _MappingException.HelpLink = value; }
        }

        [DispId(6)]
        public String Source
        {
            get { return _MappingException.Source; }
            set { _MappingException.Source = value; }
        }

        [DispId(7)]
        public Int32 HResult
        {
            get { return _MappingException.HResult; }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return _MappingException.GetBaseException();
        }

        [DispId(9)]
        public override String ToString()
        {
            return _MappingException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _MappingException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped before the comparison, and the framework exception
            // compares by reference, so equality means the same underlying instance.
            return _MappingException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _MappingException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override Int32 GetHashCode()
        {
            return _MappingException.GetHashCode();
        }

        [DispId(14)]
        public EntityException AsEntityException()
        {
            // The base view here is EntityException, matching the constructor that accepts an
            // EntityException wrapper.
            return _MappingException.Wrap<EntityException>();
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _MappingException.Wrap<ISerializable>();
        }

        [DispId(16)]
        public _Exception AsIException()
        {
            return _MappingException.Wrap<_Exception>();
        }

        /// <summary>
        /// Hides object.GetType for calls made through this class and reports the wrapped
        /// exception's type; GetWrappedType reports the wrapper's type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _MappingException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public Object Unwrap()
        {
            return _MappingException;
        }


        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MappingException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MappingException);
        }

        #endregion
    }
}
