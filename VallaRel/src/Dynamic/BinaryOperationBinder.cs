/*
 * Wraps a System.Dynamic.BinaryOperationBinder so COM clients can reach it through dispatch ids,
 * and forwards each call to the held binder. Implicit conversions move values between the wrapper,
 * the library binder and ClrObject, and map null to null in every direction. The BindDelegate pair
 * does not call the binder directly: its generic type argument is only known at run time, so it
 * goes through a lazily created ClrObject view of the same binder. The constructor that takes a
 * DynamicMetaObjectBinder wrapper and AsDynamicMetaObjectBinder convert between this wrapper and
 * its base-class wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Dynamic;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Linq.Expressions;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Dynamic
{
    /// <summary>
    /// The Guid fixes the COM class identity, and the DispId numbers below are the ids COM callers
    /// bind to, so changing either breaks existing clients; ClassInterfaceType.None stops the
    /// runtime from generating a class interface.
    /// </summary>
    [Guid("53530162-4E50-5183-8FD8-3BA37EBED4DA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IBinaryOperationBinder))]
    [ComVisible(true)]
    public class BinaryOperationBinder : IClrObject
    {
        /// <summary>
        /// This is the binder every member forwards to, and only the constructors set it. A wrapper
        /// built around null throws NullReferenceException on any forwarded call, whereas the
        /// conversions below yield null instead of wrapping null.
        /// </summary>
        System.Dynamic.BinaryOperationBinder _BinaryOperationBinder;
        ClrObject _Instance = null;
        /// <summary>
        /// Creates the ClrObject view on first read and keeps it in _Instance, so later
        /// BindDelegate calls reuse one object; the held binder never changes after construction,
        /// so the cached view stays in step with it.
        /// </summary>
        internal ClrObject _instance { get { return _Instance == null ? _Instance = AsClrObject() : _Instance; } }

        [DispId(0)]
        public Type ReturnType { get { return _BinaryOperationBinder.ReturnType; } }

        [DispId(1)]
        public System.Linq.Expressions.ExpressionType Operation {get { return _BinaryOperationBinder.Operation; } }

        public BinaryOperationBinder(System.Dynamic.BinaryOperationBinder binaryOperationBinder) { _BinaryOperationBinder = binaryOperationBinder;  }

        /// <summary>
        /// Recovers the library binder from a base-type wrapper through ClrUtils.UnWrap, so a
        /// DynamicMetaObjectBinder wrapper can be viewed as this more specific one;
        /// AsDynamicMetaObjectBinder goes the other way.
        /// </summary>
        public BinaryOperationBinder(DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(ClrUtils.UnWrap<System.Dynamic.BinaryOperationBinder>(dynamicmetaobjectbinder)) {}

        public static implicit operator BinaryOperationBinder(System.Dynamic.BinaryOperationBinder binaryOperationBinder) { return binaryOperationBinder != null ? new BinaryOperationBinder(binaryOperationBinder) : null; }

        public static implicit operator System.Dynamic.BinaryOperationBinder(BinaryOperationBinder binaryOperationBinder) { return binaryOperationBinder != null ? binaryOperationBinder._BinaryOperationBinder : null; }

        /// <summary>
        /// The unwrapped object is cast, so a ClrObject holding anything other than a
        /// BinaryOperationBinder throws InvalidCastException here.
        /// </summary>
        public static implicit operator BinaryOperationBinder(ClrObject rObject) { return rObject != null ? new BinaryOperationBinder((System.Dynamic.BinaryOperationBinder) ClrUtils.UnwrapObject(rObject)) : null; }

        /// <summary>
        /// Builds a new ClrObject on each conversion rather than returning the cached _instance.
        /// </summary>
        public static implicit operator ClrObject (BinaryOperationBinder binaryOperationBinder) { return binaryOperationBinder != null ? ClrUtils.AsClrObject(binaryOperationBinder._BinaryOperationBinder) : null; }

        [DispId(2)]
        public DynamicMetaObject FallbackBinaryOperation(DynamicMetaObject target, DynamicMetaObject arg) { return _BinaryOperationBinder.FallbackBinaryOperation(target, arg);  }

        /// <summary>
        /// In the library, the two-argument overload calls this one with a null errorSuggestion; a
        /// non-null suggestion is the result the binder uses when it cannot perform the operation
        /// itself.
        /// </summary>
        [DispId(3)]
        public DynamicMetaObject FallbackBinaryOperation(DynamicMetaObject target, DynamicMetaObject arg, DynamicMetaObject errorSuggestion) { return _BinaryOperationBinder.FallbackBinaryOperation(target, arg, errorSuggestion);  }
        
        [DispId(4)] 
        public DynamicMetaObject Bind(DynamicMetaObject target, DynamicMetaObjectArray args) { return _BinaryOperationBinder.Bind(target, args);  }
        
        /// <summary>
        /// args is converted to object[], and parameters is unwrapped and cast to
        /// ReadOnlyCollection&lt;ParameterExpression&gt;, so a collection of any other element type
        /// throws InvalidCastException before the binder runs.
        /// </summary>
        [DispId(5)]
        public Expression Bind(ObjectArray args, GenericReadOnlyCollection parameters, LabelTarget returnLabel) { return _BinaryOperationBinder.Bind((object[]) args, (System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>) ClrUtils.UnwrapObject(parameters), returnLabel); }
        
        [DispId(6)]
        public Expression GetUpdateExpression(Type type) { return _BinaryOperationBinder.GetUpdateExpression(type);  }
       
        [DispId(7)]
        public DynamicMetaObject Defer(DynamicMetaObject target, DynamicMetaObjectArray args) { return _BinaryOperationBinder.Defer(target, args); }
        
        [DispId(8)]
        public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return _BinaryOperationBinder.Defer(args); }

        [DispId(9)]
        public object BindDelegate(Type T, GenericCallSite site, ObjectArray args) {
            // T exists only as a runtime Type, so BindDelegate<T> cannot be named at compile time;
            // the call goes by method name, with T as the generic argument and CallSite<> plus
            // object[] matching the parameter list of CallSiteBinder.BindDelegate<T>, and args is
            // unwrapped to the raw array first.
            return _instance.InvokeGenericMethod<object>("BindDelegate", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), new object[] { site, ClrUtils.UnwrapObject(args) });
        }

        [DispId(10)]
        public ClrObject BindDelegate_(Type T, GenericCallSite site, ObjectArray args) {
            // Makes the same call as BindDelegate, but returns the delegate as a ClrObject for
            // callers that need a wrapped handle rather than a raw object.
            return _instance.InvokeGenericMethod<ClrObject>("BindDelegate", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), new object[] { site, ClrUtils.UnwrapObject(args) });
        }

        // EXPLICIT OVERRIDES
        // Object

        [DispId(11)]
        public override string ToString() { return _BinaryOperationBinder.ToString();  }

        /// <summary>
        /// Unwraps obj before comparing, so the held binder decides equality; GetHashCode below
        /// forwards too, which keeps the two consistent.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return _BinaryOperationBinder.Equals(ClrUtils.UnwrapObject(obj));  }

        [DispId(13)]
        public bool Equals(ClrObject obj) { return _BinaryOperationBinder.Equals(ClrUtils.UnwrapObject(obj));  }
        
        [DispId(14)]
        public override int GetHashCode() { return _BinaryOperationBinder.GetHashCode();  }

        [DispId(15)]
        public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return ClrUtils.Wrap<DynamicMetaObjectBinder>(_BinaryOperationBinder); }

        /// <summary>
        /// Hides object.GetType and reports the held binder's type; object.GetType is not virtual,
        /// so a caller holding this wrapper as object still gets the wrapper class.
        /// </summary>
        [DispId(16)]
        public Type GetType() { return _BinaryOperationBinder.GetType(); }
        
        /// <summary>
        /// base.GetType() resolves to object.GetType, so this returns the wrapper class itself, the
        /// counterpart of GetType above.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType() { return base.GetType();  }

        [DispId(18)]
        public object Unwrap() { return _BinaryOperationBinder;  }

        [DispId(19)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_BinaryOperationBinder); }

        [DispId(20)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BinaryOperationBinder); }
    }

    /// <summary>
    /// The COM interface that ComSourceInterfaces names on the class above.
    /// </summary>
    [ComVisible(true)]
    public interface IBinaryOperationBinder
    {
    }
}
