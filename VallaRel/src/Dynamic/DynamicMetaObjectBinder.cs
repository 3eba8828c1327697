/*
 * Exposes a System.Dynamic.DynamicMetaObjectBinder to COM by holding one instance and forwarding
 * every dispatch member to it. Wrappers of derived binders, such as the binary operation wrapper,
 * reach this one by unwrapping their binder into it, and AsCallSiteBinder moves the same object up
 * to a CallSiteBinder wrapper. Implicit conversions to and from the library type and ClrObject
 * pass null through unchanged. BindDelegate is invoked by name through a cached ClrObject view,
 * because its type argument arrives only as a runtime Type.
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
    /// COM clients bind to the Guid and to each DispId number, so renumbering or reordering the ids
    /// below breaks compiled callers.
    /// </summary>
    [Guid("53530162-1A50-5183-8FD8-3BA37EBED4DA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IDynamicMetaObjectBinder))]
    [ComVisible(true)]
    public class DynamicMetaObjectBinder : IClrObject
    {
        /// <summary>
        /// This is the only state the members read; it is assigned once in a constructor and never
        /// replaced.
        /// </summary>
        System.Dynamic.DynamicMetaObjectBinder _DynamicMetaObjectBinder;
        ClrObject _Instance = null;
        /// <summary>
        /// The ClrObject view is built on first use and reused afterwards, and only the
        /// BindDelegate methods read it.
        /// </summary>
        internal ClrObject _instance { get { return _Instance == null ? _Instance = AsClrObject() : _Instance; } }
   
        [DispId(0)]
        public Type ReturnType { get { return _DynamicMetaObjectBinder.ReturnType; } }


        public DynamicMetaObjectBinder(System.Dynamic.DynamicMetaObjectBinder dynamicMetaObjectBinder) { _DynamicMetaObjectBinder = dynamicMetaObjectBinder;  }

        /// <summary>
        /// Takes the binder out of a CallSiteBinder wrapper, so a wrapper held as the base type can
        /// be viewed as this one.
        /// </summary>
        public DynamicMetaObjectBinder(CallSiteBinder callsitebinder) : this (ClrUtils.UnWrap<System.Dynamic.DynamicMetaObjectBinder>(callsitebinder)) {}

        public static implicit operator DynamicMetaObjectBinder(System.Dynamic.DynamicMetaObjectBinder dynamicMetaObjectBinder) { return dynamicMetaObjectBinder != null ? new DynamicMetaObjectBinder(dynamicMetaObjectBinder) : null; }

        public static implicit operator System.Dynamic.DynamicMetaObjectBinder(DynamicMetaObjectBinder dynamicMetaObjectBinder) { return dynamicMetaObjectBinder != null ? dynamicMetaObjectBinder._DynamicMetaObjectBinder : null; }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject holds something
        /// that is not a DynamicMetaObjectBinder.
        /// </summary>
        public static implicit operator DynamicMetaObjectBinder(ClrObject rObject) { return rObject != null ? new DynamicMetaObjectBinder((System.Dynamic.DynamicMetaObjectBinder) ClrUtils.UnwrapObject(rObject)) : null; }

        public static implicit operator ClrObject (DynamicMetaObjectBinder dynamicMetaObjectBinder) { return dynamicMetaObjectBinder != null ? ClrUtils.AsClrObject(dynamicMetaObjectBinder._DynamicMetaObjectBinder) : null; }

        /// <summary>
        /// Converts args to a plain object[] and unwraps parameters into the typed
        /// ReadOnlyCollection the library method takes; any other element type fails at the cast.
        /// </summary>
        [DispId(1)]
        public Expression Bind(ObjectArray args, GenericReadOnlyCollection parameters, LabelTarget returnLabel) { return _DynamicMetaObjectBinder.Bind((object[]) args, (System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>) ClrUtils.UnwrapObject(parameters), returnLabel);  }

        [DispId(2)]
        public DynamicMetaObject Bind(DynamicMetaObject target, DynamicMetaObjectArray args) { return _DynamicMetaObjectBinder.Bind(target, args);  }
        
        [DispId(3)] 
        public Expression GetUpdateExpression(Type type) { return _DynamicMetaObjectBinder.GetUpdateExpression(type);  }
        
        /// <summary>
        /// Both Defer overloads return a meta-object that postpones binding until the runtime
        /// values of the operands are known; the form without a target takes all operands from
        /// args.
        /// </summary>
        [DispId(4)] 
        public DynamicMetaObject Defer(DynamicMetaObject target, DynamicMetaObjectArray args) { return _DynamicMetaObjectBinder.Defer(target, args);  }
        
        [DispId(5)]
        public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return _DynamicMetaObjectBinder.Defer(args);  }

        [DispId(6)]
        public object BindDelegate(Type T, GenericCallSite site, ObjectArray args) {
            // The generic method is selected by name, with T as its single type argument and
            // CallSite<> plus object[] as the parameter list, because T is not known at compile
            // time.
            return _instance.InvokeGenericMethod<object>("BindDelegate", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), new object[] { site, ClrUtils.UnwrapObject(args) });
        }

        [DispId(7)]
        public ClrObject BindDelegate_(Type T, GenericCallSite site, ObjectArray args) {
            // Identical to BindDelegate except that the result comes back wrapped as a ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("BindDelegate", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), new object[] { site, ClrUtils.UnwrapObject(args) });
        }

        // EXPLICIT OVERRIDES
        // Object

        [DispId(8)]
        public override string ToString() { return _DynamicMetaObjectBinder.ToString();  }

        /// <summary>
        /// Both Equals overloads unwrap the argument first, so two wrappers around the same binder
        /// compare as equal.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj) { return _DynamicMetaObjectBinder.Equals(ClrUtils.UnwrapObject(obj));  }

        [DispId(10)]
        public bool Equals(ClrObject obj) { return _DynamicMetaObjectBinder.Equals(ClrUtils.UnwrapObject(obj));  }
        
        [DispId(11)]
        public override int GetHashCode() { return _DynamicMetaObjectBinder.GetHashCode();  }

        /// <summary>
        /// Re-wraps the same binder as a CallSiteBinder, its base type, without copying it.
        /// </summary>
        [DispId(12)]
        public CallSiteBinder AsCallSiteBinder() { return ClrUtils.Wrap<CallSiteBinder>(_DynamicMetaObjectBinder); }

        /// <summary>
        /// Declared without override, so it only hides object.GetType for callers whose static type
        /// is this class.
        /// </summary>
        [DispId(13)]
        public Type GetType() { return _DynamicMetaObjectBinder.GetType(); }
        
        /// <summary>
        /// Calls object.GetType through base, so it reports the wrapper class, not the wrapped
        /// binder.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType() { return base.GetType();  }

        [DispId(15)]
        public object Unwrap() { return _DynamicMetaObjectBinder;  }

        [DispId(16)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DynamicMetaObjectBinder); }

        [DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DynamicMetaObjectBinder); }
    }

    /// <summary>
    /// The COM interface that ComSourceInterfaces names on the class above.
    /// </summary>
    [ComVisible(true)]
    public interface IDynamicMetaObjectBinder
    {
    }
}
