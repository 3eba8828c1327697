/*
 * Wraps a platform MultipleFilterMatchesException for callers that work through ClrObject and
 * dispatch IDs, letting them create, inspect and pass it on. Most constructors build a new
 * platform exception and chain to the constructor that takes one, so the single field is set in
 * one place. Properties and methods read through to the held exception, and collections,
 * dictionaries and interface views are rewrapped through ClrUtils.Wrap. The implicit conversions
 * move between the wrapper, the platform exception and ClrObject, with null passing through as
 * null.
 */
namespace VallaRel.ServiceModel.Dispatcher
{
    using ClrUtils = VallaRel.Common.ClrUtils;

    public class MultipleFilterMatchesException : IClrObject
    {
        #region Data Members

        /// <summary>
        /// This is the held platform exception. Message, StackTrace, HResult and the other
        /// properties are read from it, and writes to HelpLink and Source go to it.
        /// </summary>
        private System.ServiceModel.Dispatcher.MultipleFilterMatchesException _MultipleFilterMatchesException;

        #endregion

        #region Constructors

        public MultipleFilterMatchesException(System.ServiceModel.Dispatcher.MultipleFilterMatchesException multipleFilterMatchesException)
        {
            _MultipleFilterMatchesException = multipleFilterMatchesException;
        }

        public MultipleFilterMatchesException()
            : this(new System.ServiceModel.Dispatcher.MultipleFilterMatchesException()) { }

        public MultipleFilterMatchesException(string message)
            : this(new System.ServiceModel.Dispatcher.MultipleFilterMatchesException(message)) { }

        public MultipleFilterMatchesException(string message, Exception innerException)
            : this(new System.ServiceModel.Dispatcher.MultipleFilterMatchesException(message, (System.Exception)innerException)) { }

        /// <summary>
        /// filters must unwrap to a Collection of platform MessageFilter objects, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public MultipleFilterMatchesException(string message, VallaRel.Collections.ObjectModel.GenericCollection filters)
            : this(new System.ServiceModel.Dispatcher.MultipleFilterMatchesException(message,
                (System.Collections.ObjectModel.Collection<System.ServiceModel.Dispatcher.MessageFilter>)ClrUtils.UnwrapObject(filters))) { }

        public MultipleFilterMatchesException(string message, Exception innerException, VallaRel.Collections.ObjectModel.GenericCollection filters)
            : this(new System.ServiceModel.Dispatcher.MultipleFilterMatchesException(message, (System.Exception)innerException,
                (System.Collections.ObjectModel.Collection<System.ServiceModel.Dispatcher.MessageFilter>)ClrUtils.UnwrapObject(filters))) { }

        /// <summary>
        /// Recovers the platform exception from the wrapped SystemException through ClrUtils.UnWrap
        /// instead of creating a new one.
        /// </summary>
        public MultipleFilterMatchesException(SystemException systemexception)
            : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.MultipleFilterMatchesException>(systemexception))
        { }

        #endregion

        #region Operators

        public static implicit operator MultipleFilterMatchesException(System.ServiceModel.Dispatcher.MultipleFilterMatchesException multipleFilterMatchesException)
        {
            if (multipleFilterMatchesException == null) return null;
            return new MultipleFilterMatchesException(multipleFilterMatchesException);
        }
        /// <summary>
        /// Null stays null; otherwise the held exception itself is returned, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Dispatcher.MultipleFilterMatchesException(MultipleFilterMatchesException multipleFilterMatchesException)
        {
            if (multipleFilterMatchesException == null) return null;
            return multipleFilterMatchesException._MultipleFilterMatchesException;
        }

        /// <summary>
        /// The unwrapped object must be a platform MultipleFilterMatchesException, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator MultipleFilterMatchesException(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new MultipleFilterMatchesException((System.ServiceModel.Dispatcher.MultipleFilterMatchesException)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Unlike MessageQueryArray's conversion, this hands the inner platform exception to
        /// ClrUtils.AsClrObject, not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(MultipleFilterMatchesException multipleFilterMatchesException)
        {
            if (multipleFilterMatchesException == null) return null;
			return ClrUtils.AsClrObject(multipleFilterMatchesException._MultipleFilterMatchesException);
        }

        #endregion

        /// <summary>
        /// The collection is rewrapped on every read, so each call returns a fresh wrapper over the
        /// exception's Filters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection Filters { get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_MultipleFilterMatchesException.Filters); } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public string Message { get { return _MultipleFilterMatchesException.Message; } }
        
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MultipleFilterMatchesException.Data); } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public Exception InnerException { get { return _MultipleFilterMatchesException.InnerException; } }
        
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return _MultipleFilterMatchesException.TargetSite; } }
        
        /// <summary>
        /// StackTrace stays null until the held exception has been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string StackTrace { get { return _MultipleFilterMatchesException.StackTrace; } }
        
        /// <summary>
        /// HelpLink and Source are the only writable properties. They write onto the held
        /// exception, so the change shows wherever that exception is used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string HelpLink { get { return _MultipleFilterMatchesException.HelpLink; } set { _MultipleFilterMatchesException.HelpLink = value; } }
        
        [System.Runtime.InteropServices.DispId(7)]
        public string Source { get { return _MultipleFilterMatchesException.Source; } set { _MultipleFilterMatchesException.Source = value; } }
        
        [System.Runtime.InteropServices.DispId(8)]
        public int HResult { get { return _MultipleFilterMatchesException.HResult; } }
        
        [System.Runtime.InteropServices.DispId(9)]
        public Exception GetBaseException()
        {
            return _MultipleFilterMatchesException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _MultipleFilterMatchesException.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Casts the wrapper's serialization types to the platform ones and lets the held
            // exception write its own state into info.
            _MultipleFilterMatchesException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the comparison. GetHashCode
            // below delegates to the held exception the same way, which keeps the pair consistent.
            return _MultipleFilterMatchesException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _MultipleFilterMatchesException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _MultipleFilterMatchesException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public SystemException AsSystemException()
        {
            // These As methods rewrap the same held exception under another interface; none of
            // them creates a new exception.
            return ClrUtils.Wrap<SystemException>(_MultipleFilterMatchesException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MultipleFilterMatchesException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MultipleFilterMatchesException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType()
        {
            // Reports the held exception's runtime type, while GetWrappedType uses base.GetType()
            // to report the wrapper's own type.
            return _MultipleFilterMatchesException.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _MultipleFilterMatchesException;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MultipleFilterMatchesException);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MultipleFilterMatchesException);
        }


    }
}
