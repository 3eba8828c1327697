/*
 * Wraps a .NET IInternalConfigSystem as an IClrObject so that a ClrObject can be turned into this
 * wrapper, used to read or refresh configuration sections, and turned back. The readonly field set
 * once in the constructor backs every member. Both implicit operators return null for null input.
 * Sections come in two forms, the raw object from GetSection and a ClrObject from GetSection_, and
 * both make the same call on the wrapped system.
 */
using System;
using System.Configuration.Internal;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration.Internal
{
    public class IInternalConfigSystem : IClrObject
    {
        private readonly System.Configuration.Internal.IInternalConfigSystem _IInternalConfigSystem;

        public IInternalConfigSystem(System.Configuration.Internal.IInternalConfigSystem iInternalConfigSystem)
        {
            _IInternalConfigSystem = iInternalConfigSystem;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException when the ClrObject holds something
        /// that does not implement IInternalConfigSystem.
        /// </summary>
        public static implicit operator IInternalConfigSystem(ClrObject rObject)
        {
            return rObject == null ? null : new IInternalConfigSystem((System.Configuration.Internal.IInternalConfigSystem)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IInternalConfigSystem iInternalConfigSystem)
        {
            return iInternalConfigSystem == null ? null : ClrUtils.AsClrObject(iInternalConfigSystem._IInternalConfigSystem);
        }

        internal System.Configuration.Internal.IInternalConfigSystem AsObject
        {
            get { return _IInternalConfigSystem; }
        }

        #region IInternalConfigSystem Members

        [DispId(0)]
        public bool SupportsUserConfig
        {
            get { return _IInternalConfigSystem.SupportsUserConfig; }
        }

        [DispId(1)]
        public object GetSection(string configKey)
        {
            return _IInternalConfigSystem.GetSection(configKey);
        }

        /// <summary>
        /// The trailing underscore marks the variant that passes the section through
        /// ClrUtils.AsClrObject instead of returning it untouched, so dispatch IDs 1 and 2 reach
        /// the same underlying GetSection.
        /// </summary>
        [DispId(2)]
        public ClrObject GetSection_(string configKey)
        {
            return ClrUtils.AsClrObject(_IInternalConfigSystem.GetSection(configKey));
        }

        [DispId(3)]
        public void RefreshConfig(string sectionName)
        {
            _IInternalConfigSystem.RefreshConfig(sectionName);
        }

        #endregion

        #region CommonObject Members

        /// <summary>
        /// Hides object.GetType and reports the wrapped system's type, while GetWrappedType uses
        /// base.GetType and reports this wrapper class.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return _IInternalConfigSystem.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _IInternalConfigSystem;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IInternalConfigSystem);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IInternalConfigSystem);
        }

        #endregion
    }
}
