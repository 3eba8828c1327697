/*
 * Exposes a System.Runtime.InteropServices.DispatchWrapper, which marks an object to be marshaled
 * as an IDispatch interface pointer, through the IClrObject surface. Construction either stores an
 * existing system wrapper or builds one around a value, unwrapping a ClrObject first. Members
 * forward to the one inner instance, and WrappedObject is offered both raw and as ClrObject.
 * Implicit conversions among this class, the system type and ClrObject map null to null.
 */
namespace VallaRel.Runtime.InteropServices
{
    public class DispatchWrapper : IClrObject
    {
        /// <summary>
        /// The single inner system wrapper; only the constructors assign it, and every later member
        /// reads it.
        /// </summary>
        private global::System.Runtime.InteropServices.DispatchWrapper _DispatchWrapper;

        public DispatchWrapper(global::System.Runtime.InteropServices.DispatchWrapper dispatchWrapper)
        {
            _DispatchWrapper = dispatchWrapper;
        }

        /// <summary>
        /// Whatever the system constructor does with the value applies here unchanged. An argument
        /// whose static type is ClrObject binds to the next overload instead, so the system wrapper
        /// receives its unwrapped value.
        /// </summary>
        public DispatchWrapper(object obj)
        {
            _DispatchWrapper = new global::System.Runtime.InteropServices.DispatchWrapper(obj);
        }

        public DispatchWrapper(ClrObject obj)
        {
            _DispatchWrapper = new global::System.Runtime.InteropServices.DispatchWrapper(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        public static implicit operator DispatchWrapper(global::System.Runtime.InteropServices.DispatchWrapper dispatchWrapper)
        {
            if (dispatchWrapper != null)
                return new DispatchWrapper(dispatchWrapper);
            return null;
        }

        public static implicit operator global::System.Runtime.InteropServices.DispatchWrapper(DispatchWrapper dispatchWrapper)
        {
            if (dispatchWrapper != null)
                return dispatchWrapper._DispatchWrapper;
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so an inner value of any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator DispatchWrapper(ClrObject rObject)
        {
            if (rObject != null)
                return new DispatchWrapper((global::System.Runtime.InteropServices.DispatchWrapper)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DispatchWrapper dispatchWrapper)
        {
            if (dispatchWrapper != null)
                return VallaRel.Common.ClrUtils.AsClrObject(dispatchWrapper._DispatchWrapper);
            return null;
        }

        /// <summary>
        /// WrappedObject and WrappedObject_ read the same inner object. The second passes it
        /// through ClrUtils.AsClrObject, and the underscore only keeps the names apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public object WrappedObject
        {
            get { return this._DispatchWrapper.WrappedObject; }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public ClrObject WrappedObject_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DispatchWrapper.WrappedObject); }
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return this._DispatchWrapper.ToString();
        }

        /// <summary>
        /// Compares the inner system wrapper with the unwrapped argument; GetHashCode below
        /// forwards to the same inner instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return this._DispatchWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._DispatchWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return this._DispatchWrapper.GetHashCode();
        }

        /// <summary>
        /// Returns the system wrapper's runtime type as VallaRel.Type. GetWrappedType reports this
        /// library class through base.GetType instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public new VallaRel.Type GetType()
        {
            return (global::System.Type)this._DispatchWrapper.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public global::System.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return this._DispatchWrapper;
        }

        /// <summary>
        /// AsPointer and AsClrObject both act on the inner system wrapper, not on this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DispatchWrapper);
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DispatchWrapper);
        }

    }

}
