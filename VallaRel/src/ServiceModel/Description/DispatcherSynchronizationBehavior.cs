/*
 * Wraps a WCF DispatcherSynchronizationBehavior, an endpoint behavior with two dispatcher
 * settings: whether replies may be sent asynchronously and how many receives may be pending at
 * once. It either adopts an existing native behavior or creates one, with library defaults or with
 * both settings given up front. Every property and method then forwards to that single instance.
 * Conversions to and from the native type and ClrObject map null to null. AsIEndpointBehavior
 * exposes the same instance as an IEndpointBehavior wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Description;
using System.Security.Permissions;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    [ClassInterface(ClassInterfaceType.None)]
    public class DispatcherSynchronizationBehavior : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors and never null-checked; a wrapper adopted around null
        /// fails on its first forwarded member.
        /// </summary>
        private System.ServiceModel.Description.DispatcherSynchronizationBehavior _DispatcherSynchronizationBehavior;

        public DispatcherSynchronizationBehavior(System.ServiceModel.Description.DispatcherSynchronizationBehavior dispatcherSynchronizationBehavior)
        {
            _DispatcherSynchronizationBehavior = dispatcherSynchronizationBehavior;
        }

        public DispatcherSynchronizationBehavior()
        {
            // Leaves both settings at the native class's defaults.
            _DispatcherSynchronizationBehavior = new System.ServiceModel.Description.DispatcherSynchronizationBehavior();
        }

        public DispatcherSynchronizationBehavior(bool asynchronousSendEnabled, int maxPendingReceives)
        {
            // Both values go straight to the native constructor, so any range checking is whatever
            // that constructor performs.
            _DispatcherSynchronizationBehavior = new System.ServiceModel.Description.DispatcherSynchronizationBehavior(asynchronousSendEnabled, maxPendingReceives);
        }

        public static implicit operator DispatcherSynchronizationBehavior(System.ServiceModel.Description.DispatcherSynchronizationBehavior dispatcherSynchronizationBehavior)
        {
            return dispatcherSynchronizationBehavior != null ? new DispatcherSynchronizationBehavior(dispatcherSynchronizationBehavior) : null;
        }

        public static implicit operator System.ServiceModel.Description.DispatcherSynchronizationBehavior(DispatcherSynchronizationBehavior dispatcherSynchronizationBehavior)
        {
            return dispatcherSynchronizationBehavior != null ? dispatcherSynchronizationBehavior._DispatcherSynchronizationBehavior : null;
        }

        public static implicit operator DispatcherSynchronizationBehavior(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped value is some other type.
            return rObject != null ? new DispatcherSynchronizationBehavior((System.ServiceModel.Description.DispatcherSynchronizationBehavior)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DispatcherSynchronizationBehavior dispatcherSynchronizationBehavior)
        {
            return dispatcherSynchronizationBehavior != null ? dispatcherSynchronizationBehavior._DispatcherSynchronizationBehavior.AsClrObject() : null;
        }

        [DispId(0)]
        public bool AsynchronousSendEnabled
        {
            get
            {
                return _DispatcherSynchronizationBehavior.AsynchronousSendEnabled;
            }
            set
            {
                // Writes through to the shared native object, so any endpoint already holding that
                // behavior sees the new value.
                _DispatcherSynchronizationBehavior.AsynchronousSendEnabled = value;
            }
        }

        [DispId(1)]
        public int MaxPendingReceives
        {
            get
            {
                return _DispatcherSynchronizationBehavior.MaxPendingReceives;
            }
            set
            {
                // Forwarded unchanged, so the native setter alone decides which counts are
                // accepted.
                _DispatcherSynchronizationBehavior.MaxPendingReceives = value;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return ((object)_DispatcherSynchronizationBehavior).ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality follows the native object's Equals
            // rather than wrapper identity; GetHashCode below matches it.
            return ((object)_DispatcherSynchronizationBehavior).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_DispatcherSynchronizationBehavior).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return ((object)_DispatcherSynchronizationBehavior).GetHashCode();
        }

        [DispId(6)]
        public IEndpointBehavior AsIEndpointBehavior()
        {
            // Gives the same native object seen through the endpoint-behavior interface wrapper,
            // not a copy.
            return _DispatcherSynchronizationBehavior.Wrap<IEndpointBehavior>();
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Reports the native behavior's runtime type, whereas GetWrappedType returns this
            // wrapper class's type.
            return _DispatcherSynchronizationBehavior.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            // Returns the held reference, the same one the native implicit operator yields.
            return _DispatcherSynchronizationBehavior;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _DispatcherSynchronizationBehavior.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _DispatcherSynchronizationBehavior.AsClrObject();
        }
    }
}
