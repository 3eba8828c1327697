/*
 * Wraps a System.Windows.Forms.MouseEventArgs so that mouse data can be read through the VallaRel
 * object model. A wrapper is made over an existing native instance, from a general
 * VallaRel.EventArgs, or new from button, click count, position and wheel delta. After that, every
 * property is a read-only pass-through to the native args. The implicit operators convert between
 * wrapper, native args and ClrObject, mapping null to null. The remaining members forward
 * equality, hashing and type queries or expose the native object.
 */
using System;
using System.Windows.Forms;
using VallaRel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    using Common = VallaRel.Common;
    using VallaRel.Drawing;

    public class MouseEventArgs : IClrObject
    {
        /// <summary>
        /// Shared reference to the native args. It is assigned only in the constructors, so the
        /// wrapper always reports what that native object holds.
        /// </summary>
        private System.Windows.Forms.MouseEventArgs _MouseEventArgs;
        public MouseEventArgs( System.Windows.Forms.MouseEventArgs mouseEventArgs )
        {
            _MouseEventArgs = mouseEventArgs;
        }
        public MouseEventArgs( System.Windows.Forms.MouseButtons button, int clicks, int x, int y, int delta)
        {
            // The values go straight to the native constructor. For example, (MouseButtons.Left,
            // 2, 10, 20, 0) gives Clicks 2, X 10, Y 20, Delta 0 and a Location of (10, 20).
            _MouseEventArgs = new System.Windows.Forms.MouseEventArgs( button, clicks, x, y, delta );
        }
        /// <summary>
        /// Reuses the storing constructor with the native args that ClrUtils.UnWrap recovers from a
        /// general event-args wrapper.
        /// </summary>
        public MouseEventArgs( VallaRel.EventArgs eventargs ) : this( Common.ClrUtils.UnWrap<System.Windows.Forms.MouseEventArgs>( eventargs ) ) { }

        public static implicit operator MouseEventArgs( System.Windows.Forms.MouseEventArgs mouseEventArgs )
        {
            if ( mouseEventArgs != null )
                return new MouseEventArgs( mouseEventArgs );
            return null;
        }

        public static implicit operator System.Windows.Forms.MouseEventArgs( MouseEventArgs mouseEventArgs )
        {
            if ( mouseEventArgs != null )
                return mouseEventArgs._MouseEventArgs;
            return null;
        }

        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns to the native mouse args, so a ClrObject
        /// holding some other type raises InvalidCastException here instead of giving null.
        /// </summary>
        public static implicit operator MouseEventArgs( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
                return new MouseEventArgs( (System.Windows.Forms.MouseEventArgs) Common.ClrUtils.UnwrapObject( rObject ) );
            return null;
        }
        public static implicit operator VallaRel.ClrObject( MouseEventArgs mouseEventArgs )
        {
            if ( mouseEventArgs != null )
                return Common.ClrUtils.AsClrObject( mouseEventArgs._MouseEventArgs );
            return null;
        }

        //=====================================================
        //=====================================================
        //
        //               Properties of MouseEventArgs:      
        //
        //=====================================================
        //=====================================================
        [DispId( 0 )]
        public System.Windows.Forms.MouseButtons Button
        {
            get
            {
                return _MouseEventArgs.Button;
            }
        }

        [DispId( 1 )]
        public int Clicks
        {
            get
            {
                return (int) _MouseEventArgs.Clicks;
            }
        }

        [DispId( 2 )]
        public int X
        {
            get
            {
                return (int) _MouseEventArgs.X;
            }
        }

        [DispId( 3 )]
        public int Y
        {
            get
            {
                return (int) _MouseEventArgs.Y;
            }
        }

        [DispId( 4 )]
        public int Delta
        {
            get
            {
                // Returns the wheel movement as the native args hold it, passed through without
                // scaling.
                return (int) _MouseEventArgs.Delta;
            }
        }

        [DispId( 5 )]
        public VallaRel.Drawing.Point Location
        {
            get
            {
                // The native Location is a System.Drawing.Point; it becomes a
                // VallaRel.Drawing.Point through an implicit conversion.
                return _MouseEventArgs.Location;
            }
        }

        //=====================================================
        //=====================================================
        //
        //              Methods of MouseEventArgs   
        //
        //=====================================================
        //=====================================================
        [DispId( 6 )]
        public override String ToString()
        {
            return (String) _MouseEventArgs.ToString();

        }
        [DispId( 7 )]
        public override Boolean Equals( Object obj )
        {
            return (Boolean) _MouseEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 8 )]
        public Boolean Equals( VallaRel.ClrObject obj )
        {
            return (Boolean) _MouseEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 9 )]
        public override int GetHashCode()
        {
            return (int) _MouseEventArgs.GetHashCode();

        }
        [DispId( 10 )]
        public VallaRel.EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<VallaRel.EventArgs>( _MouseEventArgs );

        }
        [DispId( 11 )]
        public new VallaRel.Type GetType()
        {
            // Hidden with 'new', so only calls made through the wrapper type reach this version,
            // which reports the native type.
            return (VallaRel.Type) _MouseEventArgs.GetType();
        }
        [DispId( 12 )]
        public VallaRel.Type GetWrappedType()
        {
            // Returns the wrapper class's own type, while GetType returns the native args type.
            return (VallaRel.Type) base.GetType();
        }
        [DispId( 13 )]
        public object Unwrap()
        {
            return _MouseEventArgs;
        }
        [DispId( 14 )]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer( _MouseEventArgs );
        }
        [DispId( 15 )]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject( _MouseEventArgs );
        }
    }
}
