/*
 * Wraps a System.ComponentModel.IIntellisenseBuilder behind dispatch-numbered members. Name and
 * Show forward straight to the wrapped builder, and the ClrObject conversions unwrap into or wrap
 * out of that inner builder rather than this wrapper.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class IIntellisenseBuilder : IClrObject
    {
        System.ComponentModel.IIntellisenseBuilder _IIntellisenseBuilder;

        #region Constructors

        public IIntellisenseBuilder(System.ComponentModel.IIntellisenseBuilder iIntellisenseBuilder) { _IIntellisenseBuilder = iIntellisenseBuilder; }
        #endregion
        #region Cast Operators

        /// <summary>
        /// A null ClrObject gives null; otherwise the unwrapped object is cast, throwing
        /// InvalidCastException if it is not a builder.
        /// </summary>
        public static implicit operator IIntellisenseBuilder(ClrObject rObject) { return rObject == null ? null : new IIntellisenseBuilder((System.ComponentModel.IIntellisenseBuilder)rObject.UnwrapObject()); }
        public static implicit operator ClrObject(IIntellisenseBuilder iIntellisenseBuilder) { return iIntellisenseBuilder == null ? null : iIntellisenseBuilder._IIntellisenseBuilder.AsClrObject(); }
        #endregion
        #region Properties

        internal System.ComponentModel.IIntellisenseBuilder AsObject { get { return _IIntellisenseBuilder; } }
        
        [DispId(0)]
        public String Name{ get{ return _IIntellisenseBuilder.Name; } }
        #endregion
        #region Methods

        /// <summary>
        /// newValue is passed by reference through to the builder, so whatever the builder assigns
        /// reaches the caller along with its bool result.
        /// </summary>
        [DispId(1)]
        public bool Show( String language,  String value, ref String newValue ) { return _IIntellisenseBuilder.Show(language, value, ref newValue); }
        
        
        /// <summary>
        /// Reports the inner builder's type, while GetWrappedType gives this wrapper's own type.
        /// </summary>
        [DispId(2)]
        public new Type GetType() { return _IIntellisenseBuilder.GetType(); }
        
        [DispId(3)]
        public Type GetWrappedType() { return base.GetType(); }
        
        [DispId(4)]
        public object Unwrap() { return _IIntellisenseBuilder;}
        [DispId(5)]
        public VallaRel.IntPtr AsPointer() { return _IIntellisenseBuilder.AsPointer(); }
        [DispId(6)]
        public ClrObject AsClrObject() { return _IIntellisenseBuilder.AsClrObject(); }
        #endregion
    }
}
