/*
 * Wraps one System.Runtime.Hosting.ApplicationActivator so it can be reached through dispatch IDs
 * and the project's ClrObject type. Every member forwards to the single wrapped instance held in
 * the field. Implicit conversions move between the wrapper, the raw activator and ClrObject, and
 * each maps null to null. The activation methods convert the project's context and string-array
 * types to their framework forms before delegating.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Runtime.Hosting
{
    public class ApplicationActivator : IClrObject
    {
        private System.Runtime.Hosting.ApplicationActivator _ApplicationActivator;

        public ApplicationActivator(System.Runtime.Hosting.ApplicationActivator applicationActivator)
        {
            _ApplicationActivator = applicationActivator;
        }

        public ApplicationActivator()
        {
            _ApplicationActivator = new System.Runtime.Hosting.ApplicationActivator();
        }

        public static implicit operator ApplicationActivator(System.Runtime.Hosting.ApplicationActivator applicationActivator)
        {
            // Each conversion builds a new wrapper, so two conversions of one activator yield
            // distinct wrappers sharing the same inner instance.
            return applicationActivator != null ? new ApplicationActivator(applicationActivator) : null;
        }

        public static implicit operator System.Runtime.Hosting.ApplicationActivator(ApplicationActivator applicationActivator)
        {
            return applicationActivator != null ? applicationActivator._ApplicationActivator : null;
        }

        public static implicit operator ApplicationActivator(ClrObject rObject)
        {
            // The unwrapped object must be a framework ApplicationActivator, otherwise the cast
            // throws InvalidCastException.
            return rObject != null ? new ApplicationActivator((System.Runtime.Hosting.ApplicationActivator)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ApplicationActivator applicationActivator)
        {
            return applicationActivator != null ? applicationActivator._ApplicationActivator.AsClrObject() : null;
        }

        [DispId(0)]
        public ObjectHandle CreateInstance(ActivationContext activationContext)
        {
            return _ApplicationActivator.CreateInstance((System.ActivationContext)activationContext);
        }

        [DispId(1)]
        public ObjectHandle CreateInstance(ActivationContext activationContext, StringArray activationCustomData)
        {
            return _ApplicationActivator.CreateInstance((System.ActivationContext)activationContext, (string[])activationCustomData);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _ApplicationActivator.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // obj passes through ClrUtils.UnwrapObject first, so the inner object's Equals
            // compares against whatever that returns rather than against the argument as given.
            return _ApplicationActivator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ApplicationActivator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded to the inner object so it stays consistent with both Equals overloads.
            return _ApplicationActivator.GetHashCode();
        }

        [DispId(6)]
        public Type GetType()
        {
            return _ApplicationActivator.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            // GetType above reports the wrapped framework type, while base.GetType() here reports
            // the wrapper's own runtime type.
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _ApplicationActivator;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _ApplicationActivator.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _ApplicationActivator.AsClrObject();
        }
    }
}
