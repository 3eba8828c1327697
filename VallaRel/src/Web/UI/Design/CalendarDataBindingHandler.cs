/*
 * Wraps a System.Web.UI.Design.CalendarDataBindingHandler so that design-time control binding,
 * equality, hashing and type queries can be reached through IClrObject. Before each call is
 * forwarded to the held handler, the designer host and the control are converted to their System
 * types. Implicit conversions link the wrapper, the raw handler and ClrObject, and each maps null
 * to null. The DataBindingHandler constructor and AsDataBindingHandler move between this class and
 * the base-class wrapper over the same handler.
 */
using VallaRel.Common;
using VallaRel.ComponentModel.Design;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class CalendarDataBindingHandler : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field; every member forwards to it.
        /// </summary>
        private System.Web.UI.Design.CalendarDataBindingHandler _CalendarDataBindingHandler;

        
        public CalendarDataBindingHandler(System.Web.UI.Design.CalendarDataBindingHandler calendarDataBindingHandler)
        { 
            _CalendarDataBindingHandler = calendarDataBindingHandler; 
        }
        
        /// <summary>
        /// Creates a new underlying handler that starts out held by this wrapper alone.
        /// </summary>
        public CalendarDataBindingHandler()
        { 
            _CalendarDataBindingHandler = new System.Web.UI.Design.CalendarDataBindingHandler(); 
        }
        
        /// <summary>
        /// Recovers the calendar handler from a base-class DataBindingHandler wrapper via
        /// ClrUtils.UnWrap; AsDataBindingHandler goes back the other way.
        /// </summary>
        public CalendarDataBindingHandler(DataBindingHandler databindinghandler)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.CalendarDataBindingHandler>(databindinghandler))
        { 
            
        }
        
        /// <summary>
        /// The object cast keeps the null test a reference comparison; each non-null handler gets a
        /// fresh wrapper.
        /// </summary>
        public static implicit operator CalendarDataBindingHandler(System.Web.UI.Design.CalendarDataBindingHandler calendarDataBindingHandler) 
        { 
            return (object)calendarDataBindingHandler == null ? null : new CalendarDataBindingHandler(calendarDataBindingHandler);
        }
        
        public static implicit operator System.Web.UI.Design.CalendarDataBindingHandler(CalendarDataBindingHandler calendarDataBindingHandler) 
        { 
            return calendarDataBindingHandler == null ? null : calendarDataBindingHandler._CalendarDataBindingHandler; 
        }
        
        /// <summary>
        /// If the underlying object of the ClrObject is not a calendar handler, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator CalendarDataBindingHandler(ClrObject rObject) 
        { 
            return rObject == null ? null : new CalendarDataBindingHandler((System.Web.UI.Design.CalendarDataBindingHandler)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(CalendarDataBindingHandler calendarDataBindingHandler) 
        { 
            return calendarDataBindingHandler == null ? null : ClrUtils.AsClrObject(calendarDataBindingHandler._CalendarDataBindingHandler); 
        }
        
        /// <summary>
        /// The host is unwrapped to System.ComponentModel.Design.IDesignerHost and the control is
        /// converted to System.Web.UI.Control before the handler binds it; nothing is returned.
        /// </summary>
        [DispId(0)]
        public void DataBindControl(IDesignerHost designerHost, Control control)
            {
            _CalendarDataBindingHandler.DataBindControl(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), (System.Web.UI.Control)control);
            }
        
        [DispId(1)]
        public override string ToString()
        {
            return _CalendarDataBindingHandler.ToString();
        }
        
        /// <summary>
        /// obj passes through ClrUtils.UnwrapObject first, so the inner handler compares against
        /// the unwrapped value.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _CalendarDataBindingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _CalendarDataBindingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the inner handler's hash so that it agrees with Equals.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _CalendarDataBindingHandler.GetHashCode();
        }
        
        /// <summary>
        /// Returns a base-class wrapper over the same inner handler, so calls made through either
        /// wrapper reach one object.
        /// </summary>
        [DispId(5)]
        public DataBindingHandler AsDataBindingHandler()
        { 
            return ClrUtils.Wrap<DataBindingHandler>(_CalendarDataBindingHandler); 
        }
        
        [DispId(6)]
        public Type GetType()
        {
            return _CalendarDataBindingHandler.GetType();
        }
        
        /// <summary>
        /// Gives this wrapper's own class through object.GetType, whereas GetType above reports the
        /// inner handler's class.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(8)]
        public object Unwrap()
        {
            return _CalendarDataBindingHandler; 
        }
        
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CalendarDataBindingHandler);
        }
        
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CalendarDataBindingHandler);
        }
    }
    
}
