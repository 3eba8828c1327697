/*
 * Wraps a System.Web.IHttpModule so that VallaRel or COM callers can invoke its Init and Dispose,
 * with implicit conversions only to and from ClrObject.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web
{
    public class IHttpModule : IClrObject
    {
        /// <summary>
        /// The wrapped module. Unlike the other wrappers, this class has no implicit conversion
        /// from the System.Web interface, so the constructor is the direct way to create one.
        /// </summary>
        private System.Web.IHttpModule _IHttpModule;

        public IHttpModule(System.Web.IHttpModule iHttpModule)
        {
            this._IHttpModule = iHttpModule;
        }

        #region Operator Overloads

        public static implicit operator IHttpModule(ClrObject rObject)
        {
            if (rObject != null)
                return new IHttpModule((System.Web.IHttpModule)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }


        public static implicit operator ClrObject(IHttpModule iHttpModule)
        {
            if (iHttpModule != null)
                return VallaRel.Common.ClrUtils.AsClrObject(iHttpModule._IHttpModule);
            else
                return null;
        }

        #endregion

        #region Members

        #region Properties

        /// <summary>
        /// Gives code in the same assembly the raw module without going through Unwrap or a
        /// ClrObject.
        /// </summary>
        internal System.Web.IHttpModule AsObject { get { return _IHttpModule; } }

        #endregion

        #region Methods

        [DispId(0)]
        public void Init(HttpApplication context)
        {
            // The VallaRel HttpApplication is cast to System.Web.HttpApplication before the module
            // receives it.
            this._IHttpModule.Init((System.Web.HttpApplication)context);
        }

        [DispId(1)]
        public void Dispose()
        {
            this._IHttpModule.Dispose();
        }

        #endregion

        #region IClrObject implements

        [DispId(2)]
        public new Type GetType()
        {
            // When called through this class, returns the module's runtime type, whereas
            // GetWrappedType returns this wrapper's type.
            return (Type)this._IHttpModule.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return this._IHttpModule;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IHttpModule);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IHttpModule);
        }

        #endregion

        #endregion
    }
}
