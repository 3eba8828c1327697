/*
 * Wraps one MEF ChangeRejectedException so it can be handled as an IClrObject and called
 * late-bound through the DispId members. The class implements IClrObject only and is not itself an
 * Exception. Code that throws or catches therefore needs the System exception, reached through
 * Unwrap or the implicit conversion. Every member works on the exception held in
 * _ChangeRejectedException: reads forward to it, the HelpLink and Source setters write through to
 * it, and collection results leave through ClrUtils.Wrap. The implicit operators map null to null
 * and otherwise wrap the given object anew or return the held one.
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
    public class ChangeRejectedException : IClrObject
    {
        /// <summary>
        /// Assigned once by a constructor; members read it without a null check.
        /// </summary>
        private global::System.ComponentModel.Composition.ChangeRejectedException _ChangeRejectedException;
        public ChangeRejectedException(global::System.ComponentModel.Composition.ChangeRejectedException changeRejectedException)
        {
            _ChangeRejectedException = changeRejectedException;
        }
        public ChangeRejectedException()
        {
            _ChangeRejectedException = new global::System.ComponentModel.Composition.ChangeRejectedException();
        }
        public ChangeRejectedException(string message)
        {
            _ChangeRejectedException = new global::System.ComponentModel.Composition.ChangeRejectedException(message);
        }
        /// <summary>
        /// The inner exception is cast to System.Exception before the MEF constructor receives it.
        /// </summary>
        public ChangeRejectedException(string message, Exception innerException)
        {
            _ChangeRejectedException = new global::System.ComponentModel.Composition.ChangeRejectedException(message, (global::System.Exception)innerException);
        }
        /// <summary>
        /// The errors wrapper is unwrapped and cast to IEnumerable&lt;CompositionError&gt;; a value
        /// that does not implement that interface throws InvalidCastException here.
        /// </summary>
        public ChangeRejectedException(GenericIEnumerable errors)
        {
            _ChangeRejectedException = new global::System.ComponentModel.Composition.ChangeRejectedException((global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.Composition.CompositionError>)ClrUtils.UnwrapObject(errors));
        }
        /// <summary>
        /// Chains to the first constructor, asking ClrUtils.UnWrap for the derived
        /// ChangeRejectedException rather than the CompositionException the parameter wraps.
        /// </summary>
        public ChangeRejectedException(CompositionException compositionexception) : this(ClrUtils.UnWrap<global::System.ComponentModel.Composition.ChangeRejectedException>(compositionexception))
        {
        }
        public static implicit operator ChangeRejectedException(global::System.ComponentModel.Composition.ChangeRejectedException changeRejectedException)
        {
            if(changeRejectedException != null)
            {
                return new ChangeRejectedException(changeRejectedException);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator global::System.ComponentModel.Composition.ChangeRejectedException(ChangeRejectedException changeRejectedException)
        {
            if(changeRejectedException != null)
            {
                return changeRejectedException._ChangeRejectedException;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Explicit cast after unwrapping: a ClrObject holding any other type throws
        /// InvalidCastException during the conversion.
        /// </summary>
        public static implicit operator ChangeRejectedException(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new ChangeRejectedException((global::System.ComponentModel.Composition.ChangeRejectedException)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(ChangeRejectedException changeRejectedException)
        {
            if(changeRejectedException != null)
            {
                return ClrUtils.AsClrObject(changeRejectedException._ChangeRejectedException);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// DispId numbers run from 0 in declaration order and are the IDs late-bound callers
        /// dispatch on.
        /// </summary>
        [DispId(0)]
        public string Message => _ChangeRejectedException.Message;
        /// <summary>
        /// Errors and RootCauses call ClrUtils.Wrap on each read, so every access hands back a
        /// result built from the inner exception's current collection.
        /// </summary>
        [DispId(1)]
        public GenericReadOnlyCollection Errors => ClrUtils.Wrap<GenericReadOnlyCollection>(_ChangeRejectedException.Errors);
        [DispId(2)]
        public GenericReadOnlyCollection RootCauses => ClrUtils.Wrap<GenericReadOnlyCollection>(_ChangeRejectedException.RootCauses);
        [DispId(3)]
        public IDictionary Data => ClrUtils.Wrap<IDictionary>(_ChangeRejectedException.Data);
        [DispId(4)]
        public Exception InnerException => (Exception)_ChangeRejectedException.InnerException;
        [DispId(5)]
        public MethodBase TargetSite => (MethodBase)_ChangeRejectedException.TargetSite;
        /// <summary>
        /// Comes from the inner exception, which sets it only once thrown, so a newly constructed
        /// wrapper reports null.
        /// </summary>
        [DispId(6)]
        public string StackTrace => _ChangeRejectedException.StackTrace;
        /// <summary>
        /// The setter writes to the inner exception, so the new value shows through Unwrap and
        /// through any other wrapper of the same object; Source below works the same way.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get
            {
                return _ChangeRejectedException.HelpLink;
            }
            set
            {
                _ChangeRejectedException.HelpLink = value;
            }
        }
        [DispId(8)]
        public string Source
        {
            get
            {
                return _ChangeRejectedException.Source;
            }
            set
            {
                _ChangeRejectedException.Source = value;
            }
        }
        [DispId(9)]
        public int HResult => _ChangeRejectedException.HResult;
        [DispId(10)]
        public Exception GetBaseException()
        {
            return (Exception)_ChangeRejectedException.GetBaseException();
        }
        [DispId(11)]
        public override string ToString()
        {
            return _ChangeRejectedException.ToString();
        }
        /// <summary>
        /// Both arguments are cast to their System.Runtime.Serialization types before the inner
        /// exception writes its state into info.
        /// </summary>
        [DispId(12)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _ChangeRejectedException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }
        /// <summary>
        /// Equality is decided by the inner exception against the result of ClrUtils.UnwrapObject
        /// on the argument.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _ChangeRejectedException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _ChangeRejectedException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public override int GetHashCode()
        {
            return _ChangeRejectedException.GetHashCode();
        }
        /// <summary>
        /// Presents the same inner exception through the CompositionException wrapper, for callers
        /// that accept the base type.
        /// </summary>
        [DispId(16)]
        public CompositionException AsCompositionException()
        {
            return ClrUtils.Wrap<CompositionException>(_ChangeRejectedException);
        }
        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_ChangeRejectedException);
        }
        [DispId(18)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_ChangeRejectedException);
        }
        /// <summary>
        /// Hides object.GetType and returns the inner exception's runtime type; GetWrappedType
        /// returns the wrapper's own type from base.GetType.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return (Type)_ChangeRejectedException.GetType();
        }
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(21)]
        public object Unwrap()
        {
            return _ChangeRejectedException;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ChangeRejectedException);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ChangeRejectedException);
        }
    }
}
