/*
 * Wraps a native IDesignerLoaderHost2 reference so VallaRel code can read and set its two reload
 * flags and view it through its inherited interfaces. The constructor and the ClrObject conversion
 * store the native reference in one field, and every member forwards to it. C# allows no
 * user-defined conversions to or from interface types, so the internal AsObject property and
 * Unwrap give access to the native reference. The As methods pass that same reference to
 * ClrUtils.Wrap under the wrapper type of each interface the native one extends.
 */
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel.ComponentModel.Design.Serialization
{
    #region Wrapper Class
    public class IDesignerLoaderHost2 : IClrObject
    {
        /// <summary>
        /// The native host every member forwards to; it is set once in the constructor and never
        /// reassigned.
        /// </summary>
        private System.ComponentModel.Design.Serialization.IDesignerLoaderHost2 _IDesignerLoaderHost2;

        #region constructors
        #region native constructor
        public IDesignerLoaderHost2(System.ComponentModel.Design.Serialization.IDesignerLoaderHost2 iDesignerLoaderHost2)
        {
            this._IDesignerLoaderHost2 = iDesignerLoaderHost2;
        }
        #endregion
        #endregion

        #region casting operators
        #region native casts
        #endregion

        #region CLR casts

        /// <summary>
        /// Unwraps the ClrObject and casts it to the native interface. The cast throws
        /// InvalidCastException when the held object does not implement IDesignerLoaderHost2.
        /// </summary>
        public static implicit operator IDesignerLoaderHost2(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new IDesignerLoaderHost2((System.ComponentModel.Design.Serialization.IDesignerLoaderHost2)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Wraps the native host, not this wrapper; a null wrapper maps to null.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(IDesignerLoaderHost2 iDesignerLoaderHost2)
        {
            if (iDesignerLoaderHost2 != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(iDesignerLoaderHost2._IDesignerLoaderHost2);
            }
            return null;
        }

        #endregion

        #endregion

        /// <summary>
        /// Internal access to the native reference, since no implicit conversion to an interface
        /// type is allowed.
        /// </summary>
        internal System.ComponentModel.Design.Serialization.IDesignerLoaderHost2 AsObject
        {
            get
            {
                return this._IDesignerLoaderHost2;

            }
        }

        #region wrapped properties
        #region object properties
        /// <summary>
        /// Both accessors go directly to the native host, and the wrapper caches nothing, so each
        /// get asks the native host again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IgnoreErrorsDuringReload
        {
            get
            {
                return this._IDesignerLoaderHost2.IgnoreErrorsDuringReload;
            }

            set
            {
                this._IDesignerLoaderHost2.IgnoreErrorsDuringReload = value;
            }
        }



        /// <summary>
        /// Forwards in both directions like IgnoreErrorsDuringReload; whether a set value sticks is
        /// up to the native host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanReloadWithErrors
        {
            get
            {
                return this._IDesignerLoaderHost2.CanReloadWithErrors;
            }

            set
            {
                this._IDesignerLoaderHost2.CanReloadWithErrors = value;
            }
        }

        #endregion

        #endregion

        #region wrapped methods
        #region methods




        #region System.ComponentModel.Design.Serialization.IDesignerLoaderHost/2

        /// <summary>
        /// Passes the same native reference to ClrUtils.Wrap, typed as the IDesignerLoaderHost
        /// wrapper, so the base-interface members become reachable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public IDesignerLoaderHost AsIDesignerLoaderHost()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDesignerLoaderHost>(this._IDesignerLoaderHost2);
        }

        #endregion

        #region System.ComponentModel.Design.IDesignerHost

        /// <summary>
        /// Same pattern as AsIDesignerLoaderHost, viewing the native host as IDesignerHost.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IDesignerHost AsIDesignerHost()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDesignerHost>(this._IDesignerLoaderHost2);
        }

        #endregion

        #region System.ComponentModel.Design.IServiceContainer

        /// <summary>
        /// Wraps the same native reference as the IServiceContainer wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public IServiceContainer AsIServiceContainer()
        {
            return VallaRel.Common.ClrUtils.Wrap<IServiceContainer>(this._IDesignerLoaderHost2);
        }

        #endregion

        #region System.IServiceProvider

        /// <summary>
        /// Wraps the same native reference as the IServiceProvider wrapper type, the root of the
        /// chain of As views.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public IServiceProvider AsIServiceProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(this._IDesignerLoaderHost2);
        }

        #endregion

        #region System.Reflection.IReflect

        /// <summary>
        /// Reports the runtime class behind the native reference, converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public  Type GetType()
        {
            return (VallaRel.Type)_IDesignerLoaderHost2.GetType();
        }

        #endregion

        #region VallaRel.Common.IClrObject

        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType, not the native host's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _IDesignerLoaderHost2;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IDesignerLoaderHost2);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IDesignerLoaderHost2);
        }

        #endregion

        #endregion

        #endregion
    }
    #endregion
}
