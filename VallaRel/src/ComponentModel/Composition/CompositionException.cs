/*
 * Wraps one MEF CompositionException so it can be handled as an IClrObject and called late-bound
 * through the DispId members. Because the wrapper does not derive from Exception, throwing or
 * catching requires the System exception, taken through Unwrap or the implicit conversion. Members
 * forward to the exception held in _CompositionException: Errors and RootCauses come back through
 * ClrUtils.Wrap, and HelpLink and Source write through to it. Arguments are converted to System
 * types by casts or ClrUtils.UnwrapObject. The implicit operators map null to null and otherwise
 * wrap anew or return the held exception.
 */
using System;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.ComponentModel.Composition
{
    public class CompositionException : IClrObject
    {
        /// <summary>
        /// Assigned once in a constructor and dereferenced unchecked by the members, so it needs a
        /// non-null value.
        /// </summary>
        private global::System.ComponentModel.Composition.CompositionException _CompositionException;
        public CompositionException(global::System.ComponentModel.Composition.CompositionException compositionException)
        {
            _CompositionException = compositionException;
        }
        public CompositionException()
        {
            _CompositionException = new global::System.ComponentModel.Composition.CompositionException();
        }
        public CompositionException(string message)
        {
            _CompositionException = new global::System.ComponentModel.Composition.CompositionException(message);
        }
        public CompositionException(string message, Exception innerException)
        {
            // innerException is cast to System.Exception before the MEF constructor takes it.
            _CompositionException = new global::System.ComponentModel.Composition.CompositionException(message, (global::System.Exception)innerException);
        }
        public CompositionException(GenericIEnumerable errors)
        {
            // The errors wrapper is unwrapped and cast to IEnumerable<CompositionError>; a value
            // not implementing that interface throws InvalidCastException here.
            _CompositionException = new global::System.ComponentModel.Composition.CompositionException((global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.Composition.CompositionError>)ClrUtils.UnwrapObject(errors));
        }
        /// <summary>
        /// Chains to the first constructor with ClrUtils.UnWrap asked for the System
        /// CompositionException, narrowing a general Exception wrapper.
        /// </summary>
        public CompositionException(Exception exception) : this(ClrUtils.UnWrap<global::System.ComponentModel.Composition.CompositionException>(exception))
        {
        }
        public static implicit operator CompositionException(global::System.ComponentModel.Composition.CompositionException compositionException)
        {
            if(compositionException != null)
            {
                return new CompositionException(compositionException);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator global::System.ComponentModel.Composition.CompositionException(CompositionException compositionException)
        {
            if(compositionException != null)
            {
                // Hands back the held reference, so the caller and this wrapper share one
                // exception object.
                return compositionException._CompositionException;
            }
            else
            {
                return null;
            }
        }
        public static implicit operator CompositionException(ClrObject rObject)
        {
            if(rObject != null)
            {
                // Explicit cast after unwrapping; a ClrObject holding a different type throws
                // InvalidCastException in the conversion.
                return new CompositionException((global::System.ComponentModel.Composition.CompositionException)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(CompositionException compositionException)
        {
            if(compositionException != null)
            {
                return ClrUtils.AsClrObject(compositionException._CompositionException);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// DispId numbers run from 0 in declaration order and are the IDs late-bound callers use;
        /// Errors is wrapped afresh on every read, as is RootCauses.
        /// </summary>
        [DispId(0)]
        public GenericReadOnlyCollection Errors => ClrUtils.Wrap<GenericReadOnlyCollection>(_CompositionException.Errors);
        [DispId(1)]
        public string Message => _CompositionException.Message;
        [DispId(2)]
        public GenericReadOnlyCollection RootCauses => ClrUtils.Wrap<GenericReadOnlyCollection>(_CompositionException.RootCauses);
        [DispId(3)]
        public IDictionary Data => ClrUtils.Wrap<IDictionary>(_CompositionException.Data);
        [DispId(4)]
        public Exception InnerException => (Exception)_CompositionException.InnerException;
        [DispId(5)]
        public MethodBase TargetSite => (MethodBase)_CompositionException.TargetSite;
        /// <summary>
        /// Read from the inner exception, so it is null until that System exception is thrown.
        /// </summary>
        [DispId(6)]
        public string StackTrace => _CompositionException.StackTrace;
        [DispId(7)]
        public string HelpLink
        {
            get
            {
                return _CompositionException.HelpLink;
            }
            // Writes to the inner exception, so the value shows through Unwrap and any other
            // wrapper of it; Source works the same way.
            set
            {
                _CompositionException.HelpLink = value;
            }
        }
        [DispId(8)]
        public string Source
        {
            get
            {
                return _CompositionException.Source;
            }
            set
            {
                _CompositionException.Source = value;
            }
        }
        [DispId(9)]
        public int HResult => _CompositionException.HResult;
        [DispId(10)]
        public Exception GetBaseException()
        {
            // The inner exception follows its InnerException chain to the innermost one, which is
            // cast to the wrapper Exception type.
            return (Exception)_CompositionException.GetBaseException();
        }
        [DispId(11)]
        public override string ToString()
        {
            return _CompositionException.ToString();
        }
        [DispId(12)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Both arguments are cast to System.Runtime.Serialization types before the inner
            // exception writes its state into info.
            _CompositionException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _CompositionException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _CompositionException.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the inner exception, so wrappers of one object hash alike; Equals
        /// above also compares on the inner side after unwrapping.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            return _CompositionException.GetHashCode();
        }
        /// <summary>
        /// These methods view the same inner exception through the Exception, ISerializable and
        /// _Exception wrapper types.
        /// </summary>
        [DispId(16)]
        public Exception AsException()
        {
            return ClrUtils.Wrap<Exception>(_CompositionException);
        }
        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_CompositionException);
        }
        [DispId(18)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_CompositionException);
        }
        /// <summary>
        /// Hides object.GetType to give the inner exception's runtime type; GetWrappedType returns
        /// the wrapper's own type via base.GetType.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return (Type)_CompositionException.GetType();
        }
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(21)]
        public object Unwrap()
        {
            return _CompositionException;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompositionException);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompositionException);
        }
    }
}
