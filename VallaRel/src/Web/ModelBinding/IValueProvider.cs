/*
 * Wraps a System.Web.ModelBinding.IValueProvider so that code working with ClrObject handles and
 * DispId-numbered members can query it. Implicit conversions move between the wrapper and a
 * ClrObject by unwrapping or rewrapping the held provider. Each query method forwards to that
 * provider.
 */
using System;
using System.Web;
using VallaRel.Common;
using VallaRel.Web;

namespace VallaRel.Web.ModelBinding
{
    public class IValueProvider : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and never null-checked, so a wrapper built around null
        /// throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Web.ModelBinding.IValueProvider _IValueProvider;

        public IValueProvider(System.Web.ModelBinding.IValueProvider iValueProvider)
        {
            _IValueProvider = iValueProvider;
        }

        public static implicit operator IValueProvider(ClrObject rObject)
        {
            // A null ClrObject maps to a null wrapper; otherwise the unwrapped value must
            // implement the framework interface or the cast throws InvalidCastException.
            return rObject != null ? new IValueProvider((System.Web.ModelBinding.IValueProvider)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IValueProvider iValueProvider)
        {
            return iValueProvider != null ? ClrUtils.AsClrObject(iValueProvider._IValueProvider) : null;
        }

        /// <summary>
        /// This wrapper defines no implicit conversion to the framework interface, so other
        /// VallaRel code reaches the raw provider through this property or Unwrap.
        /// </summary>
        internal System.Web.ModelBinding.IValueProvider AsObject
        {
            get
            {
                return _IValueProvider;
            }
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(0)]
        public bool ContainsPrefix(string prefix)
        {
            return _IValueProvider.ContainsPrefix(prefix);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ValueProviderResult GetValue(string key)
        {
            return (ValueProviderResult)_IValueProvider.GetValue(key);
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            // Reports the held provider's runtime type, while GetWrappedType uses base.GetType and
            // so reports the wrapper class itself.
            return (Type)((object)_IValueProvider).GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            return _IValueProvider;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IValueProvider);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IValueProvider);
        }
        #endregion
    }
}
