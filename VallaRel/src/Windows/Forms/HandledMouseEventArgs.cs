using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace	VallaRel.Windows.Forms
{
    
    /// <summary>Provides data for the MouseEntered, MouseHover, MouseLeave, MouseMove, or MouseWheel events</summary>
    public class HandledMouseEventArgs: IClrObject{
        
        /// <summary>
        /// The wrapped event object; every member reads or writes through it, so a wrapper built on
        /// null throws on first use rather than at construction.
        /// </summary>
        private System.Windows.Forms.HandledMouseEventArgs _HandledMouseEventArgs;
        
        /// <summary>Create a wrapper for <see cref="System.Windows.Forms.HandledMouseEventArgs" /></summary>
        /// <param name="handledMouseEventArgs">The target of the wrapper</param>
        public HandledMouseEventArgs(System.Windows.Forms.HandledMouseEventArgs handledMouseEventArgs)
        {
            // The instance is stored as given, not copied, so changes made through this wrapper,
            // such as setting Handled, are seen by whoever raised the event.
            _HandledMouseEventArgs = handledMouseEventArgs;
        }
        
        /// <summary>Wrap an existing instance, or create a new instance of <see cref="System.Windows.Forms.HandledMouseEventArgs" /></summary>
        //Begin New Constructors
        public HandledMouseEventArgs(System.Windows.Forms.MouseButtons button, int clicks, int x, int y, int delta)
        {
            // Creates a new event object with the Handled default of the framework constructor
            // that takes no defaultHandledValue.
            _HandledMouseEventArgs = new System.Windows.Forms.HandledMouseEventArgs(button, clicks, x, y, delta);
        }
        
        /// <summary>Create a wrapper for <see cref="System.Windows.Forms.HandledMouseEventArgs" /></summary>
        //Begin New Constructors
        public HandledMouseEventArgs(System.Windows.Forms.MouseButtons button, int clicks, int x, int y, int delta, bool defaultHandledValue)
        {
            // defaultHandledValue becomes the starting value of Handled, so a host can build an
            // event that already counts as handled.
            _HandledMouseEventArgs = new System.Windows.Forms.HandledMouseEventArgs(button, clicks, x, y, delta, defaultHandledValue);
        }

        /// <summary>Create a wrapper for <see cref="System.Windows.Forms.HandledMouseEventArgs" /></summary>
        /// <param name="mouseeventargs">The target of the wrapper</param>
        public HandledMouseEventArgs(MouseEventArgs mouseeventargs): this(ClrUtils.UnWrap<System.Windows.Forms.HandledMouseEventArgs>(mouseeventargs)){}
        
        /// <summary>Convert <see cref="VallaRel.Windows.Forms.HandledMouseEventArgs" /> to <see cref="System.Windows.Forms.HandledMouseEventArgs" /></summary>
        /// <param name="handledMouseEventArgs">The target of the wrapper</param>
        public static implicit operator System.Windows.Forms.HandledMouseEventArgs(HandledMouseEventArgs handledMouseEventArgs)
        {
            // Null maps to null in both directions, so a missing wrapper never turns into a
            // wrapper around nothing.
            if(handledMouseEventArgs != null) return handledMouseEventArgs._HandledMouseEventArgs;
            else return null;
        }
        
        /// <summary>Convert <see cref="System.Windows.Forms.HandledMouseEventArgs" /> to <see cref="VallaRel.Windows.Forms.HandledMouseEventArgs" /></summary>
        /// <param name="handledMouseEventArgs">The target of the wrapper</param>
        public static implicit operator HandledMouseEventArgs(System.Windows.Forms.HandledMouseEventArgs handledMouseEventArgs)
        {
            // Each conversion builds a new wrapper, so two conversions of one event give distinct
            // wrappers that still compare equal through Equals.
            if(handledMouseEventArgs != null) return new HandledMouseEventArgs(handledMouseEventArgs);
            else return null;
        }
        
        /// <summary>Convert an IClrObject to <see cref="VallaRel.Windows.Forms.HandledMouseEventArgs" /></summary>
        /// <param name="rObject">The target of the wrapper</param>
        public static implicit operator HandledMouseEventArgs(ClrObject rObject){
            // The direct cast throws InvalidCastException when the ClrObject holds anything other
            // than a HandledMouseEventArgs, so a plain mouse event fails here.
            if(rObject != null) return new HandledMouseEventArgs((System.Windows.Forms.HandledMouseEventArgs)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        
        /// <summary>Convert <see cref="VallaRel.Windows.Forms.HandledMouseEventArgs" /> to an IClrObject</summary>
        /// <param name="handledMouseEventArgs">The target of the wrapper</param>
        public static implicit operator ClrObject(HandledMouseEventArgs handledMouseEventArgs){
            // Goes through AsClrObject so the host receives the underlying event, not this
            // wrapper.
            if(handledMouseEventArgs != null) return handledMouseEventArgs.AsClrObject();
            else return null;
        }
        
        
        
        
        
        /// <summary>Gets or sets a value indicating whether the mouse wheel message should be passed to the underlying control</summary>
        [DispId(0)]
        public bool Handled{
            get{
                
                // For wheel events, setting this to true tells the framework that the message was
                // consumed.
                return  _HandledMouseEventArgs.Handled;
                
            }
            set{
                
                // Writes straight to the shared event object, so the change is visible to the code
                // that raised the event once the handlers return.
                _HandledMouseEventArgs.Handled = value;
                
            }
        }
        
        /// <summary>Gets which mouse button was pressed</summary>
        [DispId(1)]
        public System.Windows.Forms.MouseButtons Button{
            get{
                
                // Read-only, because the framework event fixes Button, Clicks, X, Y and Delta when
                // it is constructed.
                return _HandledMouseEventArgs.Button;
                
            }
        }
        
        /// <summary>Gets the number of times the mouse button was pressed and released</summary>
        [DispId(2)]
        public int Clicks{
            get{
                
                return  _HandledMouseEventArgs.Clicks;
                
            }
        }
        
        /// <summary>Gets the x-coordinate of the mouse during the generating mouse event</summary>
        [DispId(3)]
        public int X{
            get{
                
                return  _HandledMouseEventArgs.X;
                
            }
        }
        
        /// <summary>Gets the y-coordinate of the mouse during the generating mouse event</summary>
        [DispId(4)]
        public int Y{
            get{
                
                return  _HandledMouseEventArgs.Y;
                
            }
        }
        
        /// <summary>Gets a signed count of the number of detents the mouse wheel has rotated</summary>
        [DispId(5)]
        public int Delta{
            get{
                
                // Signed value; it is positive for one wheel direction and negative for the other,
                // and is 0 for non-wheel events.
                return  _HandledMouseEventArgs.Delta;
                
            }
        }
        
        /// <summary>Gets the location of the mouse during the generating mouse event</summary>
        [DispId(6)]
        public VallaRel.Drawing.Point Location{
            get{
                
                // Converted to the library's own Point type so the host receives a wrapped value
                // rather than a framework struct.
                return (VallaRel.Drawing.Point)_HandledMouseEventArgs.Location;
                
            }
        }
        
        /// <summary>Retrieves a string that represents this instance</summary>
        /// <returns>A string that represents this instance</returns>
        [DispId(7)]
        public override string ToString(){
            
            return _HandledMouseEventArgs.ToString();
            
        }
        
        /// <summary>Determines whether the specified object is equal to this instance</summary>
        /// <param name="obj">The object to compare to this instance</param>
        /// <returns>true if the specified object is reference equal to this instance; otherwise, false</returns>
        [DispId(8)]
        public override bool Equals(object obj){
            
            // The argument is unwrapped first, so comparing against either a wrapper or the raw
            // event gives the same result as comparing the underlying objects.
            return _HandledMouseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            
        }
        
        /// <summary>Determines whether the specified object is equal to this instance</summary>
        /// <param name="obj">The object to compare to this instance</param>
        /// <returns>true if the specified object is reference equal to this instance; otherwise, false</returns>
        [DispId(9)]
        public bool Equals(ClrObject obj){
            
            // The ClrObject overload keeps the same rule, so a host comparing across the COM
            // boundary gets consistent answers.
            return _HandledMouseEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            
        }
        
        /// <summary>Returns a hash code for this instance</summary>
        /// <returns>A 32-bit signed integer hash code</returns>
        [DispId(10)]
        public override int GetHashCode(){
            
            // Takes the hash from the wrapped object so it agrees with Equals, and two wrappers of
            // one event land in the same hash bucket.
            return _HandledMouseEventArgs.GetHashCode();
            
        }
        
        /// <summary>return a Typed dynamic object of wrapped type MouseEventArgs</summary>
        /// <returns>Dynamic wrapped type MouseEventArgs</returns>
        [DispId(11)]
        public MouseEventArgs AsMouseEventArgs(){
            
            // Exposes the same instance under its base type, letting the host pass it where a
            // MouseEventArgs is expected.
            return ClrUtils.Wrap<MouseEventArgs>(_HandledMouseEventArgs);
            
        }
        
        /// <summary>return a type of this class</summary>
        /// <returns>Type of this class</returns>
        [DispId(12)]
        public Type GetType(){
            
            // This hides object.GetType and reports the wrapped framework type rather than the
            // wrapper's type.
            return (Type)_HandledMouseEventArgs.GetType();
            
        }
        
        /// <summary>return a type of this class</summary>
        /// <returns>Type of this class</returns>
        [DispId(13)]
        public Type GetWrappedType(){
            
            // base.GetType is object.GetType, so this returns the wrapper's own type; the two
            // names are swapped compared with what they return.
            return (Type)base.GetType();
            
        }
        
        /// <summary>Get the object wrapped by this class</summary>
        /// <returns>The wrapped object as a type Object</returns>
        [DispId(14)]
        public object Unwrap(){
            
            // Hands out the live instance; changes made through it affect every wrapper that
            // shares it.
            return _HandledMouseEventArgs;
            
        }
        
        /// <summary>return the IntPtr pointer for this Clr object</summary>
        /// <returns>This object as an IntPtr</returns>
        [DispId(15)]
        public IntPtr AsPointer(){
            
            // The pointer is produced by ClrUtils for the wrapped instance, not for this wrapper.
            return ClrUtils.AsPointer(_HandledMouseEventArgs);
            
        }
        
        /// <summary>return this class as instance of IClrObject</summary>
        /// <returns>This object as an IClrObject</returns>
        [DispId(16)]
        public ClrObject AsClrObject(){
            
            // Each call delegates to ClrUtils, so identity across calls depends on that helper.
            return ClrUtils.AsClrObject(_HandledMouseEventArgs);
            
        }
    }

}
