/*
 * Wraps a System.ServiceModel.ActionNotSupportedException so late-bound callers can reach it by
 * dispatch identifier. Instances come from the constructors, which either adopt an existing
 * framework exception or build a new one, or from implicit conversions to and from the framework
 * type and ClrObject, each of which maps null to null. After that, the properties and methods read
 * or call the single instance kept in _ActionNotSupportedException. Results and views go back out
 * through ClrUtils.Wrap, ClrUtils.AsClrObject or ClrUtils.AsPointer, so the same exception can
 * also be seen as a CommunicationException, ISerializable or _Exception wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// DispId values 0 to 21 are how late-bound callers find members, so keep each one unique and
    /// unchanged when adding members; renumbering would send an already bound caller to a different
    /// member.
    /// </summary>
    public class ActionNotSupportedException : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper, assigned solely in the constructors; if it holds null,
        /// every forwarding member throws NullReferenceException.
        /// </summary>
        System.ServiceModel.ActionNotSupportedException _ActionNotSupportedException;

        /// <summary>
        /// Keeps the given reference rather than building a new exception, so HelpLink or Source
        /// set through this wrapper land on that same object; unlike the implicit conversion, null
        /// is stored here as is.
        /// </summary>
        public ActionNotSupportedException(System.ServiceModel.ActionNotSupportedException actionNotSupportedException)
        {
            _ActionNotSupportedException = actionNotSupportedException;
        }

        public ActionNotSupportedException()
        {
            _ActionNotSupportedException = new System.ServiceModel.ActionNotSupportedException();
        }

        public ActionNotSupportedException(string message)
        {
            _ActionNotSupportedException = new System.ServiceModel.ActionNotSupportedException(message);
        }

        public ActionNotSupportedException(string message, Exception innerException)
        {
            _ActionNotSupportedException = new System.ServiceModel.ActionNotSupportedException(message, innerException);
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the base-type wrapper into the framework exception, and the
        /// storing constructor then keeps that object.
        /// </summary>
        public ActionNotSupportedException(CommunicationException communicationException)
            : this(ClrUtils.UnWrap<System.ServiceModel.ActionNotSupportedException>(communicationException))
        {
        }

        /// <summary>
        /// A null framework exception becomes a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator ActionNotSupportedException(System.ServiceModel.ActionNotSupportedException actionNotSupportedException)
        {
            if(actionNotSupportedException != null)
            {
                return new ActionNotSupportedException(actionNotSupportedException);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so converting framework exception to wrapper and
        /// back yields the very same object.
        /// </summary>
        public static implicit operator System.ServiceModel.ActionNotSupportedException(ActionNotSupportedException actionNotSupportedException)
        {
            if(actionNotSupportedException != null)
            {
                return actionNotSupportedException._ActionNotSupportedException;
            }

            return null;
        }

        public static implicit operator ActionNotSupportedException(ClrObject rObject)
        {
            if(rObject != null)
            {
                // The cast throws InvalidCastException when the object behind rObject is not an
                // ActionNotSupportedException.
                return new ActionNotSupportedException((System.ServiceModel.ActionNotSupportedException)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ActionNotSupportedException actionNotSupportedException)
        {
            if(actionNotSupportedException != null)
            {
                return ClrUtils.AsClrObject(actionNotSupportedException._ActionNotSupportedException);
            }

            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _ActionNotSupportedException.Message;
            }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                // Wrapped again on every read; the entries themselves live in the exception's own
                // Data dictionary.
                return ClrUtils.Wrap<IDictionary>(_ActionNotSupportedException.Data);
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _ActionNotSupportedException.InnerException;
            }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return _ActionNotSupportedException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // Null until the wrapped exception has actually been thrown.
                return _ActionNotSupportedException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _ActionNotSupportedException.HelpLink;
            }
            set
            {
                _ActionNotSupportedException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _ActionNotSupportedException.Source;
            }
            set
            {
                _ActionNotSupportedException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _ActionNotSupportedException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return _ActionNotSupportedException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ActionNotSupportedException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _ActionNotSupportedException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares against whatever ClrUtils.UnwrapObject returns for obj; Exception does not
            // override Equals, so this is reference equality with the wrapped instance, matching
            // the forwarded GetHashCode below.
            return _ActionNotSupportedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ActionNotSupportedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ActionNotSupportedException.GetHashCode();
        }

        [DispId(14)]
        public CommunicationException AsCommunicationException()
        {
            // The reverse of the CommunicationException constructor: the same exception seen
            // through the base-type wrapper.
            return ClrUtils.Wrap<CommunicationException>(_ActionNotSupportedException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_ActionNotSupportedException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ActionNotSupportedException);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so it reports the wrapped exception's runtime type,
            // but only for calls made through this class's static type.
            return _ActionNotSupportedException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() yields the wrapper class's own type, the counterpart of GetType
            // above.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _ActionNotSupportedException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ActionNotSupportedException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ActionNotSupportedException);
        }
    }
}
