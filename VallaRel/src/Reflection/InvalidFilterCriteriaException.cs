/*
 * Wraps a System.Reflection.InvalidFilterCriteriaException in a VallaRel-facing object. Each
 * property and method forwards to the held instance and converts results into VallaRel types,
 * either by cast or through ClrUtils.Wrap. A constructor sets the wrapped instance and nothing
 * replaces it afterwards. Values set through HelpLink and Source are therefore stored on that
 * instance and seen by anyone who gets it through Unwrap or the implicit conversions. The implicit
 * operators move between the wrapper, the framework exception and ClrObject, and a null input
 * gives null.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Web.Services;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Web.Configuration;
using VallaRel.Configuration;
using VallaRel.Web.Security;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.EnterpriseServices;
using VallaRel.Security.Cryptography;
using VallaRel.ComponentModel.Design;
using VallaRel.Web.Util;
using VallaRel.Text;
using VallaRel.Security.Cryptography.X509Certificates;

#pragma warning disable 109 // <new> Method wrapper with "new" keyword
namespace VallaRel.Reflection
{
    /// <summary>
    /// Every member dereferences the wrapped field, so a wrapper built around a null exception only
    /// fails, with NullReferenceException, when a member is first used.
    /// </summary>
    public class InvalidFilterCriteriaException : IClrObject
    {

        // Member Private Variable
        private System.Reflection.InvalidFilterCriteriaException _InvalidFilterCriteriaException;

        // Constructor Specification
        public InvalidFilterCriteriaException(System.Reflection.InvalidFilterCriteriaException invalidFilterCriteriaException)
        {
            // Keeps the given reference rather than a copy, so state changed through either
            // reference is seen through both.
            _InvalidFilterCriteriaException = invalidFilterCriteriaException;
        }
        /// <summary>
        /// The framework constructor supplies its own default Message text.
        /// </summary>
        public InvalidFilterCriteriaException()
        {
            _InvalidFilterCriteriaException = new System.Reflection.InvalidFilterCriteriaException();
        }
        public InvalidFilterCriteriaException(string message)
        {
            _InvalidFilterCriteriaException = new System.Reflection.InvalidFilterCriteriaException(message);
        }
        public InvalidFilterCriteriaException(string message, Exception inner)
        {
            _InvalidFilterCriteriaException = new System.Reflection.InvalidFilterCriteriaException(message, inner);
        }
        /// <summary>
        /// ClrUtils.UnWrap first extracts the framework exception from the ApplicationException
        /// wrapper, then the wrapping constructor above stores it.
        /// </summary>
        public InvalidFilterCriteriaException(ApplicationException applicationexception)
            : this(ClrUtils.UnWrap<System.Reflection.InvalidFilterCriteriaException>(applicationexception))
        {

        }

        // Members
        public static implicit  operator InvalidFilterCriteriaException(System.Reflection.InvalidFilterCriteriaException invalidFilterCriteriaException) { if (invalidFilterCriteriaException != null) { return new InvalidFilterCriteriaException(invalidFilterCriteriaException); } else { return null; } }
        public static implicit  operator System.Reflection.InvalidFilterCriteriaException(InvalidFilterCriteriaException invalidFilterCriteriaException) { if (invalidFilterCriteriaException != null) { return invalidFilterCriteriaException._InvalidFilterCriteriaException; } else { return null; } }
        /// <summary>
        /// The unwrapped object is cast to the framework exception type, so a ClrObject holding
        /// anything else makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit  operator InvalidFilterCriteriaException(ClrObject rObject) { if (rObject != null) { return new InvalidFilterCriteriaException((System.Reflection.InvalidFilterCriteriaException)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit  operator ClrObject(InvalidFilterCriteriaException invalidFilterCriteriaException) { if (invalidFilterCriteriaException != null) { return ClrUtils.AsClrObject(invalidFilterCriteriaException._InvalidFilterCriteriaException); } else { return null; } }
        [DispId(0)]
        public string Message
        {
            get
            {
                return _InvalidFilterCriteriaException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidFilterCriteriaException.Data);
            }
        }

        /// <summary>
        /// The framework InnerException is cast to this namespace's Exception type, and it is null
        /// when the exception was built without an inner one.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_InvalidFilterCriteriaException.InnerException;
            }
        }

        /// <summary>
        /// TargetSite stays null until the wrapped exception has actually been thrown.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)_InvalidFilterCriteriaException.TargetSite;
            }
        }

        /// <summary>
        /// Like TargetSite, this is null until the wrapped exception has been thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _InvalidFilterCriteriaException.StackTrace;
            }
        }

        /// <summary>
        /// The setter writes straight to the wrapped exception, so no separate copy of the value is
        /// kept here.
        /// </summary>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _InvalidFilterCriteriaException.HelpLink;
            }
            set
            {
                _InvalidFilterCriteriaException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _InvalidFilterCriteriaException.Source;
            }
            set
            {
                _InvalidFilterCriteriaException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _InvalidFilterCriteriaException.HResult;
            }
        }

        /// <summary>
        /// Follows the InnerException chain to its innermost exception. With no inner exception it
        /// returns the wrapped exception itself, cast to the wrapper Exception type.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_InvalidFilterCriteriaException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _InvalidFilterCriteriaException.ToString();
        }

        /// <summary>
        /// The VallaRel SerializationInfo and StreamingContext are converted by explicit cast
        /// before the call. The framework method throws ArgumentNullException when info is null.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _InvalidFilterCriteriaException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before comparison, so a wrapper can be
        /// compared with what it holds. Exception does not override Equals, so the result is
        /// reference identity with the held instance.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _InvalidFilterCriteriaException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _InvalidFilterCriteriaException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash comes from the wrapped exception, so it agrees with both Equals overloads.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _InvalidFilterCriteriaException.GetHashCode();
        }

        [DispId(14)]
        public ApplicationException AsApplicationException()
        {
            return ClrUtils.Wrap<ApplicationException>(_InvalidFilterCriteriaException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_InvalidFilterCriteriaException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidFilterCriteriaException);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped exception's runtime type. GetWrappedType
        /// returns the wrapper's own type through base.GetType instead.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_InvalidFilterCriteriaException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the held framework instance itself, including its HelpLink and Source state.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _InvalidFilterCriteriaException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InvalidFilterCriteriaException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvalidFilterCriteriaException);
        }

    }
}
