/*
 * Wraps a framework IInternalConfigConfigurationFactory, which builds Configuration objects for a
 * host type and normalizes location sub-paths. Wrapper arguments become framework types on the way
 * in: the parameter array is converted to object[] and the error-info wrapper goes through
 * ClrUtils.UnWrap. The instance is fixed by the constructor. The ClrObject conversions and the
 * Unwrap, AsPointer and AsClrObject methods all return it in different forms.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Configuration.Internal
{
    public class IInternalConfigConfigurationFactory : IClrObject
    {
        private System.Configuration.Internal.IInternalConfigConfigurationFactory _IInternalConfigConfigurationFactory;
        public IInternalConfigConfigurationFactory(System.Configuration.Internal.IInternalConfigConfigurationFactory iInternalConfigConfigurationFactory)
        {
            _IInternalConfigConfigurationFactory = iInternalConfigConfigurationFactory;
        }
        public static implicit operator IInternalConfigConfigurationFactory(ClrObject rObject)
        {
            // A null handle yields null. A non-null one whose unwrapped object lacks the framework
            // interface throws InvalidCastException at the cast.
            return rObject != null ? new IInternalConfigConfigurationFactory((System.Configuration.Internal.IInternalConfigConfigurationFactory)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(IInternalConfigConfigurationFactory iInternalConfigConfigurationFactory)
        {
            return iInternalConfigConfigurationFactory != null ? ClrUtils.AsClrObject(iInternalConfigConfigurationFactory._IInternalConfigConfigurationFactory) : null;
        }
        internal System.Configuration.Internal.IInternalConfigConfigurationFactory AsObject
        {
            get
            {
                return _IInternalConfigConfigurationFactory;
            }
        }
        /// <summary>
        /// typeConfigHost is forwarded as a plain Type and the parameter array as object[]. The
        /// factory's framework result is returned as this method's Configuration type.
        /// </summary>
        [DispId(0)]
        public Configuration Create(Type typeConfigHost, ObjectArray hostInitConfigurationParams)
        {
            return _IInternalConfigConfigurationFactory.Create(typeConfigHost, (object[])hostInitConfigurationParams);
        }
        /// <summary>
        /// Only errorInfo needs converting. It is unwrapped to the framework IConfigErrorInfo,
        /// while subPath and the returned string pass through as they are.
        /// </summary>
        [DispId(1)]
        public string NormalizeLocationSubPath(string subPath, IConfigErrorInfo errorInfo)
        {
            return _IInternalConfigConfigurationFactory.NormalizeLocationSubPath(subPath, ClrUtils.UnWrap<System.Configuration.Internal.IConfigErrorInfo>(errorInfo));
        }
        /// <summary>
        /// Returns the factory's runtime type, while GetWrappedType below uses the base GetType.
        /// Ids 0 to 6 follow declaration order.
        /// </summary>
        [DispId(2)]
        public new Type GetType()
        {
            return _IInternalConfigConfigurationFactory.GetType();
        }
        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(4)]
        public new object Unwrap()
        {
            return _IInternalConfigConfigurationFactory;
        }
        [DispId(5)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IInternalConfigConfigurationFactory);
        }
        [DispId(6)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IInternalConfigConfigurationFactory);
        }
    }
}
