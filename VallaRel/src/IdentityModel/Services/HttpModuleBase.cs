using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Services
{
    /// <summary>
    /// This is a wrapper object for <see cref="System.IdentityModel.Services.HttpModuleBase"/>.
    /// </summary>
    public class HttpModuleBase : IClrObject
    {

        /// <summary>
        /// The wrapped Windows Identity Foundation module; every member below forwards to it, and
        /// no member checks it for null.
        /// </summary>
        private System.IdentityModel.Services.HttpModuleBase _HttpModuleBase;
        /// <summary>
        /// The constructor does not check its argument, so a null module is stored and the first
        /// member call then fails with a NullReferenceException.
        /// </summary>
        public HttpModuleBase(System.IdentityModel.Services.HttpModuleBase httpModuleBase)
        {
            _HttpModuleBase = httpModuleBase;
        }
        /// <summary>
        /// Wraps a <see cref="System.IdentityModel.Services.HttpModuleBase"/> instance in a <see cref="HttpModuleBase"/> instance.
        /// </summary>
        /// <param name="httpModuleBase"></param>
        public static implicit operator HttpModuleBase(System.IdentityModel.Services.HttpModuleBase httpModuleBase)
        {
            // A null module maps to a null wrapper, so a null reference passes through unchanged
            // instead of becoming a wrapper around nothing.
            return httpModuleBase == null ? null : new HttpModuleBase(httpModuleBase);
        }

        /// <summary>
        /// Unwraps a <see cref="HttpModuleBase"/> instance to get an underlying <see cref="System.IdentityModel.Services.HttpModuleBase"/> instance.
        /// </summary>
        /// <param name="httpModuleBase"></param>
        public static implicit operator System.IdentityModel.Services.HttpModuleBase(HttpModuleBase httpModuleBase)
        {
            return httpModuleBase == null ? null : httpModuleBase._HttpModuleBase;
        }

        /// <summary>
        /// Convert from a <see cref="ClrObject"/> to a <see cref="HttpModuleBase"/> instance.
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator HttpModuleBase(ClrObject rObject)
        {
            // The unwrapped handle is cast directly, so a handle holding any other type throws
            // InvalidCastException rather than returning null.
            return rObject == null ? null : new HttpModuleBase((System.IdentityModel.Services.HttpModuleBase)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts a <see cref="HttpModuleBase"/> instance to a <see cref="ClrObject"/> holding the underlying <see cref="System.IdentityModel.Services.HttpModuleBase"/> instance.
        /// </summary>
        /// <param name="httpModuleBase"></param>
        public static implicit operator ClrObject(HttpModuleBase httpModuleBase)
        {
            // The handle is built from the wrapped module, not from this wrapper, so callers
            // receive the framework object itself.
            return httpModuleBase == null ? null : ClrUtils.AsClrObject(httpModuleBase._HttpModuleBase);
        }

        /// <summary>
        /// Gets or sets the <see cref="FederationConfiguration"/>
        /// <para>See <see cref="System.IdentityModel.Services.HttpModuleBase.FederationConfiguration"/></para>
        /// </summary>
        [DispId(0)]
        public VallaRel.IdentityModel.Services.Configuration.FederationConfiguration FederationConfiguration
        {
            get
            {
                // The getter turns the framework configuration into a new wrapper through its
                // implicit conversion, so two reads give two different wrapper objects around the
                // same configuration.
                return _HttpModuleBase.FederationConfiguration;
            }

            set
            {
                // The value is unwrapped by implicit conversion, and a null wrapper becomes a null
                // configuration.
                _HttpModuleBase.FederationConfiguration = value;
            }

        }

        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.HttpModuleBase.Dispose()"/></para>
        /// </summary>
        [DispId(1)]
        public void Dispose()
        {
            _HttpModuleBase.Dispose();
        }


        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.HttpModuleBase.Init(System.Web.HttpApplication)"/></para>
        /// </summary>
        [DispId(2)]
        public void Init(VallaRel.Web.HttpApplication context)
        {
            // The wrapper application is converted implicitly to System.Web.HttpApplication before
            // the module registers with it.
            _HttpModuleBase.Init(context);
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(3)]
        public override string ToString()
        {
            return _HttpModuleBase.ToString();
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the object it holds compare as
            // equal.
            return _HttpModuleBase.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        /// <para>See <see cref="object.Equals"/></para>
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _HttpModuleBase.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            return _HttpModuleBase.GetHashCode();
        }
        [DispId(7)]
        public VallaRel.Web.IHttpModule AsIHttpModule()
        {
            // This exposes the same module through its IHttpModule interface; no new module is
            // created.
            return ClrUtils.Wrap<VallaRel.Web.IHttpModule>(_HttpModuleBase);
        }
        [DispId(8)]
        public Type GetType()
        {
            // This hides Object.GetType and reports the wrapped type. GetWrappedType reports the
            // wrapper's own type.
            return _HttpModuleBase.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class itself, not the wrapped module.
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _HttpModuleBase;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpModuleBase);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpModuleBase);
        }
    }
}
