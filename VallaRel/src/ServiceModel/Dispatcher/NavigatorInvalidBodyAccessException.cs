/*
 * Wraps a framework NavigatorInvalidBodyAccessException in an IClrObject class whose members carry
 * dispatch ids. Each constructor leaves one inner instance in the private field: it either adopts
 * an instance it is given or builds a new one. All later members read or write that inner
 * instance. Implicit conversions let the wrapper, the framework exception and ClrObject stand in
 * for one another, with null mapping to null in each direction. Results that are themselves
 * framework objects go back out through ClrUtils.Wrap or casts, so callers get VallaRel types.
 */
using System;
using VallaRel.Common;
using System.Security;
using VallaRel.Runtime;
using System.ServiceModel;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class NavigatorInvalidBodyAccessException : IClrObject
    {
        /// <summary>
        /// The instance every forwarding member dereferences; the adopting constructor stores its
        /// argument without a null check, while the implicit conversions never pass it null.
        /// </summary>
        private System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException _NavigatorInvalidBodyAccessException;

        /// <summary>
        /// Adopts an existing framework exception instead of creating one; the conversion operators
        /// use this constructor to wrap instances coming from the framework.
        /// </summary>
        public NavigatorInvalidBodyAccessException(System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException navigatorInvalidBodyAccessException)
        {
            _NavigatorInvalidBodyAccessException = navigatorInvalidBodyAccessException;
        }

        public NavigatorInvalidBodyAccessException()
        {
            _NavigatorInvalidBodyAccessException = new System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException();
        }

        public NavigatorInvalidBodyAccessException(string message)
        {
            _NavigatorInvalidBodyAccessException = new System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException(message);
        }

        public NavigatorInvalidBodyAccessException(string message, Exception innerException)
        {
            // The inner exception is cast to System.Exception before the framework constructor
            // receives it.
            _NavigatorInvalidBodyAccessException = new System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Unwraps the InvalidBodyAccessException wrapper through ClrUtils.UnWrap as the Navigator
        /// framework type, then chains to the adopting constructor, so this wrapper holds whatever
        /// instance UnWrap yields.
        /// </summary>
        public NavigatorInvalidBodyAccessException(InvalidBodyAccessException nvalidbodyaccessexception)
            : this(ClrUtils.UnWrap<System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException>(nvalidbodyaccessexception))
        {
        }

        public static implicit operator NavigatorInvalidBodyAccessException(System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException navigatorInvalidBodyAccessException)
        {
            // Casting to object makes this a plain reference null check on the framework instance.
            if ((object)navigatorInvalidBodyAccessException != null)
            {
                return new NavigatorInvalidBodyAccessException(navigatorInvalidBodyAccessException);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException(NavigatorInvalidBodyAccessException navigatorInvalidBodyAccessException)
        {
            if (navigatorInvalidBodyAccessException != null)
            {
                return navigatorInvalidBodyAccessException._NavigatorInvalidBodyAccessException;
            }
            return null;
        }

        public static implicit operator NavigatorInvalidBodyAccessException(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                // The unwrapped object is cast to the framework type, so an object of any other
                // type makes this conversion throw InvalidCastException.
                return new NavigatorInvalidBodyAccessException((System.ServiceModel.Dispatcher.NavigatorInvalidBodyAccessException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(NavigatorInvalidBodyAccessException navigatorInvalidBodyAccessException)
        {
            if (navigatorInvalidBodyAccessException != null)
            {
                return ClrUtils.AsClrObject(navigatorInvalidBodyAccessException._NavigatorInvalidBodyAccessException);
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                // Each property casts the inner instance to System.Exception and forwards to it,
                // so every value comes straight from the framework exception.
                return ((System.Exception)_NavigatorInvalidBodyAccessException).Message;
            }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                // The framework Data dictionary goes through ClrUtils.Wrap, so callers receive the
                // wrapper IDictionary type rather than the framework one.
                return ClrUtils.Wrap<IDictionary>(((System.Exception)_NavigatorInvalidBodyAccessException).Data);
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)((System.Exception)_NavigatorInvalidBodyAccessException).InnerException;
            }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)((System.Exception)_NavigatorInvalidBodyAccessException).TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return ((System.Exception)_NavigatorInvalidBodyAccessException).StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return ((System.Exception)_NavigatorInvalidBodyAccessException).HelpLink;
            }
            set
            {
                ((System.Exception)_NavigatorInvalidBodyAccessException).HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return ((System.Exception)_NavigatorInvalidBodyAccessException).Source;
            }
            set
            {
                ((System.Exception)_NavigatorInvalidBodyAccessException).Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return ((System.Exception)_NavigatorInvalidBodyAccessException).HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)((System.Exception)_NavigatorInvalidBodyAccessException).GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return ((object)_NavigatorInvalidBodyAccessException).ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            ((System.Exception)_NavigatorInvalidBodyAccessException).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper argument is compared by its inner
            // object, and equality follows the framework instance's own Equals.
            return ((object)_NavigatorInvalidBodyAccessException).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_NavigatorInvalidBodyAccessException).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash comes from the inner instance, in line with Equals, so two wrappers of one
            // instance hash alike.
            return ((object)_NavigatorInvalidBodyAccessException).GetHashCode();
        }

        [DispId(14)]
        public InvalidBodyAccessException AsInvalidBodyAccessException()
        {
            // Re-wraps the same inner instance as a different wrapper type; this wrapper's field
            // is left untouched.
            return ClrUtils.Wrap<InvalidBodyAccessException>(_NavigatorInvalidBodyAccessException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_NavigatorInvalidBodyAccessException);
        }

        [DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_NavigatorInvalidBodyAccessException);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Declared without override, this hides object.GetType: called through this class it
            // reports the inner exception's runtime type, but called through an object reference
            // it still reports the wrapper's type.
            return (Type)((System.Exception)_NavigatorInvalidBodyAccessException).GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper itself, so this returns this wrapper
            // class's type, not the inner exception's.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Hands back the inner instance itself, which reverses the adopting constructor.
            return _NavigatorInvalidBodyAccessException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NavigatorInvalidBodyAccessException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NavigatorInvalidBodyAccessException);
        }
    }
}
