/*
 * Wraps a designer state service so that callers holding ClrObject handles can read and write
 * per-component state through it. Each state call unwraps the component with ClrUtils.UnWrap and
 * the value with ClrUtils.UnwrapObject before forwarding to the service. The implicit operators
 * convert between this wrapper and a ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.ComponentModel.Design
{
    public class IComponentDesignerStateService : IClrObject
    {
        private System.ComponentModel.Design.IComponentDesignerStateService _IComponentDesignerStateService;

        /// <summary>
        /// The service is stored without a null check, so every forwarding member below throws
        /// NullReferenceException if null was passed here.
        /// </summary>
        public IComponentDesignerStateService(System.ComponentModel.Design.IComponentDesignerStateService iComponentDesignerStateService)
        {
            _IComponentDesignerStateService = iComponentDesignerStateService;
        }

        #region Implicits
        public static implicit operator IComponentDesignerStateService (ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object does not implement
            // the designer state service interface.
            return rObject == null ? null : new IComponentDesignerStateService((System.ComponentModel.Design.IComponentDesignerStateService)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject (IComponentDesignerStateService iComponentDesignerStateService)
        {
            return iComponentDesignerStateService == null ? null : ClrUtils.AsClrObject(iComponentDesignerStateService._IComponentDesignerStateService);
        }
        internal System.ComponentModel.Design.IComponentDesignerStateService AsObject {
            get { return _IComponentDesignerStateService; }
        }
        #endregion


        [System.Runtime.InteropServices.DispId(0)]
        public object GetState(VallaRel.ComponentModel.IComponent component, string key)
        {
            // Returns the stored value as the service gives it back; GetState_ below does the same
            // lookup but wraps the result with ClrUtils.AsClrObject.
            return _IComponentDesignerStateService.GetState(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), key);
        }


        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetState_(IComponent component, string key)
        {
            return ClrUtils.AsClrObject(_IComponentDesignerStateService.GetState(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), key));
        }


        [System.Runtime.InteropServices.DispId(2)]
        public void SetState(VallaRel.ComponentModel.IComponent component, string key, object value)
        {
            // Both SetState overloads pass the value through ClrUtils.UnwrapObject, so object and
            // ClrObject callers store through the same path.
            _IComponentDesignerStateService.SetState(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), key, ClrUtils.UnwrapObject(value));
        }


        [System.Runtime.InteropServices.DispId(3)]
        public void SetState(IComponent component, string key, ClrObject value)
        {
            _IComponentDesignerStateService.SetState(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), key, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped service, whereas GetWrappedType calls
            // base.GetType and so reports this wrapper's own type.
            return _IComponentDesignerStateService.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _IComponentDesignerStateService;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IComponentDesignerStateService);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComponentDesignerStateService);
        }
    }
}
