/*
 * Wraps a framework IMultitargetHelperService so its one operation, getting an assembly-qualified
 * type name, can be called through an IClrObject with COM dispatch IDs. That member converts the
 * incoming Type to System.Type and returns the framework's string directly. The remaining members
 * expose the wrapped instance, its type and its ClrObject form, and the implicit operators map
 * null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.ComponentModel;
namespace VallaRel.ComponentModel.Design
{
    public class IMultitargetHelperService : IClrObject
    {
        private System.ComponentModel.Design.IMultitargetHelperService _IMultitargetHelperService;
        public IMultitargetHelperService(System.ComponentModel.Design.IMultitargetHelperService iMultitargetHelperService)
        {
            this._IMultitargetHelperService = iMultitargetHelperService;
        }
        /// <summary>
        /// Unwraps with ClrUtils and then casts. A non-null ClrObject holding some other kind of
        /// object fails the cast with InvalidCastException.
        /// </summary>
        public static implicit operator IMultitargetHelperService(ClrObject rObject)
        {
            if (rObject != null)
                return new IMultitargetHelperService(
                    (System.ComponentModel.Design.IMultitargetHelperService)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IMultitargetHelperService iMultitargetHelperService)
        {
            if (iMultitargetHelperService != null)
            {
                return ClrUtils.AsClrObject(
                    iMultitargetHelperService._IMultitargetHelperService);
            }
            return null;
        }
        internal System.ComponentModel.Design.IMultitargetHelperService AsObject
        {
            get { return this._IMultitargetHelperService; }
        }
        [DispId(0)]
        public string GetAssemblyQualifiedName(Type type)
        {
            return this._IMultitargetHelperService.GetAssemblyQualifiedName((System.Type)type);
        }
        /// <summary>
        /// Casts to object in order to call object.GetType on the wrapped service. The result is
        /// the service's runtime class rather than the interface.
        /// </summary>
        [DispId(1)]
        public Type GetType()
        {
            return (Type)((object)this._IMultitargetHelperService).GetType();
        }
        [DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(3)]
        public object Unwrap()
        {
            return this._IMultitargetHelperService;
        }
        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IMultitargetHelperService);
        }
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IMultitargetHelperService);
        }
    }
}
