/*
 * Wraps a System.Web.UI.Design.DataBindingHandler behind IClrObject and forwards design-time
 * control binding, equality, hashing and type queries to the held handler. The only constructor
 * takes an existing handler; one source is the base view that AsDataBindingHandler returns from
 * the calendar wrapper. Implicit conversions connect the wrapper, the raw handler and ClrObject,
 * giving null out for null in.
 */
using VallaRel.Common;
using VallaRel.ComponentModel.Design;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class DataBindingHandler : IClrObject
    {
        /// <summary>
        /// The held handler, assigned only in the constructor and read by every member.
        /// </summary>
        private System.Web.UI.Design.DataBindingHandler _DataBindingHandler;

        
        /// <summary>
        /// Stores the handler without a null check; the implicit conversion below is the path that
        /// maps null to null.
        /// </summary>
        public DataBindingHandler(System.Web.UI.Design.DataBindingHandler dataBindingHandler)
        { 
            _DataBindingHandler = dataBindingHandler; 
        }
        
        /// <summary>
        /// The object cast keeps the null test a reference comparison; each non-null handler gets a
        /// fresh wrapper.
        /// </summary>
        public static implicit operator DataBindingHandler(System.Web.UI.Design.DataBindingHandler dataBindingHandler) 
        { 
            return (object)dataBindingHandler == null ? null : new DataBindingHandler(dataBindingHandler);
        }
        
        public static implicit operator System.Web.UI.Design.DataBindingHandler(DataBindingHandler dataBindingHandler) 
        { 
            return dataBindingHandler == null ? null : dataBindingHandler._DataBindingHandler; 
        }
        
        /// <summary>
        /// If the unwrapped value is not a DataBindingHandler, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator DataBindingHandler(ClrObject rObject) 
        { 
            return rObject == null ? null : new DataBindingHandler((System.Web.UI.Design.DataBindingHandler)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(DataBindingHandler dataBindingHandler) 
        { 
            return dataBindingHandler == null ? null : ClrUtils.AsClrObject(dataBindingHandler._DataBindingHandler); 
        }
        
        /// <summary>
        /// Converts the host to System.ComponentModel.Design.IDesignerHost via ClrUtils.UnWrap and
        /// the control to System.Web.UI.Control, then lets the inner handler do the binding.
        /// </summary>
        [DispId(0)]
        public void DataBindControl(IDesignerHost designerHost, Control control)
            {
            _DataBindingHandler.DataBindControl(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), (System.Web.UI.Control)control);
            }
        
        [DispId(1)]
        public override string ToString()
        {
            return _DataBindingHandler.ToString();
        }
        
        /// <summary>
        /// Unwraps obj first, so the comparison is made by the inner handler against the unwrapped
        /// value.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _DataBindingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _DataBindingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Defers to the inner handler, matching Equals.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _DataBindingHandler.GetHashCode();
        }
        
        [DispId(5)]
        public Type GetType()
        {
            return _DataBindingHandler.GetType();
        }
        
        /// <summary>
        /// Reports this wrapper's own class, while GetType reports the inner handler's class.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(7)]
        public object Unwrap()
        {
            return _DataBindingHandler; 
        }
        
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataBindingHandler);
        }
        
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataBindingHandler);
        }
    }
    
}
