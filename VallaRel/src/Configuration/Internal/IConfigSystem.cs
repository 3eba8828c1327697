/*
 * Wraps a framework System.Configuration.Internal.IConfigSystem and passes its Host, Root and Init
 * members through to it, so the VallaRel layer can use the configuration system through ClrObject
 * handles. The constructor stores the instance once and nothing reassigns it. The implicit
 * conversions, AsObject, Unwrap, AsPointer and AsClrObject all hand out that same instance. Host
 * and Root wrap the framework objects they return through ClrUtils.Wrap.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Configuration.Internal
{
    public class IConfigSystem : IClrObject
    {
        private System.Configuration.Internal.IConfigSystem _IConfigSystem;
        public IConfigSystem(System.Configuration.Internal.IConfigSystem iConfigSystem)
        {
            _IConfigSystem = iConfigSystem;
        }
        public static implicit operator IConfigSystem(ClrObject rObject)
        {
            // A null handle gives a null wrapper. Otherwise the unwrapped object is cast to the
            // framework interface. An object that does not implement it throws
            // InvalidCastException. A null unwrap result gives a wrapper whose forwarding members
            // throw NullReferenceException.
            return rObject != null ? new IConfigSystem((System.Configuration.Internal.IConfigSystem)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IConfigSystem iConfigSystem)
        {
            return iConfigSystem != null ? ClrUtils.AsClrObject(iConfigSystem._IConfigSystem) : null;
        }
        internal System.Configuration.Internal.IConfigSystem AsObject
        {
            get
            {
                return _IConfigSystem;
            }
        }
        /// <summary>
        /// DispId numbers the members 0 to 7 in declaration order. Late-bound COM callers dispatch
        /// by these ids, so renumbering them changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public IInternalConfigHost Host
        {
            get { return ClrUtils.Wrap<IInternalConfigHost>(_IConfigSystem.Host); }
        }
        [DispId(1)]
        public IInternalConfigRoot Root
        {
            get { return ClrUtils.Wrap<IInternalConfigRoot>(_IConfigSystem.Root); }
        }
        [DispId(2)]
        public void Init(Type typeConfigHost, ObjectArray hostInitParams)
        {
            _IConfigSystem.Init(typeConfigHost, (object[])hostInitParams);
        }
        /// <summary>
        /// Hides the inherited GetType so it reports the wrapped object's runtime type.
        /// GetWrappedType below calls the base GetType instead.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
            return _IConfigSystem.GetType();
        }
        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(5)]
        public new object Unwrap()
        {
            return _IConfigSystem;
        }
        [DispId(6)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IConfigSystem);
        }
        [DispId(7)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IConfigSystem);
        }
    }
}
