/*
 * Wraps one MEF CompositionContractMismatchException so it can be handled as an IClrObject and
 * invoked late-bound through the DispId members. The wrapper does not derive from Exception, so
 * throwing or catching needs the System exception, obtained through Unwrap or the implicit
 * conversion to that type. All members forward to the exception in
 * _CompositionContractMismatchException, casting arguments and results between wrapper and System
 * types. HelpLink and Source write straight through to that exception. Conversions to and from the
 * System type and ClrObject map null to null.
 */
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.ComponentModel.Composition
{
    public class CompositionContractMismatchException : IClrObject
    {
        /// <summary>
        /// Stored once by a constructor and read unchecked by every forwarding member, so it must
        /// hold a non-null exception.
        /// </summary>
        private global::System.ComponentModel.Composition.CompositionContractMismatchException _CompositionContractMismatchException;
        public CompositionContractMismatchException(global::System.ComponentModel.Composition.CompositionContractMismatchException compositionContractMismatchException)
        {
            _CompositionContractMismatchException = compositionContractMismatchException;
        }
        /// <summary>
        /// The parameterless and message constructors create a new inner exception; the
        /// two-argument form also casts innerException to System.Exception first.
        /// </summary>
        public CompositionContractMismatchException()
        {
            _CompositionContractMismatchException = new global::System.ComponentModel.Composition.CompositionContractMismatchException();
        }
        public CompositionContractMismatchException(string message)
        {
            _CompositionContractMismatchException = new global::System.ComponentModel.Composition.CompositionContractMismatchException(message);
        }
        public CompositionContractMismatchException(string message, Exception innerException)
        {
            _CompositionContractMismatchException = new global::System.ComponentModel.Composition.CompositionContractMismatchException(message, (global::System.Exception)innerException);
        }
        /// <summary>
        /// Takes an Exception wrapper and chains to the first constructor with ClrUtils.UnWrap
        /// asked for this specific exception type.
        /// </summary>
        public CompositionContractMismatchException(Exception exception) : this(ClrUtils.UnWrap<global::System.ComponentModel.Composition.CompositionContractMismatchException>(exception))
        {
        }
        public static implicit operator CompositionContractMismatchException(global::System.ComponentModel.Composition.CompositionContractMismatchException compositionContractMismatchException)
        {
            if(compositionContractMismatchException != null)
            {
                return new CompositionContractMismatchException(compositionContractMismatchException);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the held reference itself, so the caller and this wrapper share one exception
        /// object.
        /// </summary>
        public static implicit operator global::System.ComponentModel.Composition.CompositionContractMismatchException(CompositionContractMismatchException compositionContractMismatchException)
        {
            if(compositionContractMismatchException != null)
            {
                return compositionContractMismatchException._CompositionContractMismatchException;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Unwraps and then casts explicitly; a ClrObject holding another type throws
        /// InvalidCastException during the conversion.
        /// </summary>
        public static implicit operator CompositionContractMismatchException(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new CompositionContractMismatchException((global::System.ComponentModel.Composition.CompositionContractMismatchException)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(CompositionContractMismatchException compositionContractMismatchException)
        {
            if(compositionContractMismatchException != null)
            {
                return ClrUtils.AsClrObject(compositionContractMismatchException._CompositionContractMismatchException);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// DispId numbers start at 0 and follow declaration order; late-bound callers dispatch by
        /// them, so renumbering changes which member a call reaches.
        /// </summary>
        [DispId(0)]
        public string Message => _CompositionContractMismatchException.Message;
        [DispId(1)]
        public IDictionary Data => ClrUtils.Wrap<IDictionary>(_CompositionContractMismatchException.Data);
        [DispId(2)]
        public Exception InnerException => (Exception)_CompositionContractMismatchException.InnerException;
        [DispId(3)]
        public MethodBase TargetSite => (MethodBase)_CompositionContractMismatchException.TargetSite;
        /// <summary>
        /// Read from the inner exception, so it is null until that exception has been thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace => _CompositionContractMismatchException.StackTrace;
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _CompositionContractMismatchException.HelpLink;
            }
            // Writes to the inner exception, so Unwrap and other wrappers of the same object see
            // the new value; Source below behaves alike.
            set
            {
                _CompositionContractMismatchException.HelpLink = value;
            }
        }
        [DispId(6)]
        public string Source
        {
            get
            {
                return _CompositionContractMismatchException.Source;
            }
            set
            {
                _CompositionContractMismatchException.Source = value;
            }
        }
        /// <summary>
        /// Exposed read-only; the inner HResult cannot be set through this wrapper.
        /// </summary>
        [DispId(7)]
        public int HResult => _CompositionContractMismatchException.HResult;
        /// <summary>
        /// The inner exception follows its own InnerException chain, and the innermost result is
        /// cast to the wrapper Exception type.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_CompositionContractMismatchException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _CompositionContractMismatchException.ToString();
        }
        /// <summary>
        /// Arguments are cast to their System.Runtime.Serialization types, and the inner exception
        /// serializes its own state into info.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _CompositionContractMismatchException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the inner exception's Equals
        /// then compares against that result.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _CompositionContractMismatchException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _CompositionContractMismatchException.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash is taken from the inner exception, so wrappers of one object hash alike.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _CompositionContractMismatchException.GetHashCode();
        }
        /// <summary>
        /// Presents the same inner exception through the general Exception wrapper type.
        /// </summary>
        [DispId(14)]
        public Exception AsException()
        {
            return ClrUtils.Wrap<Exception>(_CompositionContractMismatchException);
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_CompositionContractMismatchException);
        }
        [DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_CompositionContractMismatchException);
        }
        /// <summary>
        /// Hides object.GetType to give the inner exception's runtime type; GetWrappedType gives
        /// the wrapper's type via base.GetType.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_CompositionContractMismatchException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _CompositionContractMismatchException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompositionContractMismatchException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompositionContractMismatchException);
        }
    }
}
