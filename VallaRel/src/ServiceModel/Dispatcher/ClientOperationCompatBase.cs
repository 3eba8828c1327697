/*
 * Wraps a framework ClientOperationCompatBase so late-bound callers can hold and compare it.
 * Implicit operators move between the wrapper, the framework object and ClrObject, mapping null to
 * null. ToString, Equals and GetHashCode are forwarded to the wrapped object.
 */
using System.Runtime.InteropServices;
using System.ServiceModel.Dispatcher;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Dispatcher
{
    public class ClientOperationCompatBase : IClrObject
    {
        System.ServiceModel.Dispatcher.ClientOperationCompatBase _ClientOperationCompatBase;


        public ClientOperationCompatBase(System.ServiceModel.Dispatcher.ClientOperationCompatBase clientOperationCompatBase)
        {
            _ClientOperationCompatBase = clientOperationCompatBase;
        }


        public static implicit operator ClientOperationCompatBase(System.ServiceModel.Dispatcher.ClientOperationCompatBase clientOperationCompatBase)
        {
            if (clientOperationCompatBase != null)
                return new ClientOperationCompatBase(clientOperationCompatBase);
            else
                return null;
        }


        public static implicit operator System.ServiceModel.Dispatcher.ClientOperationCompatBase(ClientOperationCompatBase clientOperationCompatBase)
        {
            if (clientOperationCompatBase != null)
                return clientOperationCompatBase._ClientOperationCompatBase;
            else
                return null;
        }


        /// <summary>
        /// The ClrObject is unwrapped by ClrUtils.UnwrapObject and then cast, so an object of
        /// another type throws InvalidCastException.
        /// </summary>
        public static implicit operator ClientOperationCompatBase(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new ClientOperationCompatBase((System.ServiceModel.Dispatcher.ClientOperationCompatBase)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }


        /// <summary>
        /// Wraps the inner framework object rather than this wrapper, so converting the result back
        /// builds a fresh wrapper around the same object.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ClientOperationCompatBase clientOperationCompatBase)
        {
            if (clientOperationCompatBase != null)
                return ClrUtils.AsClrObject(clientOperationCompatBase._ClientOperationCompatBase);
            else
                return null;
        }


        [DispId(0)]
        public override string ToString()
        {
            return _ClientOperationCompatBase.ToString();
        }


        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner object's Equals sees
        /// it, so the comparison is against what it unwraps to, not the wrapper passed in.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _ClientOperationCompatBase.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(2)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _ClientOperationCompatBase.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Forwarded so the hash stays consistent with the forwarded Equals.
        /// </summary>
        [DispId(3)]
        public override int GetHashCode()
        {
            return _ClientOperationCompatBase.GetHashCode();
        }


        /// <summary>
        /// Hides object.GetType to report the wrapped object's type; GetWrappedType reports this
        /// wrapper's own type.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return (Type)_ClientOperationCompatBase.GetType();
        }


        [DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        /// <summary>
        /// Returns the inner object itself, not a copy.
        /// </summary>
        [DispId(6)]
        public object Unwrap()
        {
            return _ClientOperationCompatBase;
        }


        [DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClientOperationCompatBase);
        }


        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClientOperationCompatBase);
        }
    }
}
