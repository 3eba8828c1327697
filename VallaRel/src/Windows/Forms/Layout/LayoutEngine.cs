using System;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Layout
{
    /// <summary>
    /// Wrapper type for Forms.Layout.LayoutEngine
    /// </summary>
    ///
    public class LayoutEngine : System.Object, IClrObject
    {
        /// <summary>
        /// Holds the native layout engine that every member forwards to. It is set only in the
        /// constructor.
        /// </summary>
        System.Windows.Forms.Layout.LayoutEngine _LayoutEngine = null;
        
        /// <summary>
        /// Initializes a new instance with the supplied <see cref="System.Windows.Forms.Layout.LayoutEngine"/>instance.
        /// </summary>
        /// <param name="layoutEngine">[<see cref="System.Windows.Forms.Layout.LayoutEngine"/>] instance.</param>
        public LayoutEngine(System.Windows.Forms.Layout.LayoutEngine layoutEngine)
        {
            // Stored by reference; null is accepted here and only fails when a member is used.
            _LayoutEngine = layoutEngine;
        }
        
        /// <summary>
        /// Implicitly converts the [System.Windows.Forms.Layout.LayoutEngine] argument to the [LayoutEngine] type.
        /// </summary>
        /// <param name="layoutEngine">The [System.Windows.Forms.Layout.LayoutEngine] instance to convert to [LayoutEngine]</param>
        /// <returns>Wrapped [LayoutEngine]</returns>
        public static implicit operator LayoutEngine(System.Windows.Forms.Layout.LayoutEngine layoutEngine)
        {
            // A null native engine maps to a null wrapper.
            if (layoutEngine == null) return null;

            return new LayoutEngine(layoutEngine);
        }

        /// <summary>
        /// Implicitly converts the [LayoutEngine] argument to the [System.Windows.Forms.Layout.LayoutEngine] type.
        /// </summary>
        /// <param name="layoutEngine">The [LayoutEngine] instance to convert to [System.Windows.Forms.Layout.LayoutEngine]</param>
        /// <returns>Unwrapped [System.Windows.Forms.Layout.LayoutEngine]</returns>
        public static implicit operator System.Windows.Forms.Layout.LayoutEngine(LayoutEngine layoutEngine)
        {
            if (layoutEngine == null) return null;

            return layoutEngine._LayoutEngine;
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [LayoutEngine]
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns>[LayoutEngine]</returns>
        public static implicit operator LayoutEngine(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The direct cast throws for a shared object holding a non-engine type. One that
            // unwraps to null gives a wrapper around null.
            return new LayoutEngine((System.Windows.Forms.Layout.LayoutEngine)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [ClrObject]
        /// </summary>
        /// <param name="layoutEngine">[LayoutEngine]</param>
        /// <returns>[ClrObject]</returns>
        public static implicit operator ClrObject(LayoutEngine layoutEngine)
        {
            // A null wrapper becomes a null shared object rather than being passed to the helper.
            if (layoutEngine == null) return (ClrObject)null;
            return ClrUtils.AsClrObject(((LayoutEngine)layoutEngine)._LayoutEngine);
        }

        /// <summary>
        /// Initializes layout for the current instance.
        /// </summary>
        ///
        /// <param name="child">["the Windows.Forms.Control being initialized"] </param>
        ///
        /// <param name="specified">[One of the [BoundsSpecified] values indicating what the calling Windows.Forms.Control wants to change.]</param>
        [System.Runtime.InteropServices.DispId(0)]
        public void InitLayout(object child, System.Windows.Forms.BoundsSpecified specified)
        {
            // The child is unwrapped first because the native engine expects the native control,
            // not a wrapper or shared object.
            _LayoutEngine.InitLayout(VallaRel.Common.ClrUtils.UnwrapObject(child), specified);
        }
        
        /// <summary>
        /// Initializes layout for the current instance.
        /// </summary>
        ///
        /// <param name="child">["the Windows.Forms.Control being initialized"] </param>
        ///
        /// <param name="specified">[One of the [BoundsSpecified] values indicating what the calling Windows.Forms.Control wants to change.]</param>
        [System.Runtime.InteropServices.DispId(1)]
        public void InitLayout(ClrObject child, System.Windows.Forms.BoundsSpecified specified)
        {
            // Same as the object overload; kept separate so clients passing the shared object type
            // get their own dispatch number.
            _LayoutEngine.InitLayout(VallaRel.Common.ClrUtils.UnwrapObject(child), specified);
        }
        
        /// <summary>
        /// Runs the layout.
        /// </summary>
        ///
        /// <param name="container">The <see cref = "System.Object" /> representing the current Windows.Forms.Control.</param>
        ///
        /// <param name="layoutEventArgs">Contains information about the Windows.Forms.Control that needs to be layed out and where the layout properties have changed.</param>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            // The container is unwrapped for the same reason as in InitLayout. The event arguments
            // are cast to the native type unchanged, and the native result is returned as is.
            return _LayoutEngine.Layout(VallaRel.Common.ClrUtils.UnwrapObject(container), (System.Windows.Forms.LayoutEventArgs)layoutEventArgs);
        }
        
        /// <summary>
        /// Runs the layout.
        /// </summary>
        ///
        /// <param name="container">The <see cref = "System.Object" /> representing the current Windows.Forms.Control.</param>
        ///
        /// <param name="layoutEventArgs">Contains information about the Windows.Forms.Control that needs to be layed out and where the layout properties have changed.</param>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Layout(ClrObject container, LayoutEventArgs layoutEventArgs)
        {
            // Identical behaviour to the object overload, under its own dispatch number.
            return _LayoutEngine.Layout(VallaRel.Common.ClrUtils.UnwrapObject(container), (System.Windows.Forms.LayoutEventArgs)layoutEventArgs);
        }
        
        /// <summary>
        /// Returns a <see cref="String"/> representing the current <see cref="System.Windows.Forms.Layout.LayoutEngine"/> instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _LayoutEngine.ToString();
        }
        
        /// <summary>
        /// Compares this [Windows.Forms.Layout.LayoutEngine] instance to another.
        /// </summary>
        ///
        /// <param name="obj">The object to compare to this instance.</param>
        ///
        /// <returns>"true" if [Windows.Forms.Layout.LayoutEngine] is an instance of [Windows.Forms.Layout.LayoutEngine] and is equal to this instance, otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(System.Object obj)
        {
            // Compares native engines after unwrapping the argument, so a wrapper equals another
            // wrapper around the same engine.
            return _LayoutEngine.Equals((System.Object)(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        
        /// <summary>
        /// Compares this [Windows.Forms.Layout.LayoutEngine] instance to another.
        /// </summary>
        ///
        /// <param name="obj">The object to compare to this instance.</param>
        ///
        /// <returns>"true" if [Windows.Forms.Layout.LayoutEngine] is an instance of [Windows.Forms.Layout.LayoutEngine] and is equal to this instance, otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _LayoutEngine.Equals((System.Object)(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        ///
        /// <returns>[A hash code for the current instance]</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Uses the native hash so the result agrees with Equals.
            return _LayoutEngine.GetHashCode();
        }
        
        /// <summary>
        /// Gets the [Type] of this instance.
        /// <returns>[Type] instance referencing the current native assembly type.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        new public Type GetType()
        {
            // Hides the inherited GetType and reports the native engine type; GetWrappedType
            // reports this class.
            return (Type)_LayoutEngine.GetType();
        }

        /// <summary>
        /// Gets the type of the [LayoutEngine] instance 
        /// </summary>
        /// <returns>[Type] instance referencing [ LayoutEngine ] </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType reaches this wrapper's real runtime type, which the hiding GetType
            // above no longer returns.
            return (Type)base.GetType();
        }
 
       /// <summary>
       /// Gets the native object referenced internally by this instance.
       /// </summary>
       /// <returns>System.Object instance representing the native object wrapped by this instance.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns the stored reference itself.
            return _LayoutEngine;
        }

        /// <summary>
        /// Gets the <see cref="IntPtr">handle</see> of the encapsulated component.
        /// </summary>
        /// <returns>"the handle"</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_LayoutEngine);
        }

        /// <summary>
        /// Reinterprets the current [LayoutEngine] instance as an instance of type [ClrObject].
        /// </summary>
        /// <returns>"the current instance" - Reinterprets the current instance as an instance of type [ClrObject].</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_LayoutEngine);
        }		
    }
}
