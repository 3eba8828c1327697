/*
 * Wraps a framework DesignerOptionService so that callers working through ClrObject handles and
 * COM dispatch IDs can reach it. Four implicit conversions move between this wrapper, the
 * framework object and ClrObject, and each one maps null to null. Every member forwards to the
 * single inner object held in _DesignerOptionService. Options returns the root option collection
 * already wrapped, and AsIDesignerOptionService exposes the same inner object through the
 * interface wrapper.
 */
using System;
using System.ComponentModel.Design;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design { 
    public class DesignerOptionService : IClrObject {
        /// <summary>
        /// Only the constructor sets this field, and no shown code reassigns it. The constructor
        /// does not check it, so a wrapper built around null throws NullReferenceException from any
        /// forwarding member.
        /// </summary>
        private System.ComponentModel.Design.DesignerOptionService _DesignerOptionService;

        public DesignerOptionService(System.ComponentModel.Design.DesignerOptionService designerOptionService) {
            _DesignerOptionService = designerOptionService;
        }

        public static implicit operator VallaRel.ComponentModel.Design.DesignerOptionService(System.ComponentModel.Design.DesignerOptionService designerOptionService)
        {
            if (designerOptionService != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerOptionService(designerOptionService);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.Design.DesignerOptionService(VallaRel.ComponentModel.Design.DesignerOptionService designerOptionService)
        {
            if (designerOptionService != null)
            {
                return designerOptionService._DesignerOptionService;
            }
            return null;
        }

        /// <summary>
        /// The handle is unwrapped with ClrUtils.UnwrapObject and then cast directly, so an
        /// unwrapped object of some other non-null type throws InvalidCastException instead of
        /// yielding null.
        /// </summary>
        public static implicit operator VallaRel.ComponentModel.Design.DesignerOptionService(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ComponentModel.Design.DesignerOptionService((System.ComponentModel.Design.DesignerOptionService)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.ComponentModel.Design.DesignerOptionService designerOptionService)
        {
            if (designerOptionService != null)
            {
                return ClrUtils.AsClrObject(designerOptionService._DesignerOptionService);
            }
            return null;
        }

        /// <summary>
        /// Each DispId fixes the COM dispatch identifier of its member, so renumbering one changes
        /// what late-bound callers reach by that ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection Options {
            get {
            // The cast runs the implicit operator of
            // DesignerOptionService_DesignerOptionCollection, so a null collection stays null
            // instead of becoming a wrapper around null.
            return (VallaRel.ComponentModel.Design.DesignerOptionService_DesignerOptionCollection)_DesignerOptionService.Options;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString() {
            return _DesignerOptionService.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) {
            // The argument goes through ClrUtils.UnwrapObject first, and equality is then decided
            // by the inner object's own Equals. GetHashCode below forwards too, so hashing and
            // equality rest on the same object.
            return _DesignerOptionService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) {
            return _DesignerOptionService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() {
            return _DesignerOptionService.GetHashCode();
        }

        /// <summary>
        /// The framework DesignerOptionService implements IDesignerOptionService, so the same inner
        /// object can be wrapped and used through that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ComponentModel.Design.IDesignerOptionService AsIDesignerOptionService() {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerOptionService>(_DesignerOptionService);
        }

        /// <summary>
        /// Returns the runtime type of the inner object, not of this wrapper; because the framework
        /// DesignerOptionService is abstract, this is a derived type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType() {
            return (System.Type)_DesignerOptionService.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the GetType declared above and yields the type of this wrapper
        /// class itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() {
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap() {
            return (_DesignerOptionService);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DesignerOptionService);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DesignerOptionService);
        }


    }
}
