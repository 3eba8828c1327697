/*
 * Wraps a System.Web.UI.IHierarchyData implementation so late-bound callers reach its properties
 * and methods through fixed dispatch ids, with each member forwarding to the single stored field.
 * Results that are themselves framework objects, the children and the parent, come back wrapped
 * through Wrap. Implicit conversions move between this wrapper and ClrObject.
 */
using VallaRel.Common;

namespace VallaRel.Web.UI
{
    public class IHierarchyData: IClrObject
    {
        private System.Web.UI.IHierarchyData _IHierarchyData;

        public IHierarchyData(System.Web.UI.IHierarchyData iHierarchyData)
        {
            _IHierarchyData = iHierarchyData;
        }

        /// <summary>
        /// Casts the unwrapped object to the interface, so an object that does not implement
        /// System.Web.UI.IHierarchyData throws InvalidCastException; a null ClrObject gives null.
        /// </summary>
        public static implicit operator IHierarchyData(ClrObject rObject)
        {
            if (rObject != null)
                return new IHierarchyData((System.Web.UI.IHierarchyData)rObject.UnwrapObject());
            else
                return null;
        }

        /// <summary>
        /// Converts the inner object, not this wrapper, to a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(IHierarchyData iHierarchyData)
        {
            if (iHierarchyData != null)
                return iHierarchyData._IHierarchyData.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// Gives code in the same assembly the inner object typed as the interface, whereas Unwrap
        /// returns it as object.
        /// </summary>
        internal System.Web.UI.IHierarchyData AsObject
        {
            get
            {
                return _IHierarchyData;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool HasChildren
        {
            get
            {
                return _IHierarchyData.HasChildren;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Path
        {
            get
            {
                return _IHierarchyData.Path;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object Item
        {
            get
            {
                return _IHierarchyData.Item;
            }
        }

        /// <summary>
        /// Same value as Item, returned as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Item_
        {
            get
            {
                return _IHierarchyData.Item.AsClrObject();
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string Type
        {
            get
            {
                return _IHierarchyData.Type;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IHierarchicalEnumerable GetChildren()
        {
            return _IHierarchyData.GetChildren().Wrap<IHierarchicalEnumerable>();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public IHierarchyData GetParent()
        {
            return _IHierarchyData.GetParent().Wrap<IHierarchyData>();
        }

        /// <summary>
        /// GetType reports the inner object's runtime type, while GetWrappedType uses base.GetType
        /// to report this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            return (Type)_IHierarchyData.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _IHierarchyData;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return _IHierarchyData.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return _IHierarchyData.AsClrObject();
        }
    }
}
