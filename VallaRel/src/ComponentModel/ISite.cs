/*
 * Wraps a framework component site so late-bound callers reach it through fixed dispatch IDs.
 * Component and container come back as wrappers, while the name and design-mode values pass
 * straight through.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class ISite : IClrObject
    {
        private System.ComponentModel.ISite _ISite;   

        public ISite(System.ComponentModel.ISite iSite) => _ISite = iSite;

        #region Conversions

        /// <summary>
        /// A null ClrObject yields a null wrapper. A non-null one whose unwrapped object is not a
        /// site throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator ISite(ClrObject rObject) => rObject != null ? new ISite((System.ComponentModel.ISite)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(ISite iSite) => iSite != null ? ClrUtils.AsClrObject(iSite._ISite) : null;

        #endregion

        internal System.ComponentModel.ISite AsObject => _ISite;

        [DispId(0)]
        public IComponent Component => ClrUtils.Wrap<IComponent>(_ISite.Component);
        [DispId(1)]
        public IContainer Container => ClrUtils.Wrap<IContainer>(_ISite.Container);
        [DispId(2)]
        public bool DesignMode => _ISite.DesignMode;
        [DispId(3)]
        public string Name { get => _ISite.Name; set => _ISite.Name = value; }

        [DispId(4)]
        public IServiceProvider AsIServiceProvider() => ClrUtils.Wrap<IServiceProvider>(_ISite);

        #region Reflection

        [DispId(5)]
        public Type GetType() => _ISite.GetType();
        /// <summary>
        /// Returns the runtime type of this wrapper class, not of the wrapped site; GetType returns
        /// the latter.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType() => base.GetType();
        [DispId(7)]
        public object Unwrap() => _ISite;
        #endregion

        #region IClrObject

        [DispId(8)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_ISite);

        [DispId(9)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ISite);
        #endregion

    }
}
