/*
 * Wraps an object implementing the framework IContextBindingElement interface behind IClrObject.
 * It exposes only identity and unwrapping members, none of the interface's own behavior. Code in
 * the same assembly reaches the underlying element through the internal AsObject property.
 * Conversions exist only to and from ClrObject, with null mapping to null, and the constructor is
 * the only way in from the framework type.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Channels
{
    public class IContextBindingElement : IClrObject
    {
	    private System.ServiceModel.Channels.IContextBindingElement _IContextBindingElement;

        public IContextBindingElement(System.ServiceModel.Channels.IContextBindingElement iContextBindingElement)
        {
			_IContextBindingElement = iContextBindingElement;
		}

		public static implicit operator IContextBindingElement(ClrObject rObject)
        {
            // The cast accepts any object implementing IContextBindingElement, not one concrete
            // class, and throws InvalidCastException otherwise.
            return rObject == null ? null : new IContextBindingElement((System.ServiceModel.Channels.IContextBindingElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IContextBindingElement iContextBindingElement)
        {
            return iContextBindingElement == null ? null : ClrUtils.AsClrObject(iContextBindingElement._IContextBindingElement);
        }
        #region Internal (IContextBindingElement)

        /// <summary>
        /// Returns the same object as Unwrap, but typed as the framework interface for callers
        /// inside the assembly.
        /// </summary>
        internal System.ServiceModel.Channels.IContextBindingElement AsObject
        {
            get
            {
                return _IContextBindingElement;
            }
        }
        #endregion
        [System.Runtime.InteropServices.DispId(0)]
        public new VallaRel.Type GetType()
        {
            return _IContextBindingElement.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(1)]
        public System.Type GetWrappedType()
        {
            // Returns this wrapper's own class type, unlike GetType, which describes the wrapped
            // element.
            return base.GetType();
        }	

    
        [System.Runtime.InteropServices.DispId(2)]
        public object Unwrap()
        {
            return _IContextBindingElement;
        }	

    
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IContextBindingElement);
        }	

    
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IContextBindingElement);
        }	

    }
}
