/*
 * Wraps a System.Windows.Forms.PreviewKeyDownEventArgs for the VallaRel object model. A wrapper is
 * made over an existing native instance, from a general VallaRel.EventArgs, or new from a Keys
 * value. The key properties then read that value through the native args, and IsInputKey is the
 * only property that can be written back. The implicit operators convert between wrapper, native
 * args and ClrObject, mapping null to null. The remaining members forward equality, hashing and
 * type queries or expose the native object.
 */
using System;
using System.Windows.Forms;
using VallaRel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    using Common = VallaRel.Common;

    public class PreviewKeyDownEventArgs : IClrObject
    {
        /// <summary>
        /// Shared with the code that raised the event, so writes through IsInputKey land on the
        /// very object that code holds.
        /// </summary>
        private System.Windows.Forms.PreviewKeyDownEventArgs _PreviewKeyDownEventArgs;
        public PreviewKeyDownEventArgs( System.Windows.Forms.PreviewKeyDownEventArgs previewKeyDownEventArgs )
        {
            _PreviewKeyDownEventArgs = previewKeyDownEventArgs;
        }
        public PreviewKeyDownEventArgs( System.Windows.Forms.Keys keyData)
        {
            // keyData packs a key code together with modifier flags. With Keys.Control | Keys.A,
            // the properties below give KeyCode A, Modifiers Control, Control true, Alt and Shift
            // false, and KeyValue 65.
            _PreviewKeyDownEventArgs = new System.Windows.Forms.PreviewKeyDownEventArgs( keyData );
        }
        /// <summary>
        /// Takes the native args out of a general event-args wrapper with ClrUtils.UnWrap and
        /// stores them like the first constructor.
        /// </summary>
        public PreviewKeyDownEventArgs( VallaRel.EventArgs eventargs ) : this( Common.ClrUtils.UnWrap<System.Windows.Forms.PreviewKeyDownEventArgs>( eventargs ) ) { }

        public static implicit operator PreviewKeyDownEventArgs( System.Windows.Forms.PreviewKeyDownEventArgs previewKeyDownEventArgs )
        {
            if ( previewKeyDownEventArgs != null )
                return new PreviewKeyDownEventArgs( previewKeyDownEventArgs );
            return null;
        }

        public static implicit operator System.Windows.Forms.PreviewKeyDownEventArgs( PreviewKeyDownEventArgs previewKeyDownEventArgs )
        {
            if ( previewKeyDownEventArgs != null )
                return previewKeyDownEventArgs._PreviewKeyDownEventArgs;
            return null;
        }

        /// <summary>
        /// Casts the result of ClrUtils.UnwrapObject to the native type, so a ClrObject over
        /// another type throws InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator PreviewKeyDownEventArgs( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
                return new PreviewKeyDownEventArgs( (System.Windows.Forms.PreviewKeyDownEventArgs) Common.ClrUtils.UnwrapObject( rObject ) );
            return null;
        }
        public static implicit operator VallaRel.ClrObject( PreviewKeyDownEventArgs previewKeyDownEventArgs )
        {
            if ( previewKeyDownEventArgs != null )
                return Common.ClrUtils.AsClrObject( previewKeyDownEventArgs._PreviewKeyDownEventArgs );
            return null;
        }

        //=====================================================
        //=====================================================
        //
        //               Properties of PreviewKeyDownEventArgs:      
        //
        //=====================================================
        //=====================================================
        [DispId( 0 )]
        public bool Alt
        {
            get
            {
                // True when the Alt modifier bit is set in the key data, whatever the key code.
                return (bool) _PreviewKeyDownEventArgs.Alt;
            }
        }

        [DispId( 1 )]
        public bool Control
        {
            get
            {
                return (bool) _PreviewKeyDownEventArgs.Control;
            }
        }

        [DispId( 2 )]
        public System.Windows.Forms.Keys KeyCode
        {
            get
            {
                // Returns the key data with the modifier bits masked off.
                return _PreviewKeyDownEventArgs.KeyCode;
            }
        }

        [DispId( 3 )]
        public int KeyValue
        {
            get
            {
                // Returns the key code as an integer, so for Keys.A it is 65.
                return (int) _PreviewKeyDownEventArgs.KeyValue;
            }
        }

        [DispId( 4 )]
        public System.Windows.Forms.Keys KeyData
        {
            get
            {
                // Returns the full packed value, key code and modifiers together, as the native
                // args were created with it.
                return _PreviewKeyDownEventArgs.KeyData;
            }
        }

        [DispId( 5 )]
        public System.Windows.Forms.Keys Modifiers
        {
            get
            {
                // Returns only the modifier bits of the key data, with the key code removed.
                return _PreviewKeyDownEventArgs.Modifiers;
            }
        }

        [DispId( 6 )]
        public bool Shift
        {
            get
            {
                return (bool) _PreviewKeyDownEventArgs.Shift;
            }
        }

        [DispId( 7 )]
        public bool IsInputKey
        {
            get
            {
                return (bool) _PreviewKeyDownEventArgs.IsInputKey;
            }
            // Writes through to the native args, so the code that raised the event sees the change
            // when it reads IsInputKey afterwards.
            set
            {
                _PreviewKeyDownEventArgs.IsInputKey = value;
            }
        }

        //=====================================================
        //=====================================================
        //
        //              Methods of PreviewKeyDownEventArgs   
        //
        //=====================================================
        //=====================================================
        [DispId( 8 )]
        public override String ToString()
        {
            return (String) _PreviewKeyDownEventArgs.ToString();

        }
        [DispId( 9 )]
        public override Boolean Equals( Object obj )
        {
            return (Boolean) _PreviewKeyDownEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 10 )]
        public Boolean Equals( VallaRel.ClrObject obj )
        {
            return (Boolean) _PreviewKeyDownEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 11 )]
        public override int GetHashCode()
        {
            return (int) _PreviewKeyDownEventArgs.GetHashCode();

        }
        [DispId( 12 )]
        public VallaRel.EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<VallaRel.EventArgs>( _PreviewKeyDownEventArgs );

        }
        [DispId( 13 )]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type) _PreviewKeyDownEventArgs.GetType();
        }
        [DispId( 14 )]
        public VallaRel.Type GetWrappedType()
        {
            // Reports the wrapper class's own type; GetType above reports the native args type.
            return (VallaRel.Type) base.GetType();
        }
        [DispId( 15 )]
        public object Unwrap()
        {
            return _PreviewKeyDownEventArgs;
        }
        [DispId( 16 )]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer( _PreviewKeyDownEventArgs );
        }
        [DispId( 17 )]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject( _PreviewKeyDownEventArgs );
        }
    }
}
