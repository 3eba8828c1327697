/*
 * Wraps a System.Web.ModelBinding.ModelError, the record of one model-binding failure holding an
 * exception, a message or both, for the ClrObject-based API. The constructors mirror the framework
 * ones and build the inner object. Implicit conversions move between the wrapper, the framework
 * type and ClrObject, with null mapping to null. The two read-only properties expose what the
 * constructor was given.
 */
using VallaRel.Common;
using System;
using System.Web.ModelBinding;
using System.Runtime.InteropServices;

namespace VallaRel.Web.ModelBinding
{
    public class ModelError :
        IClrObject
    {
        /// <summary>
        /// Set only in the constructors and changed by no member, so the wrapper keeps reflecting
        /// the error it was built with.
        /// </summary>
        private System.Web.ModelBinding.ModelError _ModelError;

        /// <summary>
        /// Keeps the given instance with no null check. A null argument makes Exception,
        /// ErrorMessage and the other members throw NullReferenceException.
        /// </summary>
        public ModelError(System.Web.ModelBinding.ModelError modelError)
        {
            _ModelError = modelError;
        }

        /// <summary>
        /// Only the exception is supplied here; the framework constructor decides the message.
        /// </summary>
        public ModelError(Exception exception)
        {
            _ModelError = new System.Web.ModelBinding.ModelError(exception);
        }

        public ModelError(Exception exception, string errorMessage)
        {
            _ModelError = new System.Web.ModelBinding.ModelError(exception, errorMessage);
        }

        public ModelError(string errorMessage)
        {
            _ModelError = new System.Web.ModelBinding.ModelError(errorMessage);
        }

        public static implicit operator ModelError(System.Web.ModelBinding.ModelError modelError)
        {
            if ((modelError != null))
            {
                return new ModelError(modelError);
            }
            return null;
        }

        public static implicit operator System.Web.ModelBinding.ModelError(ModelError modelError)
        {
            if (modelError != null)
            {
                return modelError._ModelError;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject that wraps any other type fails the cast with InvalidCastException.
        /// </summary>
        public static implicit operator ModelError(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ModelError((System.Web.ModelBinding.ModelError)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ModelError modelError)
        {
            if (modelError != null)
            {
                return ClrUtils.AsClrObject(modelError._ModelError);
            }
            return null;
        }

        [DispId(0)]
        public Exception Exception
        {
            get
            {
                return _ModelError.Exception;
            }
        }

        [DispId(1)]
        public string ErrorMessage
        {
            get
            {
                return _ModelError.ErrorMessage;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _ModelError.ToString();
        }

        /// <summary>
        /// After the argument is unwrapped, both equality and the hash code come from the inner
        /// error.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ModelError.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ModelError.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ModelError.GetHashCode();
        }

        #region IClrObject Members

        [DispId(6)]
        public new Type GetType()
        {
            return _ModelError.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _ModelError;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ModelError);
        }
        
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ModelError);
        }

        #endregion
    }
}
