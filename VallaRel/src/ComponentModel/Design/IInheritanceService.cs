/*
 * Wraps a framework System.ComponentModel.Design.IInheritanceService so it can be used as an
 * IClrObject and called through COM dispatch IDs. Each public member forwards to the single
 * wrapped field. Wrapper-side arguments are unwrapped with ClrUtils before the call, and results
 * are cast on the way out. Implicit operators convert between the wrapper and ClrObject, and both
 * directions map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.ComponentModel;
namespace VallaRel.ComponentModel.Design
{
    public class IInheritanceService : IClrObject
    {
        /// <summary>
        /// This field is the only state, and only the constructor assigns it. If the constructor
        /// receives null, every member that calls into this field throws NullReferenceException.
        /// </summary>
        private System.ComponentModel.Design.IInheritanceService _IInheritanceService;
        public IInheritanceService(System.ComponentModel.Design.IInheritanceService iInheritanceService)
        {
            this._IInheritanceService = iInheritanceService;
        }
        public static implicit operator IInheritanceService(ClrObject rObject)
        {
            if (rObject != null)
                return new IInheritanceService(
                    (System.ComponentModel.Design.IInheritanceService)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IInheritanceService iInheritanceService)
        {
            if (iInheritanceService != null)
            {
                return ClrUtils.AsClrObject(
                    iInheritanceService._IInheritanceService);
            }
            return null;
        }
        internal System.ComponentModel.Design.IInheritanceService AsObject
        {
            get { return this._IInheritanceService; }
        }
        /// <summary>
        /// Late-bound COM callers reach each member by its DispId number. Renumbering an existing
        /// member changes which member such a caller lands on.
        /// </summary>
        [DispId(0)]
        public void AddInheritedComponents(IComponent component, IContainer container)
        {
            this._IInheritanceService.AddInheritedComponents(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
        }
        [DispId(1)]
        public InheritanceAttribute GetInheritanceAttribute(IComponent component)
        {
            return (InheritanceAttribute)this._IInheritanceService.GetInheritanceAttribute(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [DispId(2)]
        public Type GetType()
        {
            return (Type)this._IInheritanceService.GetType();
        }
        /// <summary>
        /// This calls base.GetType because the public GetType above hides object.GetType and
        /// reports the wrapped object's type. This method reports the wrapper class itself.
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(4)]
        public object Unwrap()
        {
            return this._IInheritanceService;
        }
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IInheritanceService);
        }
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IInheritanceService);
        }
    }
}
