/*
 * Wraps a System.ComponentModel.ITypedList so that callers outside the CLR can reach it through
 * numbered dispatch members. The implicit operators convert between this wrapper and
 * VallaRel.ClrObject, and every other member forwards to the single held instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    #region ITypedList
    /// <summary>
    /// 1. Call AsObject to access the .NET Runtime or GetType()
    /// </summary>
    public class ITypedList : IClrObject
    {
        /// <summary>
        /// The argument is stored without a null check, so a wrapper built around null throws
        /// NullReferenceException from every forwarding member; the conversion operators avoid this
        /// by returning null for null input instead.
        /// </summary>
        public ITypedList(System.ComponentModel.ITypedList iTypedList)
        {
            _ITypedList = iTypedList;
        }

        public static implicit operator ITypedList(VallaRel.ClrObject rObject)
        {
            // If the ClrObject unwraps to something that is not an ITypedList, the cast throws
            // InvalidCastException.
            if (rObject != null)
                return new ITypedList((System.ComponentModel.ITypedList)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(ITypedList iTypedList)
        {
            if (iTypedList !=null)
            return VallaRel.Common.ClrUtils.AsClrObject(iTypedList._ITypedList);
            else return null;
        }

        private System.ComponentModel.ITypedList _ITypedList;
        internal System.ComponentModel.ITypedList AsObject
        {
            get
            {
                return _ITypedList;
            }
        }

        [DispId(0)]
        public string GetListName(PropertyDescriptorArray listAccessors)
        {
            return _ITypedList.GetListName(listAccessors);
        }


        [DispId(1)]
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptorArray listAccessors)
        {
            return (PropertyDescriptorCollection)_ITypedList.GetItemProperties(listAccessors);
        }


        /// <summary>
        /// Hides object.GetType: this returns the runtime type of the wrapped list, while
        /// GetWrappedType returns the type of this wrapper.
        /// </summary>
        [DispId(2)]
        public Type GetType()
        {
            return (Type)_ITypedList.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return _ITypedList;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ITypedList);
        }

        [DispId(6)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ITypedList);
        }
    }
    #endregion
}
