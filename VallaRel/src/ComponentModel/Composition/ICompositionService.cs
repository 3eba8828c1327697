/*
 * Wraps an object implementing the MEF ICompositionService interface so ClrObject-based callers
 * can ask it to satisfy a part's imports once. The object arrives through the constructor or a
 * ClrObject conversion, and every member forwards to it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel.Composition;
using VallaRel.ComponentModel.Composition.Primitives;

namespace VallaRel.ComponentModel.Composition
{
    public class ICompositionService : IClrObject
    {
        private System.ComponentModel.Composition.ICompositionService _ICompositionService;

        public ICompositionService(System.ComponentModel.Composition.ICompositionService iCompositionService)
        {
            _ICompositionService = iCompositionService;
        }

        /// <summary>
        /// Null maps to null both ways. There is no conversion to or from the MEF interface itself,
        /// so the raw service is reached through AsObject or Unwrap.
        /// </summary>
        public static implicit operator ICompositionService(ClrObject rObject)
        {
            return rObject != null ? new ICompositionService(ClrUtils.UnWrap<System.ComponentModel.Composition.ICompositionService>(rObject)) : null;
        }

        public static implicit operator ClrObject(ICompositionService iCompositionService)
        {
            return iCompositionService != null ? ClrUtils.AsClrObject(iCompositionService._ICompositionService) : null;
        }

        internal System.ComponentModel.Composition.ICompositionService AsObject
        {
            get
            {
                return this._ICompositionService;
            }
        }

        [DispId(0)]
        public void SatisfyImportsOnce(ComposablePart part)
        {
            // MEF composes the part's imports without keeping the part for recomposition.
            this._ICompositionService.SatisfyImportsOnce(part);
        }

        [DispId(1)]
        public new Type GetType()
        {
            // Returns the runtime type of the service object, while GetWrappedType returns this
            // wrapper's own type.
            return (Type)_ICompositionService.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _ICompositionService;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ICompositionService);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ICompositionService);
        }
    }
}
