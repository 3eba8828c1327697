/*
 * Wraps a System.Runtime.Remoting.Contexts.IContextProperty so it can pass through the ClrObject
 * layer; the single field holds the inner property and each member forwards to it. The ClrObject
 * conversions map null to null. The internal AsObject property hands code in the same assembly the
 * raw property without a cast.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Contexts;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Contexts
{
    public class IContextProperty : IClrObject
    {
        System.Runtime.Remoting.Contexts.IContextProperty _IContextProperty;
        public IContextProperty(System.Runtime.Remoting.Contexts.IContextProperty iContextProperty) { _IContextProperty = iContextProperty; }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding something other than a
        /// context property throws InvalidCastException.
        /// </summary>
        public static implicit operator IContextProperty(ClrObject rObject) { if (rObject != null) return new IContextProperty((System.Runtime.Remoting.Contexts.IContextProperty)rObject.UnwrapObject()); else return null; }
        public static implicit operator ClrObject(IContextProperty iContextProperty) { if (iContextProperty != null) return iContextProperty._IContextProperty.AsClrObject(); else return null; }

        internal System.Runtime.Remoting.Contexts.IContextProperty AsObject
        {
            get
            {
                return _IContextProperty;
            }
        }

        [DispId(0)]
        public string Name { get { return _IContextProperty.Name; } }
        [DispId(1)]
        public bool IsNewContextOK(Context newCtx) { return _IContextProperty.IsNewContextOK(newCtx); }
        [DispId(2)]
        public void Freeze(Context newContext) { _IContextProperty.Freeze(newContext); }
        /// <summary>
        /// Reports the inner property's runtime type, while GetWrappedType returns this wrapper's
        /// own type.
        /// </summary>
        [DispId(3)]
        public new Type GetType() { return _IContextProperty.GetType(); }
        [DispId(4)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(5)]
        public object Unwrap() { return _IContextProperty; }
        [DispId(6)]
        public IntPtr AsPointer() { return _IContextProperty.AsPointer(); }
        [DispId(7)]
        public ClrObject AsClrObject() { return _IContextProperty.AsClrObject(); }
    }
}
