/*
 * Wraps a System.IServiceProvider so that late-bound callers can ask it for services. Every member
 * forwards to the single held provider, and the implicit operators move values between this
 * wrapper and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    public class IServiceProvider : IClrObject
    {
        #region Instance
        /// <summary>
        /// Every method below reads this provider, and none replaces it after construction, so a
        /// null passed to the constructor stays null.
        /// </summary>
        private System.IServiceProvider _IServiceProvider = null;
        public IServiceProvider(System.IServiceProvider iServiceProvider)
        {
            _IServiceProvider = iServiceProvider;
        }
        #endregion
        #region Properties
        #endregion
        #region Methods
        [DispId(0)]
        public object GetService(Type serviceType)
        {
            return _IServiceProvider.GetService((System.Type)serviceType);
        }

        /// <summary>
        /// Does the same lookup as GetService but passes the result to ClrUtils.AsClrObject; the
        /// trailing underscore is needed because C# cannot overload on return type alone.
        /// </summary>
        [DispId(1)]
        public ClrObject GetService_(Type serviceType)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IServiceProvider.GetService((System.Type)serviceType));
        }

        [DispId(2)]
        public Type GetType()
        {
            return (Type)_IServiceProvider.GetType();
        }

        /// <summary>
        /// GetType above hides object.GetType and reports the held provider's type, so this calls
        /// base.GetType to report the wrapper's own class.
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return (System.IServiceProvider)_IServiceProvider;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IServiceProvider);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IServiceProvider);
        }
        #endregion
        #region Helpers
        /// <summary>
        /// A null ClrObject gives null rather than a wrapper holding null; the reverse operator
        /// below does the same.
        /// </summary>
        public static implicit operator IServiceProvider(ClrObject rObject)
        {
                return rObject != null ? new IServiceProvider((System.IServiceProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IServiceProvider iServiceProvider)
        {
            return iServiceProvider != null ? VallaRel.Common.ClrUtils.AsClrObject(iServiceProvider._IServiceProvider) : null;
        }

        internal System.IServiceProvider AsObject { get { return _IServiceProvider; } }
        #endregion
    }
}
