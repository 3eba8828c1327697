using System;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wrapper type for Windows.Forms.ScrollableControl.DockPaddingEdges
    /// </summary>
    public class ScrollableControl_DockPaddingEdges : System.Object, IClrObject
    {
        /// <summary>
        /// Holds the native padding object that every member forwards to. It is set once in the
        /// constructor and never reassigned, so a wrapper built around null throws on first member
        /// access rather than at construction.
        /// </summary>
        System.Windows.Forms.ScrollableControl.DockPaddingEdges _DockPaddingEdges = null;
        
        /// <summary>
        /// Initialize this instance with the supplied value
        /// </summary>
        /// <param name="scrollableControl_DockPaddingEdges"></param>
        public ScrollableControl_DockPaddingEdges(System.Windows.Forms.ScrollableControl.DockPaddingEdges scrollableControl_DockPaddingEdges)
        {
            // The native object is stored by reference, so setting a padding value through this
            // wrapper changes the same object other holders of that reference see.
            this._DockPaddingEdges = scrollableControl_DockPaddingEdges;
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [ScrollableControl_DockPaddingEdges]
        /// </summary>
        /// <param name="scrollableControl_DockPaddingEdges"></param>
        /// <returns>[ScrollableControl_DockPaddingEdges]</returns>
        public static implicit operator ScrollableControl_DockPaddingEdges(System.Windows.Forms.ScrollableControl.DockPaddingEdges scrollableControl_DockPaddingEdges)
        {
            // A null native value maps to a null wrapper, not to a wrapper around null, so callers
            // can test the result for null as they would the original.
            if (scrollableControl_DockPaddingEdges == null) return null;

            return new ScrollableControl_DockPaddingEdges(scrollableControl_DockPaddingEdges);
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [System.Windows.Forms.ScrollableControl.DockPaddingEdges]
        /// </summary>
        /// <param name="scrollableControl_DockPaddingEdges">[ScrollableControl_DockPaddingEdges]</param>
        /// <returns>[System.Windows.Forms.ScrollableControl.DockPaddingEdges]</returns>
        public static implicit operator System.Windows.Forms.ScrollableControl.DockPaddingEdges(ScrollableControl_DockPaddingEdges scrollableControl_DockPaddingEdges)
        {
            if (scrollableControl_DockPaddingEdges == null) return null;

            // The cast is a no-op on an already typed argument; the null check above keeps this
            // from throwing for a null wrapper.
            return ((ScrollableControl_DockPaddingEdges)scrollableControl_DockPaddingEdges)._DockPaddingEdges;
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [ScrollableControl_DockPaddingEdges]
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns>[ScrollableControl_DockPaddingEdges]</returns>
        public static implicit operator ScrollableControl_DockPaddingEdges(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The unwrapped value is cast directly, so a shared object holding any other native
            // type throws an invalid cast here. A shared object that unwraps to null still yields
            // a wrapper around null, unlike the native-type conversion.
            return new ScrollableControl_DockPaddingEdges((System.Windows.Forms.ScrollableControl.DockPaddingEdges)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [ClrObject]
        /// </summary>
        /// <param name="scrollableControl_DockPaddingEdges"></param>
        /// <returns>[ClrObject]</returns>
        public static implicit operator ClrObject(ScrollableControl_DockPaddingEdges scrollableControl_DockPaddingEdges)
        {
            // The explicit null cast keeps a null wrapper as a null shared object instead of
            // asking the helper to convert a missing value.
            if (scrollableControl_DockPaddingEdges == null) return (ClrObject)null;
            // Converts the inner native object, not this wrapper, so the shared object carries the
            // native padding object.
            return ClrUtils.AsClrObject(((ScrollableControl_DockPaddingEdges)scrollableControl_DockPaddingEdges)._DockPaddingEdges);
        }

        /// <summary>
        /// Gets or sets the padding, in pixels, for all edges.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int All
        {
            get
            {
                return _DockPaddingEdges.All;
            }
            set
            {
                // Writes go straight to the native object, so any range checks or side effects are
                // those of the native setter.
                _DockPaddingEdges.All = value;
            }
        }

        /// <summary>
        /// Gets or sets the padding, in pixels, for the bottom edge of a control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Bottom
        {
            get
            {
                return _DockPaddingEdges.Bottom;
            }
            set
            {
                _DockPaddingEdges.Bottom = value;
            }
        }

        /// <summary>
        /// Gets or sets the padding, in pixels, for the left edge of a control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int Left
        {
            get
            {
                return _DockPaddingEdges.Left;
            }
            set
            {
                _DockPaddingEdges.Left = value;
            }
        }

        /// <summary>
        /// Gets or sets the padding, in pixels, for the right edge of a control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Right
        {
            get
            {
                return _DockPaddingEdges.Right;
            }
            set
            {
                _DockPaddingEdges.Right = value;
            }
        }

        /// <summary>
        /// Gets or sets the padding, in pixels, for the top edge of a control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int Top
        {
            get
            {
                return _DockPaddingEdges.Top;
            }
            set
            {
                _DockPaddingEdges.Top = value;
            }
        }

        /// <summary>
        /// Determines whether this instance is equal to the specified object <paramref name="other" />.
        /// </summary>
        /// <param name="other">The object to compare to this instance.</param>
        /// <returns>true if the object is an instance <see cref="T:System.Windows.Forms.ScrollableControl.DockPaddingEdges" /> and is equal to this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(System.Object other)
        {
            // The argument is unwrapped first so that comparing against another wrapper, a shared
            // object or a native object all compare native objects. Without this, a wrapper would
            // never equal its own native value.
            return _DockPaddingEdges.Equals((System.Object)(VallaRel.Common.ClrUtils.UnwrapObject(other)));
        }

        /// <summary>
        /// Determines whether this instance is equal to the specified object <paramref name="other" />.
        /// </summary>
        /// <param name="other">The object to compare to this instance.</param>
        /// <returns>true if the object is an instance <see cref="T:System.Windows.Forms.ScrollableControl.DockPaddingEdges" /> and is equal to this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject other)
        {
            // Same comparison as the object overload, kept under its own dispatch number for
            // clients that pass the shared object type.
            return _DockPaddingEdges.Equals((System.Object)(VallaRel.Common.ClrUtils.UnwrapObject(other)));
        }

        /// <summary>
        /// Returns a hash code representing this instance.
        /// </summary>
        /// <returns>A hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Uses the native object's hash so the result agrees with Equals, which also compares
            // native objects.
            return _DockPaddingEdges.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String" /> representing the current <see cref="T:System.Windows.Forms.ScrollableControl.DockPaddingEdges" />.
        /// </summary>
        /// <returns>[String] representing the current <see cref="T:System.Windows.Forms.ScrollableControl.DockPaddingEdges" />.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _DockPaddingEdges.ToString();
        }

        /// <summary>
        /// Reinterprets the current instance as an instance of [ICloneable]
        /// </summary>
        /// <returns>An instance of [ICloneable] representing this instance</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public ICloneable AsICloneable()
        {
            // The interface view is produced from the native object, so calls through it act on
            // the same padding object.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_DockPaddingEdges);
        }
        
        /// <summary>
        /// Gets the [Type] of this instance
        /// </summary>
        /// <returns>[Type] instance referencing the current native assembly type</returns>
        [System.Runtime.InteropServices.DispId(10)]
        new public Type GetType()
        {
            // Hides the inherited GetType and reports the native type, so clients see the wrapped
            // type rather than this class; the wrapper's own type comes from GetWrappedType.
            return (Type)_DockPaddingEdges.GetType();
        }

        /// <summary>
        /// Gets the type of the [ScrollableControl_DockPaddingEdges] wrapper instance
        /// </summary>
        /// <returns>[Type] instance referencing [ScrollableControl_DockPaddingEdges]</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the real runtime type of this wrapper, which the hiding GetType
            // above no longer returns.
            return (Type)base.GetType();
        }
        
       /// <summary>
       /// Gets the native object referenced internally by this instance
       /// </summary>
       /// <returns>System.Object instance representing the native object wrapped by this instance.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the stored reference itself, so changes through it are visible through this
            // wrapper.
            return _DockPaddingEdges;
        }

        /// <summary>
        /// Gets the <see cref="IntPtr">handle</see> of the encapsulated component.
        /// </summary>
        /// <returns>["the handle"]</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the native object, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_DockPaddingEdges);
        }

        /// <summary>
        /// Reinterprets the current [ScrollableControl_DockPaddingEdges] instance as an instance of type [ClrObject]
        /// </summary>
        /// <returns>[ClrObject] - "the current instance" - Reinterprets the current instance as an instance of type [ClrObject].</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to the shared object type, but callable
            // through a dispatch number.
            return VallaRel.Common.ClrUtils.AsClrObject(_DockPaddingEdges);
        }		
    }
}
