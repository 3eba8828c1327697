/*
 * Wraps a System.ServiceModel.Dispatcher.ClientRuntimeCompatBase held in a private field and
 * forwards ToString, Equals, GetHashCode and GetType to it. Implicit conversions move between the
 * wrapper, the framework object and ClrObject, and each of them maps null to null. Unwrap,
 * AsPointer and AsClrObject expose the held object in other forms. Every public member carries a
 * fixed DispId from 0 to 8, so late-bound callers reach it by that number.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class ClientRuntimeCompatBase : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which does not check for null. ToString, GetHashCode and
        /// GetType dereference this field directly.
        /// </summary>
        private System.ServiceModel.Dispatcher.ClientRuntimeCompatBase _ClientRuntimeCompatBase;

        public ClientRuntimeCompatBase(System.ServiceModel.Dispatcher.ClientRuntimeCompatBase clientRuntimeCompatBase)
        {
            _ClientRuntimeCompatBase = clientRuntimeCompatBase;
        }

        public static implicit operator ClientRuntimeCompatBase(System.ServiceModel.Dispatcher.ClientRuntimeCompatBase clientRuntimeCompatBase)
        {
            // A null framework object yields a null wrapper rather than a wrapper around null.
            return (clientRuntimeCompatBase == null) ? null : new ClientRuntimeCompatBase(clientRuntimeCompatBase);
        }

        public static implicit operator System.ServiceModel.Dispatcher.ClientRuntimeCompatBase(ClientRuntimeCompatBase clientRuntimeCompatBase)
        {
            return (clientRuntimeCompatBase == null) ? null : clientRuntimeCompatBase._ClientRuntimeCompatBase;
        }

        public static implicit operator ClientRuntimeCompatBase(ClrObject rObject)
        {
            // The unwrapped value is cast to the framework type, so an object of another type
            // makes this conversion throw InvalidCastException.
            return (rObject == null) ?
                null : new ClientRuntimeCompatBase((System.ServiceModel.Dispatcher.ClientRuntimeCompatBase)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ClientRuntimeCompatBase clientRuntimeCompatBase)
        {
            return (clientRuntimeCompatBase == null) ? null : ClrUtils.AsClrObject(clientRuntimeCompatBase._ClientRuntimeCompatBase);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _ClientRuntimeCompatBase.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the comparison. Equality is
            // therefore decided by the wrapped object's Equals on that result, not by wrapper
            // identity.
            return _ClientRuntimeCompatBase.Equals(
                ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload; the separate DispId lets a ClrObject
            // argument bind to this form.
            return _ClientRuntimeCompatBase.Equals(
                ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _ClientRuntimeCompatBase.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped object's runtime type. GetWrappedType below
        /// reaches the wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() { return _ClientRuntimeCompatBase.GetType(); }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held framework object itself, the same reference the implicit conversion to
        /// the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() { return _ClientRuntimeCompatBase; }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ClientRuntimeCompatBase); }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ClientRuntimeCompatBase); }
    }
}
