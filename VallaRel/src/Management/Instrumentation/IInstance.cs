/*
 * Wraps a framework System.Management.Instrumentation.IInstance so it can be passed as a ClrObject
 * and reached through COM dispatch IDs. The two implicit operators turn a ClrObject into this
 * wrapper and back, and each maps null to null. Published reads and writes straight through to the
 * wrapped object. The IClrObject members return the wrapped object or its ClrObject and pointer
 * forms through ClrUtils.
 */
using System;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class IInstance : IClrObject
    {
        /// <summary>
        /// Every member below forwards to this object without a null check, so a wrapper built
        /// around null throws on first use.
        /// </summary>
        private System.Management.Instrumentation.IInstance _IInstance = null;

        public IInstance(System.Management.Instrumentation.IInstance iInstance)
        {
            _IInstance = iInstance;
        }

        public static implicit operator IInstance(ClrObject rObject)
        {
            // The cast after ClrUtils.UnwrapObject throws InvalidCastException when the unwrapped
            // value is not a framework IInstance.
            if (rObject != null)
                return new IInstance((System.Management.Instrumentation.IInstance)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IInstance iInstance)
        {
            if (iInstance != null)
                return ClrUtils.AsClrObject(iInstance._IInstance);
            return null;
        }

        internal System.Management.Instrumentation.IInstance AsObject
        {
            get { return _IInstance; }
        }

        #region IInstance Members

        [DispId(0)]
        public bool Published
        {
            get
            {
                return _IInstance.Published;
            }
            set
            {
                _IInstance.Published = value;
            }
        }

        #endregion

        #region IClrObject Members
        [DispId(1)]
        public Type GetType() { return (Type)_IInstance.GetType(); }
        [DispId(2)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(3)]
        public object Unwrap() { return _IInstance; }
        [DispId(4)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IInstance); }
        [DispId(5)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IInstance); }
        #endregion
    }
}
