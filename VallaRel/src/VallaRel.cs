/*
 * Wraps ObjectDisposedException, ObsoleteAttribute, OperationCanceledException, OverflowException
 * and the CancellationToken struct in VallaRel classes whose members carry fixed COM dispatch IDs,
 * and adds a helper for comparing wrapped values. Each wrapper keeps one underlying instance in a
 * private field and forwards its properties and most methods to it. Arguments such as comparison
 * targets and callback state go through ClrUtils.UnwrapObject before they reach that instance.
 * Implicit operators convert between a wrapper, its System type and ClrObject, and the As methods
 * rewrap the same instance as a base class or interface through ClrUtils.Wrap.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Collections;
namespace VallaRel
{
    /// <summary>
    /// Exposes a System.ObjectDisposedException to late-bound callers under dispatch IDs 0 to 22;
    /// the wrapper holds no state besides the wrapped instance.
    /// </summary>
    public class ObjectDisposedException: IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this field, so the HelpLink and Source setters
        /// change the stored exception itself.
        /// </summary>
        private System.ObjectDisposedException _ObjectDisposedException;
        /// <summary>
        /// Adopts an existing exception as it is; the implicit operators and the narrowing
        /// constructor below both end up here.
        /// </summary>
        public ObjectDisposedException(System.ObjectDisposedException objectDisposedException)
        {
            _ObjectDisposedException = objectDisposedException;
        }
        /// <summary>
        /// These constructors build a fresh System exception, so the wrapper owns an instance
        /// nobody else has seen yet.
        /// </summary>
        public ObjectDisposedException(string objectName)
        {
            _ObjectDisposedException = new System.ObjectDisposedException(objectName);
        }
        public ObjectDisposedException(string objectName, string message)
        {
            _ObjectDisposedException = new System.ObjectDisposedException(objectName, message);
        }
        public ObjectDisposedException(string message, Exception innerException)
        {
            _ObjectDisposedException = new System.ObjectDisposedException(message, innerException);
        }
        /// <summary>
        /// Narrows a wrapper of the base InvalidOperationException to the derived
        /// System.ObjectDisposedException with ClrUtils.UnWrap, then chains to the adopting
        /// constructor with whatever instance that call returns.
        /// </summary>
        public ObjectDisposedException(InvalidOperationException nvalidoperationexception): this(ClrUtils.UnWrap<
            System.ObjectDisposedException>(nvalidoperationexception))
        {
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around nothing; any other value gets a new
        /// wrapper on each conversion.
        /// </summary>
        public static implicit operator ObjectDisposedException(System.ObjectDisposedException objectDisposedException)
        {
            if (objectDisposedException != null)
            {
                return new ObjectDisposedException(objectDisposedException);
            }
            return null;
        }
        /// <summary>
        /// Returns the stored instance itself, so throwing the result throws the same exception
        /// this wrapper exposes; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.ObjectDisposedException(ObjectDisposedException objectDisposedException)
        {
            if (objectDisposedException != null)
            {
                return objectDisposedException._ObjectDisposedException;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the generic ClrObject form and casts it; if the unwrapped object is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ObjectDisposedException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ObjectDisposedException((System.ObjectDisposedException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Null stays null; otherwise the wrapped exception is turned into the generic ClrObject
        /// form by ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(ObjectDisposedException objectDisposedException)
        {
            if (objectDisposedException != null)
            {
                return ClrUtils.AsClrObject(objectDisposedException._ObjectDisposedException);
            }
            return null;
        }
        /// <summary>
        /// DispId values are the numbers late-bound callers dispatch on, counted per class from 0;
        /// renumbering them breaks callers bound to the old numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _ObjectDisposedException.Message;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string ObjectName
        {
            get
            {
                return _ObjectDisposedException.ObjectName;
            }
        }
        /// <summary>
        /// Data comes back as the VallaRel IDictionary type through ClrUtils.Wrap rather than as
        /// the raw System collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<IDictionary>(_ObjectDisposedException.Data);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Exception InnerException
        {
            get
            {
                return _ObjectDisposedException.InnerException;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public MethodBase TargetSite
        {
            get
            {
                return _ObjectDisposedException.TargetSite;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string StackTrace
        {
            get
            {
                return _ObjectDisposedException.StackTrace;
            }
        }
        /// <summary>
        /// HelpLink and Source are the only members with setters; they write straight into the
        /// wrapped exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string HelpLink
        {
            get
            {
                return _ObjectDisposedException.HelpLink;
            }
            set
            {
                _ObjectDisposedException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public string Source
        {
            get
            {
                return _ObjectDisposedException.Source;
            }
            set
            {
                _ObjectDisposedException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public int HResult
        {
            get
            {
                return _ObjectDisposedException.HResult;
            }
        }
        /// <summary>
        /// The VallaRel serialization types are passed as they are to the wrapped exception's
        /// GetObjectData, which relies on them converting to the System types it expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,
            VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _ObjectDisposedException.GetObjectData(info, context);
        }
        /// <summary>
        /// GetBaseException follows the InnerException chain of the wrapped exception and returns
        /// the innermost exception of that chain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Exception GetBaseException()
        {
            return _ObjectDisposedException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _ObjectDisposedException.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper or ClrObject is compared in its unwrapped
        /// form; Exception does not override Equals, so this amounts to a reference check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _ObjectDisposedException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectDisposedException.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegating the hash keeps it in step with Equals above, which also works on the wrapped
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _ObjectDisposedException.GetHashCode();
        }
        /// <summary>
        /// The As methods view the wrapped exception through a wrapper of its base class
        /// InvalidOperationException or of the ISerializable and _Exception interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public InvalidOperationException AsInvalidOperationException()
        {
            return ClrUtils.Wrap<InvalidOperationException>(_ObjectDisposedException);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<
                VallaRel.Runtime.Serialization.ISerializable>(_ObjectDisposedException);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<
                VallaRel.Runtime.InteropServices._Exception>(_ObjectDisposedException);
        }
        /// <summary>
        /// Reports the runtime type of the wrapped exception, such as
        /// System.ObjectDisposedException; calls through a variable of this class reach this method
        /// instead of object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return _ObjectDisposedException.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType, so this reports the wrapper class
        /// VallaRel.ObjectDisposedException, the other side of what GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Gives back the stored exception for callers and helpers that need the raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _ObjectDisposedException;
        }
        /// <summary>
        /// The pointer is taken by ClrUtils from the wrapped exception, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObjectDisposedException);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObjectDisposedException);
        }
    }
}
namespace VallaRel
{
    public class ObjectHelper
    {
        /// <summary>
        /// object.Equals returns true when both unwrapped values are null, false when only one is,
        /// and otherwise calls the first value's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Equals(object objA, object objB)
        {
            return object.Equals(ClrUtils.UnwrapObject(objA), ClrUtils.UnwrapObject(objB));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool Equals(ClrObject objA, ClrObject objB)
        {
            return object.Equals(ClrUtils.UnwrapObject(objA), ClrUtils.UnwrapObject(objB));
        }
        /// <summary>
        /// Both operands are typed object, so == is a reference comparison of the unwrapped results
        /// and never calls an overloaded operator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool ReferenceEquals(object objA, object objB)
        {
            return ClrUtils.UnwrapObject(objA) == ClrUtils.UnwrapObject(objB);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool ReferenceEquals(ClrObject objA, ClrObject objB)
        {
            return ClrUtils.UnwrapObject(objA) == ClrUtils.UnwrapObject(objB);
        }
    }
}
namespace VallaRel
{
    /// <summary>
    /// Exposes a System.ObsoleteAttribute under dispatch IDs 0 to 17, following the same conversion
    /// pattern as the exception wrappers.
    /// </summary>
    public class ObsoleteAttribute: IClrObject
    {
        private System.ObsoleteAttribute _ObsoleteAttribute;
        public ObsoleteAttribute(System.ObsoleteAttribute obsoleteAttribute)
        {
            _ObsoleteAttribute = obsoleteAttribute;
        }
        public ObsoleteAttribute()
        {
            _ObsoleteAttribute = new System.ObsoleteAttribute();
        }
        public ObsoleteAttribute(string message)
        {
            _ObsoleteAttribute = new System.ObsoleteAttribute(message);
        }
        public ObsoleteAttribute(string message, bool error)
        {
            _ObsoleteAttribute = new System.ObsoleteAttribute(message, error);
        }
        /// <summary>
        /// Narrows a wrapper of the base Attribute class to System.ObsoleteAttribute with
        /// ClrUtils.UnWrap and adopts the result.
        /// </summary>
        public ObsoleteAttribute(Attribute attribute): this(ClrUtils.UnWrap<System.ObsoleteAttribute>(attribute))
        {
        }
        public static implicit operator ObsoleteAttribute(System.ObsoleteAttribute obsoleteAttribute)
        {
            if (obsoleteAttribute != null)
            {
                return new ObsoleteAttribute(obsoleteAttribute);
            }
            return null;
        }
        public static implicit operator System.ObsoleteAttribute(ObsoleteAttribute obsoleteAttribute)
        {
            if (obsoleteAttribute != null)
            {
                return obsoleteAttribute._ObsoleteAttribute;
            }
            return null;
        }
        /// <summary>
        /// A ClrObject that unwraps to anything but an ObsoleteAttribute makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ObsoleteAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ObsoleteAttribute((System.ObsoleteAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ObsoleteAttribute obsoleteAttribute)
        {
            if (obsoleteAttribute != null)
            {
                return ClrUtils.AsClrObject(obsoleteAttribute._ObsoleteAttribute);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _ObsoleteAttribute.Message;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsError
        {
            get
            {
                return _ObsoleteAttribute.IsError;
            }
        }
        /// <summary>
        /// TypeId and TypeId_ return the same value, the first as a raw object and the second
        /// converted to a ClrObject for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                return _ObsoleteAttribute.TypeId;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ObsoleteAttribute.TypeId);
            }
        }
        /// <summary>
        /// The argument is unwrapped before Attribute equality runs on the wrapped attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _ObsoleteAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ObsoleteAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _ObsoleteAttribute.GetHashCode();
        }
        /// <summary>
        /// Match forwards to the wrapped attribute after unwrapping its argument; the base
        /// Attribute.Match falls back to Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _ObsoleteAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _ObsoleteAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Forwards to the wrapped attribute; the base Attribute implementation returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _ObsoleteAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _ObsoleteAttribute.ToString();
        }
        /// <summary>
        /// Rewraps the attribute as its base Attribute class or as the _Attribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ObsoleteAttribute);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<
                VallaRel.Runtime.InteropServices._Attribute>(_ObsoleteAttribute);
        }
        /// <summary>
        /// Returns the wrapped attribute's type, while GetWrappedType below returns this wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return _ObsoleteAttribute.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _ObsoleteAttribute;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObsoleteAttribute);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObsoleteAttribute);
        }
    }
}
namespace VallaRel
{
    /// <summary>
    /// Exposes a System.OperationCanceledException under dispatch IDs 0 to 22, with extra
    /// constructors that accept a VallaRel CancellationToken.
    /// </summary>
    public class OperationCanceledException: IClrObject
    {
        private System.OperationCanceledException _OperationCanceledException;
        public OperationCanceledException(System.OperationCanceledException operationCanceledException)
        {
            _OperationCanceledException = operationCanceledException;
        }
        public OperationCanceledException()
        {
            _OperationCanceledException = new System.OperationCanceledException();
        }
        public OperationCanceledException(string message)
        {
            _OperationCanceledException = new System.OperationCanceledException(message);
        }
        public OperationCanceledException(string message, Exception innerException)
        {
            _OperationCanceledException = new System.OperationCanceledException(message, innerException);
        }
        /// <summary>
        /// The VallaRel token converts through CancellationToken's implicit operator; a null
        /// wrapper becomes the default token, which can never be canceled.
        /// </summary>
        public OperationCanceledException(VallaRel.Threading.CancellationToken token)
        {
            _OperationCanceledException = new System.OperationCanceledException(token);
        }
        public OperationCanceledException(string message, VallaRel.Threading.CancellationToken token)
        {
            _OperationCanceledException = new System.OperationCanceledException(message, token);
        }
        /// <summary>
        /// All three arguments go to the System constructor in the same order; the token converts
        /// the same way as in the constructors above.
        /// </summary>
        public OperationCanceledException(string message, Exception innerException,
            VallaRel.Threading.CancellationToken token)
        {
            _OperationCanceledException = new System.OperationCanceledException(message, innerException, token);
        }
        /// <summary>
        /// Narrows a wrapper of the base SystemException to System.OperationCanceledException with
        /// ClrUtils.UnWrap and adopts the result.
        /// </summary>
        public OperationCanceledException(SystemException systemexception): this(ClrUtils.UnWrap<
            System.OperationCanceledException>(systemexception))
        {
        }
        public static implicit operator OperationCanceledException(System.OperationCanceledException operationCanceledException)
        {
            if (operationCanceledException != null)
            {
                return new OperationCanceledException(operationCanceledException);
            }
            return null;
        }
        public static implicit operator System.OperationCanceledException(OperationCanceledException operationCanceledException)
        {
            if (operationCanceledException != null)
            {
                return operationCanceledException._OperationCanceledException;
            }
            return null;
        }
        /// <summary>
        /// Unwraps and casts; an object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator OperationCanceledException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new OperationCanceledException(
                    (System.OperationCanceledException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(OperationCanceledException operationCanceledException)
        {
            if (operationCanceledException != null)
            {
                return ClrUtils.AsClrObject(operationCanceledException._OperationCanceledException);
            }
            return null;
        }
        /// <summary>
        /// Each read builds a new CancellationToken wrapper through the implicit operator, so two
        /// reads give different wrapper objects around equal token values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Threading.CancellationToken CancellationToken
        {
            get
            {
                return _OperationCanceledException.CancellationToken;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string Message
        {
            get
            {
                return _OperationCanceledException.Message;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Data is returned as the VallaRel IDictionary type through ClrUtils.Wrap.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_OperationCanceledException.Data);
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Exception InnerException
        {
            get
            {
                return _OperationCanceledException.InnerException;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _OperationCanceledException.TargetSite;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string StackTrace
        {
            get
            {
                return _OperationCanceledException.StackTrace;
            }
        }
        /// <summary>
        /// HelpLink and Source setters write into the wrapped exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string HelpLink
        {
            get
            {
                return _OperationCanceledException.HelpLink;
            }
            set
            {
                _OperationCanceledException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public string Source
        {
            get
            {
                return _OperationCanceledException.Source;
            }
            set
            {
                _OperationCanceledException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public int HResult
        {
            get
            {
                return _OperationCanceledException.HResult;
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public Exception GetBaseException()
        {
            return _OperationCanceledException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _OperationCanceledException.ToString();
        }
        /// <summary>
        /// The serialization arguments go unchanged to the wrapped exception's GetObjectData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,
            VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _OperationCanceledException.GetObjectData(info, context);
        }
        /// <summary>
        /// The argument is unwrapped before the comparison, which for exceptions is by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _OperationCanceledException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _OperationCanceledException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _OperationCanceledException.GetHashCode();
        }
        /// <summary>
        /// Rewraps the same exception as its base SystemException or as the ISerializable and
        /// _Exception interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public SystemException AsSystemException()
        {
            return ClrUtils.Wrap<VallaRel.SystemException>(_OperationCanceledException);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<
                VallaRel.Runtime.Serialization.ISerializable>(_OperationCanceledException);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<
                VallaRel.Runtime.InteropServices._Exception>(_OperationCanceledException);
        }
        /// <summary>
        /// Reports the wrapped exception's runtime type rather than this wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return _OperationCanceledException.GetType();
        }
        /// <summary>
        /// object.GetType on this instance, which gives the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            // Returns the stored exception itself.
            return _OperationCanceledException;
        }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OperationCanceledException);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OperationCanceledException);
        }
    }
}
namespace VallaRel.Threading
{
    /// <summary>
    /// Wraps the System.Threading.CancellationToken struct; the field holds its own copy of the
    /// value, and copies of a token still refer to the same source.
    /// </summary>
    public class CancellationToken: IClrObject
    {
        private System.Threading.CancellationToken _CancellationToken;
        public CancellationToken(System.Threading.CancellationToken cancellationToken)
        {
            _CancellationToken = cancellationToken;
        }
        /// <summary>
        /// true gives a token that is already canceled; false gives one that can never be canceled.
        /// </summary>
        public CancellationToken(bool canceled)
        {
            _CancellationToken = new System.Threading.CancellationToken(canceled);
        }
        /// <summary>
        /// A struct value is never null, so unlike the other wrappers this always returns a new
        /// wrapper.
        /// </summary>
        public static implicit operator CancellationToken(System.Threading.CancellationToken cancellationToken)
        {
            return new CancellationToken(cancellationToken);
        }
        /// <summary>
        /// The target is a value type and cannot be null, so a null wrapper converts to the default
        /// token, for which CanBeCanceled is false.
        /// </summary>
        public static implicit operator System.Threading.CancellationToken(CancellationToken cancellationToken)
        {
            {
                CancellationToken temp = cancellationToken;
                if (temp != null)
                {
                    return temp._CancellationToken;
                }
            }
            return new System.Threading.CancellationToken();
        }
        /// <summary>
        /// Unwraps the ClrObject and unboxes it; the unwrapped object has to be a boxed
        /// CancellationToken, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator CancellationToken(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CancellationToken((System.Threading.CancellationToken)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// A null wrapper gives null; otherwise the token value is handed to ClrUtils to become a
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(CancellationToken cancellationToken)
        {
            if (cancellationToken != null)
            {
                return ClrUtils.AsClrObject(cancellationToken._CancellationToken);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsCancellationRequested
        {
            get
            {
                return _CancellationToken.IsCancellationRequested;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanBeCanceled
        {
            get
            {
                return _CancellationToken.CanBeCanceled;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public WaitHandle WaitHandle
        {
            get
            {
                return _CancellationToken.WaitHandle;
            }
        }
        /// <summary>
        /// The lambda captures callback and runs it when cancellation fires; if the token is
        /// already canceled, it runs at once during Register. Disposing the returned registration
        /// removes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Threading.CancellationTokenRegistration Register(Action callback)
        {
            return _CancellationToken.Register(() =>
            {
                callback.Invoke();
            }
            );
        }
        /// <summary>
        /// With useSynchronizationContext set, the callback runs on the SynchronizationContext that
        /// was current at registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Threading.CancellationTokenRegistration Register(Action callback, bool useSynchronizationContext)
        {
            return _CancellationToken.Register(() =>
            {
                callback.Invoke();
            }
            , useSynchronizationContext);
        }
        /// <summary>
        /// state is unwrapped once, here, and reaches the lambda as obj. callback is unwrapped and
        /// cast to Action&lt;object&gt; only inside the lambda, so a callback of another type
        /// throws InvalidCastException when the token fires, not at registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Threading.CancellationTokenRegistration Register(GenericAction callback, object state)
        {
            return _CancellationToken.Register((obj) =>
            {
                ((System.Action<object>)ClrUtils.UnwrapObject(callback)).Invoke(obj);
            }
            , ClrUtils.UnwrapObject(state));
        }
        /// <summary>
        /// Same as the overload above; only the static type of state differs, and it is unwrapped
        /// the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Threading.CancellationTokenRegistration Register(GenericAction callback, ClrObject state)
        {
            return _CancellationToken.Register((obj) =>
            {
                ((System.Action<object>)ClrUtils.UnwrapObject(callback)).Invoke(obj);
            }
            , ClrUtils.UnwrapObject(state));
        }
        /// <summary>
        /// Combines the unwrapped state with the synchronization-context choice; the callback cast
        /// is still deferred to when the token fires.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Threading.CancellationTokenRegistration Register(GenericAction callback, object state, bool useSynchronizationContext)
        {
            return _CancellationToken.Register((obj) =>
            {
                ((System.Action<object>)ClrUtils.UnwrapObject(callback)).Invoke(obj);
            }
            , ClrUtils.UnwrapObject(state), useSynchronizationContext);
        }
        /// <summary>
        /// ClrObject-state variant of the overload above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public System.Threading.CancellationTokenRegistration Register(GenericAction callback, ClrObject state,
            bool useSynchronizationContext)
        {
            return _CancellationToken.Register((obj) =>
            {
                ((System.Action<object>)ClrUtils.UnwrapObject(callback)).Invoke(obj);
            }
            , ClrUtils.UnwrapObject(state), useSynchronizationContext);
        }
        /// <summary>
        /// Token equality follows the source: tokens from the same source are equal, and so are two
        /// default tokens.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(CancellationToken other)
        {
            return _CancellationToken.Equals(other);
        }
        /// <summary>
        /// The argument is unwrapped first, so a ClrObject or wrapper holding a boxed token is
        /// compared by its token value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object other)
        {
            return _CancellationToken.Equals(ClrUtils.UnwrapObject(other));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject other)
        {
            return _CancellationToken.Equals(ClrUtils.UnwrapObject(other));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _CancellationToken.GetHashCode();
        }
        /// <summary>
        /// Throws the raw System.OperationCanceledException, carrying this token, once cancellation
        /// has been requested; it does not throw the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void ThrowIfCancellationRequested()
        {
            _CancellationToken.ThrowIfCancellationRequested();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _CancellationToken.ToString();
        }
        /// <summary>
        /// Rewraps the token as a VallaRel ValueType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_CancellationToken);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType()
        {
            return _CancellationToken.GetType();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// The return type is object, so the struct is boxed and each call returns a new box.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _CancellationToken;
        }
        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            // ClrUtils takes the pointer from the token value, not from this wrapper.
            return ClrUtils.AsPointer(_CancellationToken);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CancellationToken);
        }
    }
}
namespace VallaRel
{
    /// <summary>
    /// Exposes a System.OverflowException under dispatch IDs 0 to 21, following the same pattern as
    /// the other exception wrappers.
    /// </summary>
    public class OverflowException: IClrObject
    {
        private System.OverflowException _OverflowException;
        public OverflowException(System.OverflowException overflowException)
        {
            _OverflowException = overflowException;
        }
        public OverflowException()
        {
            _OverflowException = new System.OverflowException();
        }
        public OverflowException(string message)
        {
            _OverflowException = new System.OverflowException(message);
        }
        public OverflowException(string message, Exception innerException)
        {
            _OverflowException = new System.OverflowException(message, innerException);
        }
        /// <summary>
        /// Narrows a wrapper of the base ArithmeticException to System.OverflowException with
        /// ClrUtils.UnWrap and adopts the result.
        /// </summary>
        public OverflowException(ArithmeticException arithmeticexception): this(ClrUtils.UnWrap<
            System.OverflowException>(arithmeticexception))
        {
        }
        /// <summary>
        /// Null maps to null; any other value gets a new wrapper.
        /// </summary>
        public static implicit operator OverflowException(System.OverflowException overflowException)
        {
            if (overflowException != null)
            {
                return new OverflowException(overflowException);
            }
            return null;
        }
        /// <summary>
        /// Returns the stored exception itself, so it can be thrown or caught as the System type.
        /// </summary>
        public static implicit operator System.OverflowException(OverflowException overflowException)
        {
            if (overflowException != null)
            {
                return overflowException._OverflowException;
            }
            return null;
        }
        /// <summary>
        /// A ClrObject that unwraps to another type makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator OverflowException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new OverflowException((System.OverflowException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(OverflowException overflowException)
        {
            if (overflowException != null)
            {
                return ClrUtils.AsClrObject(overflowException._OverflowException);
            }
            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _OverflowException.Message;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Data is returned as the VallaRel IDictionary type through ClrUtils.Wrap.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_OverflowException.Data);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _OverflowException.InnerException;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _OverflowException.TargetSite;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return _OverflowException.StackTrace;
            }
        }
        /// <summary>
        /// HelpLink and Source setters change the wrapped exception itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return _OverflowException.HelpLink;
            }
            set
            {
                _OverflowException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return _OverflowException.Source;
            }
            set
            {
                _OverflowException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return _OverflowException.HResult;
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return _OverflowException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _OverflowException.ToString();
        }
        /// <summary>
        /// The VallaRel serialization arguments go straight to the wrapped exception's
        /// GetObjectData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,
            VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _OverflowException.GetObjectData(info, context);
        }
        /// <summary>
        /// The argument is unwrapped first; exception equality is a reference check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _OverflowException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _OverflowException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _OverflowException.GetHashCode();
        }
        /// <summary>
        /// Rewraps the exception as its base ArithmeticException, or as the ISerializable and
        /// _Exception interfaces below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ArithmeticException AsArithmeticException()
        {
            return ClrUtils.Wrap<ArithmeticException>(_OverflowException);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<
                VallaRel.Runtime.Serialization.ISerializable>(_OverflowException);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<
                VallaRel.Runtime.InteropServices._Exception>(_OverflowException);
        }
        /// <summary>
        /// Reports the wrapped exception's type; GetWrappedType below reports this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return _OverflowException.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the stored exception itself for callers that need the raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _OverflowException;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OverflowException);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OverflowException);
        }
    }
}
