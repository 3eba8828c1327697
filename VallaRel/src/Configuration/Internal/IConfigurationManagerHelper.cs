/*
 * Wraps a framework IConfigurationManagerHelper and passes EnsureNetConfigLoaded through to it. It
 * also converts between this wrapper and ClrObject handles. The single field is set by the
 * constructor. The implicit conversions, the internal AsObject property and the Unwrap, AsPointer
 * and AsClrObject methods all hand out or re-wrap that same instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Configuration.Internal
{
    public class IConfigurationManagerHelper : IClrObject
    {
        private System.Configuration.Internal.IConfigurationManagerHelper _IConfigurationManagerHelper;
        public IConfigurationManagerHelper(System.Configuration.Internal.IConfigurationManagerHelper iConfigurationManagerHelper)
        {
            _IConfigurationManagerHelper = iConfigurationManagerHelper;
        }
        public static implicit operator IConfigurationManagerHelper(ClrObject rObject)
        {
            // Null maps to null. A non-null handle whose unwrapped object lacks the framework
            // interface fails the cast with InvalidCastException.
            return rObject != null ? new IConfigurationManagerHelper((System.Configuration.Internal.IConfigurationManagerHelper)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IConfigurationManagerHelper iConfigurationManagerHelper)
        {
            return iConfigurationManagerHelper != null ? ClrUtils.AsClrObject(iConfigurationManagerHelper._IConfigurationManagerHelper) : null;
        }
        internal System.Configuration.Internal.IConfigurationManagerHelper AsObject
        {
            get
            {
                return _IConfigurationManagerHelper;
            }
        }
        /// <summary>
        /// Takes no arguments and returns nothing. No exception is caught, so any failure in the
        /// framework helper reaches the caller unchanged.
        /// </summary>
        [DispId(0)]
        public void EnsureNetConfigLoaded()
        {
            _IConfigurationManagerHelper.EnsureNetConfigLoaded();
        }
        /// <summary>
        /// Reports the helper's runtime type rather than this wrapper's type. Ids 0 to 5 follow
        /// declaration order.
        /// </summary>
        [DispId(1)]
        public new Type GetType()
        {
            return _IConfigurationManagerHelper.GetType();
        }
        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(3)]
        public new object Unwrap()
        {
            return _IConfigurationManagerHelper;
        }
        [DispId(4)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IConfigurationManagerHelper);
        }
        [DispId(5)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IConfigurationManagerHelper);
        }
    }
}
