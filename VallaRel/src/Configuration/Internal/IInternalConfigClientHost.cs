/*
 * Wraps a framework IInternalConfigClientHost. It passes through three tests that classify a
 * configuration path as executable, roaming-user or local-user configuration, and three getters
 * for those paths. Paths are plain strings and cross the wrapper unconverted, so a path returned
 * by one of the getters can be passed back to the tests unchanged. The constructor stores the
 * instance once. The implicit conversions and the Unwrap, AsPointer and AsClrObject methods expose
 * it as a ClrObject, a raw object or a pointer through ClrUtils.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Configuration.Internal
{
    public class IInternalConfigClientHost : IClrObject
    {
        private System.Configuration.Internal.IInternalConfigClientHost _IInternalConfigClientHost;
        public IInternalConfigClientHost(System.Configuration.Internal.IInternalConfigClientHost iInternalConfigClientHost)
        {
            _IInternalConfigClientHost = iInternalConfigClientHost;
        }
        public static implicit operator IInternalConfigClientHost(ClrObject rObject)
        {
            // Null gives null. A non-null handle must unwrap to an object implementing the
            // framework interface, or the cast throws InvalidCastException.
            return rObject != null ? new IInternalConfigClientHost((System.Configuration.Internal.IInternalConfigClientHost)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IInternalConfigClientHost iInternalConfigClientHost)
        {
            return iInternalConfigClientHost != null ? ClrUtils.AsClrObject(iInternalConfigClientHost._IInternalConfigClientHost) : null;
        }
        internal System.Configuration.Internal.IInternalConfigClientHost AsObject
        {
            get
            {
                return _IInternalConfigClientHost;
            }
        }
        /// <summary>
        /// The boolean comes straight from the wrapped host. How configPath is compared is decided
        /// there, not by this wrapper.
        /// </summary>
        [DispId(0)]
        public bool IsExeConfig(string configPath)
        {
            return _IInternalConfigClientHost.IsExeConfig(configPath);
        }
        [DispId(1)]
        public bool IsRoamingUserConfig(string configPath)
        {
            return _IInternalConfigClientHost.IsRoamingUserConfig(configPath);
        }
        [DispId(2)]
        public bool IsLocalUserConfig(string configPath)
        {
            return _IInternalConfigClientHost.IsLocalUserConfig(configPath);
        }
        /// <summary>
        /// The three getters take no arguments and return the host's strings unchanged.
        /// </summary>
        [DispId(3)]
        public string GetExeConfigPath()
        {
            return _IInternalConfigClientHost.GetExeConfigPath();
        }
        [DispId(4)]
        public string GetRoamingUserConfigPath()
        {
            return _IInternalConfigClientHost.GetRoamingUserConfigPath();
        }
        [DispId(5)]
        public string GetLocalUserConfigPath()
        {
            return _IInternalConfigClientHost.GetLocalUserConfigPath();
        }
        /// <summary>
        /// Reports the host's runtime type. The ids run 0 to 10 in declaration order, and
        /// late-bound callers depend on them.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _IInternalConfigClientHost.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(8)]
        public new object Unwrap()
        {
            return _IInternalConfigClientHost;
        }
        [DispId(9)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IInternalConfigClientHost);
        }
        [DispId(10)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IInternalConfigClientHost);
        }
    }
}
