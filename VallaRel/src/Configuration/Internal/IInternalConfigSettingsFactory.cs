/*
 * Wraps a .NET IInternalConfigSettingsFactory so it can be handled as an IClrObject, converted
 * from and to a ClrObject, and called through fixed dispatch IDs. Every member reads the single
 * readonly field set by the constructor. Both implicit operators turn null into null rather than
 * building an empty wrapper. SetConfigurationSystem takes the sibling IInternalConfigSystem
 * wrapper and unwraps it before forwarding, which is where the two wrapper types meet.
 */
using System;
using System.Configuration.Internal;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration.Internal
{
    public class IInternalConfigSettingsFactory : IClrObject
    {
        private readonly System.Configuration.Internal.IInternalConfigSettingsFactory _IInternalConfigSettingsFactory;

        public IInternalConfigSettingsFactory(System.Configuration.Internal.IInternalConfigSettingsFactory iInternalConfigSettingsFactory)
        {
            _IInternalConfigSettingsFactory = iInternalConfigSettingsFactory;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the factory interface; if the unwrapped
        /// object does not implement that interface, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator IInternalConfigSettingsFactory(ClrObject rObject)
        {
            return rObject == null ? null : new IInternalConfigSettingsFactory((System.Configuration.Internal.IInternalConfigSettingsFactory)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IInternalConfigSettingsFactory iInternalConfigSettingsFactory)
        {
            return iInternalConfigSettingsFactory == null ? null : ClrUtils.AsClrObject(iInternalConfigSettingsFactory._IInternalConfigSettingsFactory);
        }

        internal System.Configuration.Internal.IInternalConfigSettingsFactory AsObject
        {
            get { return _IInternalConfigSettingsFactory; }
        }


        #region IInternalConfigSettingsFactory Members

        /// <summary>
        /// DispId gives each member a fixed dispatch number for late-bound COM callers, so
        /// renumbering members changes what those callers invoke.
        /// </summary>
        [DispId(0)]
        public void SetConfigurationSystem(IInternalConfigSystem internalConfigSystem, bool initComplete)
        {
            _IInternalConfigSettingsFactory.SetConfigurationSystem(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigSystem>(internalConfigSystem), initComplete);
        }

        [DispId(1)]
        public void CompleteInit()
        {
            _IInternalConfigSettingsFactory.CompleteInit();
        }
        #endregion

        #region CommonObject Members

        /// <summary>
        /// Hides object.GetType and reports the wrapped factory's type, whereas GetWrappedType
        /// below calls base.GetType and so reports this wrapper class.
        /// </summary>
        [DispId(2)]
        public Type GetType()
        {
            return _IInternalConfigSettingsFactory.GetType();
        }
        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(4)]
        public object Unwrap()
        {
            return _IInternalConfigSettingsFactory;
        }
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IInternalConfigSettingsFactory);
        }
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IInternalConfigSettingsFactory);
        }

        #endregion
    }
}
