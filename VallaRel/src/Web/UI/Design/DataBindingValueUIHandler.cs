/*
 * Wraps a System.Web.UI.Design.DataBindingValueUIHandler in a COM-visible class, either around an
 * existing handler or around a new one built by the parameterless constructor. Its one working
 * call, OnGetUIValueItem, converts the type-descriptor context, the PropertyDescriptor wrapper and
 * the item list to framework types and forwards them. The remaining members report identity,
 * equality and type for the wrapped handler. Implicit conversions move between the wrapper, the
 * framework handler and ClrObject, and each maps null to null.
 */
using System;
using System.Web.UI;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Collections.Generic;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Web.UI.Design;
using VallaRel.Collections;
using VallaRel.Web.UI;
using VallaRel.Web;


namespace VallaRel.Web.UI.Design
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [global::Microsoft.VisualBasic.ComClassAttribute("VallaRel.DataBindingValueUIHandler")]
    public class DataBindingValueUIHandler: IClrObject
    {
        /// <summary>
        /// This is the wrapped handler. Only a constructor sets it and nothing replaces it
        /// afterwards, so every member works on the same instance.
        /// </summary>
        private System.Web.UI.Design.DataBindingValueUIHandler _DataBindingValueUIHandler;

        public DataBindingValueUIHandler(System.Web.UI.Design.DataBindingValueUIHandler dataBindingValueUIHandler)
        {
            _DataBindingValueUIHandler = dataBindingValueUIHandler;
        }

        public DataBindingValueUIHandler()
        {
            // Creates a fresh framework handler, so a wrapper built this way starts with its own
            // handler instead of sharing an existing one.
            _DataBindingValueUIHandler = new System.Web.UI.Design.DataBindingValueUIHandler();
        }

        public static implicit operator DataBindingValueUIHandler(System.Web.UI.Design.DataBindingValueUIHandler dataBindingValueUIHandler) 
        {
            return dataBindingValueUIHandler != null ? new DataBindingValueUIHandler(dataBindingValueUIHandler) : null;
        }

        public static implicit operator System.Web.UI.Design.DataBindingValueUIHandler(DataBindingValueUIHandler dataBindingValueUIHandler)
        {
            return dataBindingValueUIHandler != null ? dataBindingValueUIHandler._DataBindingValueUIHandler : null;
        }

        public static implicit operator DataBindingValueUIHandler(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is of a different
            // type.
            return rObject != null ? new DataBindingValueUIHandler((System.Web.UI.Design.DataBindingValueUIHandler)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DataBindingValueUIHandler dataBindingValueUIHandler)
        {
            return dataBindingValueUIHandler != null ? ClrUtils.AsClrObject(dataBindingValueUIHandler._DataBindingValueUIHandler) : null;
        }







        /// <summary>
        /// The cast on propDesc uses the implicit conversion of the PropertyDescriptor wrapper,
        /// which hands over its wrapped framework descriptor, or null for a null wrapper. The
        /// framework method returns nothing and adds any UI items to the list it receives, so
        /// results reach the caller only through that list.
        /// </summary>
        [DispId(0)]
        public void OnGetUIValueItem(ITypeDescriptorContext context, PropertyDescriptor propDesc, ArrayList valueUIItemList)
        {
            _DataBindingValueUIHandler.OnGetUIValueItem(
                ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), 
                (System.ComponentModel.PropertyDescriptor)propDesc, 
                (System.Collections.ArrayList)valueUIItemList
                );
        }
        /// <summary>
        /// 傳回 <see cref="System.String"/>，表示目前的物件。
        /// </summary>
        /// <returns>
        /// <see cref="System.String"/>，表示目前的物件。
        /// </returns>
        [DispId(1)]
        public override string ToString()
        {
            return _DataBindingValueUIHandler.ToString();
        }

        /// <summary>
        /// 判斷指定的物件是否等於目前的物件。
        /// </summary>
        /// <param name="obj">
        /// <see cref="System.Object"/>，表示要與目前物件進行比較的物件。
        /// </param>
        /// <returns>
        /// <b>true</b>，如果指定的物件等於目前的物件; 否則為 <b>false</b>。
        /// </returns>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped handler with the unwrapped argument. GetHashCode delegates to
            // the same handler, so the two stay consistent.
            return _DataBindingValueUIHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// 判斷指定的物件是否等於目前的物件。
        /// </summary>
        /// <param name="obj">
        /// <see cref="System.Object"/>，表示要與目前物件進行比較的物件。
        /// </param>
        /// <returns>
        /// <b>true</b>，如果指定的物件等於目前的物件; 否則為 <b>false</b>。
        /// </returns>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _DataBindingValueUIHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// 做為預設雜湊函式。
        /// </summary>
        /// <returns>
        /// 目前物件的雜湊程式碼。
        /// </returns>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _DataBindingValueUIHandler.GetHashCode();
        }

        [DispId(5)]
        public Type GetType()
        {
            // Hides object.GetType and returns the type of the wrapped handler. GetWrappedType
            // below uses base.GetType() to return the type of this wrapper instead.
            return _DataBindingValueUIHandler.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _DataBindingValueUIHandler;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataBindingValueUIHandler);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataBindingValueUIHandler);
        }

    }
}
