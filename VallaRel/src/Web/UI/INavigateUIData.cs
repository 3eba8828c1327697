/*
 * Wraps a System.Web.UI.INavigateUIData implementation for late-bound callers. It exposes the four
 * string properties as read-only and forwards each read to the stored instance. Implicit
 * conversions move between this wrapper and ClrObject, and the remaining members return the inner
 * object or its type in raw, pointer or ClrObject form.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
    public class INavigateUIData: IClrObject
    {
        private System.Web.UI.INavigateUIData _INavigateUIData;

        public INavigateUIData(System.Web.UI.INavigateUIData iNavigateUIData)
        {
            _INavigateUIData = iNavigateUIData;
        }

        /// <summary>
        /// A null ClrObject gives null; an unwrapped object that does not implement the interface
        /// throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator INavigateUIData(ClrObject rObject)
        {
            if (rObject != null)
                return new INavigateUIData((System.Web.UI.INavigateUIData)rObject.UnwrapObject());
            else
                return null;
        }

        /// <summary>
        /// Converts the inner object, not this wrapper, to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(INavigateUIData iNavigateUIData)
        {
            if (iNavigateUIData != null)
                return iNavigateUIData._INavigateUIData.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Gives code in the same assembly the inner object typed as the interface rather than as
        /// object.
        /// </summary>
        internal System.Web.UI.INavigateUIData AsObject
        {
            get
            {
                return _INavigateUIData;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Description
        {
            get
            {
                return _INavigateUIData.Description;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get
            {
                return _INavigateUIData.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string NavigateUrl
        {
            get
            {
                return _INavigateUIData.NavigateUrl;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Value
        {
            get
            {
                return _INavigateUIData.Value;
            }
        }

        /// <summary>
        /// GetType describes the inner object, while GetWrappedType describes this wrapper class
        /// through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            return (Type)_INavigateUIData.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _INavigateUIData;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return _INavigateUIData.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return _INavigateUIData.AsClrObject();
        }
    }
}
