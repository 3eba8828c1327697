/*
 * Wraps a framework CorrelationInitializer, the base type from which derived wrappers such as
 * CallbackCorrelationInitializer can be built. Unlike those, it has no parameterless constructor
 * and can only adopt an existing framework object. That object arrives either directly or through
 * the implicit operators, which map null to null. All remaining members forward to that object or
 * hand it out as an object, pointer or ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
    public class CorrelationInitializer : IClrObject
    {
        System.ServiceModel.Activities.CorrelationInitializer _CorrelationInitializer;
        /// <summary>
        /// This is the only way to create the wrapper directly; the argument is stored as given,
        /// including null.
        /// </summary>
        public CorrelationInitializer( System.ServiceModel.Activities.CorrelationInitializer correlationInitializer ) 
        {
            _CorrelationInitializer = correlationInitializer;
        }

        public static implicit operator CorrelationInitializer(System.ServiceModel.Activities.CorrelationInitializer correlationInitializer)
        {
            return (correlationInitializer != null) ? new CorrelationInitializer(correlationInitializer) : null;
        }

        public static implicit operator System.ServiceModel.Activities.CorrelationInitializer(CorrelationInitializer correlationInitializer)
        {
            return (correlationInitializer != null) ? correlationInitializer._CorrelationInitializer : null;
        }
        /// <summary>
        /// Casts the unwrapped value to the base framework type, so any derived framework object,
        /// such as a callback initializer, is accepted here.
        /// </summary>
        public static implicit operator CorrelationInitializer(ClrObject rObject)
        {
            return (rObject != null) ? new CorrelationInitializer((System.ServiceModel.Activities.CorrelationInitializer)rObject.UnwrapObject() ) : null;
        }

        public static implicit operator ClrObject(CorrelationInitializer correlationInitializer)
        {
            return (correlationInitializer != null) ? correlationInitializer._CorrelationInitializer.AsClrObject() : null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _CorrelationInitializer.ToString() ;
        }
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _CorrelationInitializer.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _CorrelationInitializer.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(3)]
        public override int GetHashCode()
        {
            return _CorrelationInitializer.GetHashCode() ;
        }
        [DispId(4)]
        public Type GetType()
        {
            return _CorrelationInitializer.GetType() ;
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(6)]
        public object Unwrap() 
        {
            // Returns the stored reference itself, so changes made through it affect the object
            // this wrapper holds.
            return _CorrelationInitializer;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return _CorrelationInitializer.AsPointer() ;
        }
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _CorrelationInitializer.AsClrObject() ;
        }
    }
}
