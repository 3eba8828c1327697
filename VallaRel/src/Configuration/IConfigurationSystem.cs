/*
 * Gives COM callers access to a System.Configuration.IConfigurationSystem by holding one instance
 * and forwarding configuration calls to it. The wrapped type is an interface, so a wrapper comes
 * from the constructor that takes an existing instance or from the ClrObject conversion. The two
 * GetConfig variants return the section either as a raw object or wrapped as ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using CrE = VallaRel.Common;
namespace VallaRel.Configuration {
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class IConfigurationSystem : IClrObject {
        System.Configuration.IConfigurationSystem _IConfigurationSystem;

        public IConfigurationSystem(System.Configuration.IConfigurationSystem iConfigurationSystem) {
            this._IConfigurationSystem = iConfigurationSystem;
        }

        /// <summary>
        /// A null ClrObject maps to null. Otherwise the unwrapped object is cast, so an object that
        /// does not implement the interface throws InvalidCastException. Each successful call
        /// allocates a new wrapper.
        /// </summary>
        public static implicit operator IConfigurationSystem(ClrObject rObject) {
            if(rObject != null) {
                return new IConfigurationSystem((System.Configuration.IConfigurationSystem)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        public static implicit operator ClrObject(IConfigurationSystem iConfigurationSystem) {
            if(iConfigurationSystem != null)
                return VallaRel.Common.ClrUtils.AsClrObject(iConfigurationSystem._IConfigurationSystem);
            else return null;
        }

        internal System.Configuration.IConfigurationSystem AsObject { get { return this._IConfigurationSystem; } }
        [DispId(0)]
        public object GetConfig(string configKey) { return _IConfigurationSystem.GetConfig(configKey); }
        [DispId(1)]
        public ClrObject GetConfig_(string configKey) { return VallaRel.Common.ClrUtils.AsClrObject(_IConfigurationSystem.GetConfig(configKey)); }

        [DispId(2)]
        public void Init() { _IConfigurationSystem.Init(); }

        /// <summary>
        /// Hides object.GetType so callers see the wrapped instance's runtime type. GetWrappedType
        /// below returns the wrapper's own type instead.
        /// </summary>
        [DispId(3)]
        public new Type GetType() { return (Type)_IConfigurationSystem.GetType(); }

        [DispId(4)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(5)]
        public Object Unwrap() { return _IConfigurationSystem; }

        [DispId(6)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._IConfigurationSystem); }
        [DispId(7)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._IConfigurationSystem); }
    }
}
