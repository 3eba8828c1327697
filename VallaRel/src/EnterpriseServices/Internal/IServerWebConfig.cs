using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR interface System.EnterpriseServices.Internal.IServerWebConfig. CLR classes will often expose other CLR interfaces (via parameters, return values, exceptions, and fields). For each CLR interface exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that interface is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.IServerWebConfig"/>.</remarks>
    public class IServerWebConfig : IClrObject
    {
        #region Protected

        /// <summary>
        /// Typed as the CLR interface, so any web configuration implementer can be wrapped.
        /// </summary>
        private System.EnterpriseServices.Internal.IServerWebConfig _IServerWebConfig;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.IServerWebConfig.
        /// </summary>
        /// <param name="iServerWebConfig">The CLR object being wrapped.</param>
        public IServerWebConfig(System.EnterpriseServices.Internal.IServerWebConfig iServerWebConfig)
        {
            // No null check; forwards throw on a null reference.
            _IServerWebConfig = iServerWebConfig;
        }
        /// <summary>
        /// Internal access for library code.
        /// </summary>
        internal System.EnterpriseServices.Internal.IServerWebConfig AsObject
        {
            // Returns the same reference Unwrap gives.
            get { return _IServerWebConfig; }
        }

        #region Type Conversion

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.IServerWebConfig.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator IServerWebConfig(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return (IServerWebConfig)null;
            // Throws InvalidCastException for objects that do not implement the interface.
            return new IServerWebConfig((System.EnterpriseServices.Internal.IServerWebConfig)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="iServerWebConfig">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(IServerWebConfig iServerWebConfig)
        {
            if (iServerWebConfig == (IServerWebConfig)null)
                return (ClrObject)null;
            // Wraps the inner reference.
            return ClrUtils.AsClrObject(iServerWebConfig._IServerWebConfig);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.IServerWebConfig.AddElement...
        /// </summary>
        /// <param name="FilePath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="AssemblyName">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="TypeName">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="ProgId">Parameter 3 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Mode">Parameter 4 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 5 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public void AddElement(string FilePath, string AssemblyName, string TypeName, string ProgId, string Mode, out string Error)
        {
            // Mode passes through as a string and is not checked here; Error is filled by the
            // implementer.
            _IServerWebConfig.AddElement(FilePath, AssemblyName, TypeName, ProgId, Mode, out  Error);
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IServerWebConfig.Create...
        /// </summary>
        /// <param name="FilePath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="FileRootName">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="Error">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(1)]
        public void Create(string FilePath, string FileRootName, out string Error)
        {
            // Error carries the implementer's report back to the caller.
            _IServerWebConfig.Create(FilePath, FileRootName, out  Error);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.IServerWebConfig.GetType...
        /// </summary>
        [DispId(2)]
        public Type GetType()
        {
            // Hides object.GetType and reports the implementer's type.
            return (Type)((object)_IServerWebConfig).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.IServerWebConfig.GetWrappedType...
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            // base.GetType yields the wrapper type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(4)]
        public object Unwrap()
        {
            // Returns the shared implementing object.
            return _IServerWebConfig;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(5)]
        public IntPtr AsPointer()
        {
            // Pointer from ClrUtils for the inner object.
            return ClrUtils.AsPointer(_IServerWebConfig);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            // A new generic wrapper on each call.
            return ClrUtils.AsClrObject(_IServerWebConfig);
        }

        #endregion
        #endregion
    }
}
