/*
 * Wraps a System.Windows.Forms.UICuesEventArgs so that focus and keyboard cue state can be read
 * through the VallaRel object model. A wrapper is made over an existing native instance, from a
 * general VallaRel.EventArgs, or new from a UICues flag set. Every property is a read-only view of
 * those flags through the native args. The implicit operators convert between wrapper, native args
 * and ClrObject, mapping null to null. The remaining members forward equality, hashing and type
 * queries or expose the native object.
 */
using System;
using System.Windows.Forms;
using VallaRel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    using Common = VallaRel.Common;

    public class UICuesEventArgs : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and shared by reference with whoever created the native
        /// args. A null stored here makes every member call throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.UICuesEventArgs _UICuesEventArgs;
        public UICuesEventArgs( System.Windows.Forms.UICuesEventArgs uICuesEventArgs )
        {
            _UICuesEventArgs = uICuesEventArgs;
        }
        public UICuesEventArgs( System.Windows.Forms.UICues uicues)
        {
            // The flags are kept as given. For example, UICues.ShowFocus | UICues.ChangeFocus
            // gives ShowFocus and ChangeFocus true, ShowKeyboard and ChangeKeyboard false, and
            // Changed equal to UICues.ChangeFocus.
            _UICuesEventArgs = new System.Windows.Forms.UICuesEventArgs( uicues );
        }
        /// <summary>
        /// Recovers the native cue args from a general event-args wrapper with ClrUtils.UnWrap and
        /// stores them like the first constructor.
        /// </summary>
        public UICuesEventArgs( VallaRel.EventArgs eventargs ) : this( Common.ClrUtils.UnWrap<System.Windows.Forms.UICuesEventArgs>( eventargs ) ) { }

        public static implicit operator UICuesEventArgs( System.Windows.Forms.UICuesEventArgs uICuesEventArgs )
        {
            if ( uICuesEventArgs != null )
                return new UICuesEventArgs( uICuesEventArgs );
            return null;
        }

        public static implicit operator System.Windows.Forms.UICuesEventArgs( UICuesEventArgs uICuesEventArgs )
        {
            if ( uICuesEventArgs != null )
                return uICuesEventArgs._UICuesEventArgs;
            return null;
        }

        /// <summary>
        /// Casts the result of ClrUtils.UnwrapObject to the native cue args, so a ClrObject over
        /// another type throws InvalidCastException instead of giving null.
        /// </summary>
        public static implicit operator UICuesEventArgs( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
                return new UICuesEventArgs( (System.Windows.Forms.UICuesEventArgs) Common.ClrUtils.UnwrapObject( rObject ) );
            return null;
        }
        public static implicit operator VallaRel.ClrObject( UICuesEventArgs uICuesEventArgs )
        {
            if ( uICuesEventArgs != null )
                return Common.ClrUtils.AsClrObject( uICuesEventArgs._UICuesEventArgs );
            return null;
        }

        //=====================================================
        //=====================================================
        //
        //               Properties of UICuesEventArgs:      
        //
        //=====================================================
        //=====================================================
        [DispId( 0 )]
        public bool ShowFocus
        {
            get
            {
                // Says whether focus cues are to be shown, read from the ShowFocus bit.
                return (bool) _UICuesEventArgs.ShowFocus;
            }
        }

        [DispId( 1 )]
        public bool ShowKeyboard
        {
            get
            {
                return (bool) _UICuesEventArgs.ShowKeyboard;
            }
        }

        [DispId( 2 )]
        public bool ChangeFocus
        {
            get
            {
                // Says whether the focus cue state changed in this event, whereas ShowFocus says
                // what the state now is.
                return (bool) _UICuesEventArgs.ChangeFocus;
            }
        }

        [DispId( 3 )]
        public bool ChangeKeyboard
        {
            get
            {
                return (bool) _UICuesEventArgs.ChangeKeyboard;
            }
        }

        [DispId( 4 )]
        public System.Windows.Forms.UICues Changed
        {
            get
            {
                // Returns only the change bits of the flags, so show bits never appear in this
                // value.
                return _UICuesEventArgs.Changed;
            }
        }

        //=====================================================
        //=====================================================
        //
        //              Methods of UICuesEventArgs   
        //
        //=====================================================
        //=====================================================
        [DispId( 5 )]
        public override String ToString()
        {
            return (String) _UICuesEventArgs.ToString();

        }
        [DispId( 6 )]
        public override Boolean Equals( Object obj )
        {
            return (Boolean) _UICuesEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 7 )]
        public Boolean Equals( VallaRel.ClrObject obj )
        {
            return (Boolean) _UICuesEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 8 )]
        public override int GetHashCode()
        {
            return (int) _UICuesEventArgs.GetHashCode();

        }
        [DispId( 9 )]
        public VallaRel.EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<VallaRel.EventArgs>( _UICuesEventArgs );

        }
        [DispId( 10 )]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type) _UICuesEventArgs.GetType();
        }
        [DispId( 11 )]
        public VallaRel.Type GetWrappedType()
        {
            // Reports the wrapper class's own type, while GetType reports the native args type.
            return (VallaRel.Type) base.GetType();
        }
        [DispId( 12 )]
        public object Unwrap()
        {
            return _UICuesEventArgs;
        }
        [DispId( 13 )]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer( _UICuesEventArgs );
        }
        [DispId( 14 )]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject( _UICuesEventArgs );
        }
    }
}
