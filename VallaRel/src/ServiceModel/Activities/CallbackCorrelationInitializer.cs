/*
 * Wraps a framework CallbackCorrelationInitializer so it can be passed around as an IClrObject and
 * as a ClrObject. Each instance holds one framework object, either supplied or newly created, and
 * every member forwards to it. Implicit operators convert in both directions, to the framework
 * type and to ClrObject, and map null to null. AsCorrelationInitializer and the constructor taking
 * a CorrelationInitializer move between this type and its base-class wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
    public class CallbackCorrelationInitializer : IClrObject
    {
        /// <summary>
        /// The single wrapped framework object. It is assigned only in the constructors, so all
        /// members act on the same instance for the wrapper's lifetime.
        /// </summary>
        System.ServiceModel.Activities.CallbackCorrelationInitializer _CallbackCorrelationInitializer;
        /// <summary>
        /// Stores the argument without a null check. If it is null, members that call the field's
        /// own methods, such as ToString, throw NullReferenceException.
        /// </summary>
        public CallbackCorrelationInitializer( System.ServiceModel.Activities.CallbackCorrelationInitializer callbackCorrelationInitializer ) 
        {
            _CallbackCorrelationInitializer = callbackCorrelationInitializer;
        }

        public CallbackCorrelationInitializer()
        {
            _CallbackCorrelationInitializer = new System.ServiceModel.Activities.CallbackCorrelationInitializer();
        }

        public static implicit operator CallbackCorrelationInitializer(System.ServiceModel.Activities.CallbackCorrelationInitializer callbackCorrelationInitializer)
        {
            return (callbackCorrelationInitializer != null) ? new CallbackCorrelationInitializer(callbackCorrelationInitializer) : null;
        }

        public static implicit operator System.ServiceModel.Activities.CallbackCorrelationInitializer(CallbackCorrelationInitializer callbackCorrelationInitializer)
        {
            return (callbackCorrelationInitializer != null) ? callbackCorrelationInitializer._CallbackCorrelationInitializer : null;
        }
        /// <summary>
        /// Casts whatever UnwrapObject returns to the framework type, so a ClrObject holding any
        /// other type raises InvalidCastException here.
        /// </summary>
        public static implicit operator CallbackCorrelationInitializer(ClrObject rObject)
        {
            return (rObject != null) ? new CallbackCorrelationInitializer((System.ServiceModel.Activities.CallbackCorrelationInitializer)rObject.UnwrapObject() ) : null;
        }

        public static implicit operator ClrObject(CallbackCorrelationInitializer callbackCorrelationInitializer)
        {
            return (callbackCorrelationInitializer != null) ? callbackCorrelationInitializer._CallbackCorrelationInitializer.AsClrObject() : null;
        }
        /// <summary>
        /// Builds from the base-class wrapper by extracting its object as the derived framework
        /// type through UnWrap, then chains to the storing constructor.
        /// </summary>
        public CallbackCorrelationInitializer(CorrelationInitializer correlationinitializer) : this(correlationinitializer.UnWrap<System.ServiceModel.Activities.CallbackCorrelationInitializer>())
        {
        }

        /// <summary>
        /// DispId values give each member a fixed dispatch identifier for late-bound callers.
        /// Renumbering them changes which member those callers reach.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _CallbackCorrelationInitializer.ToString() ;
        }
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _CallbackCorrelationInitializer.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _CallbackCorrelationInitializer.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(3)]
        public override int GetHashCode()
        {
            return _CallbackCorrelationInitializer.GetHashCode() ;
        }
        [DispId(4)]
        public CorrelationInitializer AsCorrelationInitializer()
        {
            return _CallbackCorrelationInitializer.Wrap<CorrelationInitializer>() ;
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework object's type. GetWrappedType
        /// below reports this wrapper's own type instead.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return _CallbackCorrelationInitializer.GetType() ;
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap() 
        {
            return _CallbackCorrelationInitializer;
        }
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return _CallbackCorrelationInitializer.AsPointer() ;
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return _CallbackCorrelationInitializer.AsClrObject() ;
        }
    }
}
