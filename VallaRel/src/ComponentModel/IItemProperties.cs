/*
 * Wraps a System.ComponentModel.IItemProperties so its ItemProperties collection and type
 * information are reachable through dispatch-numbered members. Conversions from and to ClrObject
 * go through the inner object rather than this wrapper.
 */
using System;
using System.Runtime.InteropServices;

using ClrObject = VallaRel.ClrObject;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class IItemProperties : IClrObject
    {
        System.ComponentModel.IItemProperties _IItemProperties;

        #region Constructors

        public IItemProperties(System.ComponentModel.IItemProperties iItemProperties) { _IItemProperties = iItemProperties; }
        #endregion
        #region Cast Operators

        /// <summary>
        /// Null maps to null, and a non-null object that is not an IItemProperties makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator IItemProperties(ClrObject rObject) { return rObject == null ? null : new IItemProperties((System.ComponentModel.IItemProperties)rObject.UnwrapObject()); }
        public static implicit operator ClrObject(IItemProperties iItemProperties) { return iItemProperties == null ? null : iItemProperties._IItemProperties.AsClrObject(); }
        #endregion
        #region Properties

        internal System.ComponentModel.IItemProperties AsObject { get { return _IItemProperties; } }
        
        /// <summary>
        /// Each read asks the inner object again and wraps the collection anew, so no wrapper is
        /// cached here.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ItemProperties{ get{ return _IItemProperties.ItemProperties.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); } }
        #endregion
        #region Methods

        /// <summary>
        /// Hidden with new, so it gives the inner object's type only when called through this
        /// class.
        /// </summary>
        [DispId(1)]
        public new Type GetType() { return _IItemProperties.GetType(); }
        
        [DispId(2)]
        public Type GetWrappedType() { return base.GetType(); }
        
        [DispId(3)]
        public object Unwrap() { return _IItemProperties;}
        [DispId(4)]
        public VallaRel.IntPtr AsPointer() { return _IItemProperties.AsPointer(); }
        [DispId(5)]
        public ClrObject AsClrObject() { return _IItemProperties.AsClrObject(); }
        #endregion
    }
}
