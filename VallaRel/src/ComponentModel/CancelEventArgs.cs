/*
 * Wraps a System.ComponentModel.CancelEventArgs so that it can be handled through the VallaRel
 * object model, with DispId-numbered members for late-bound callers. Each wrapper holds a
 * reference to one native instance, and every member forwards to it. The implicit operators
 * convert between native args, wrapper and VallaRel.ClrObject, mapping null to null. Because the
 * reference is shared rather than copied, a Cancel value set here is the value that the code which
 * raised the event reads back.
 */
using System;
using System.ComponentModel;
using VallaRel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    using Common = VallaRel.Common;

    public class CancelEventArgs : IClrObject
    {
        /// <summary>
        /// Every member reads or writes this instance. The constructor that takes a native object
        /// stores the given reference as is, so a null there leads to NullReferenceException at the
        /// first member call.
        /// </summary>
        private System.ComponentModel.CancelEventArgs _CancelEventArgs;
        public CancelEventArgs( System.ComponentModel.CancelEventArgs cancelEventArgs )
        {
            _CancelEventArgs = cancelEventArgs;
        }
        public CancelEventArgs()
        {
            _CancelEventArgs = new System.ComponentModel.CancelEventArgs();
        }
        public CancelEventArgs( bool cancel)
        {
            _CancelEventArgs = new System.ComponentModel.CancelEventArgs( cancel );
        }
        /// <summary>
        /// Gets the native args out of a general VallaRel.EventArgs with ClrUtils.UnWrap and passes
        /// them to the storing constructor, so the result shares the same native instance.
        /// </summary>
        public CancelEventArgs( VallaRel.EventArgs eventargs ) : this( Common.ClrUtils.UnWrap<System.ComponentModel.CancelEventArgs>( eventargs ) ) { }

        /// <summary>
        /// Builds a fresh wrapper on each conversion, so two conversions of one native object give
        /// distinct wrappers. Equals and GetHashCode forward to the native object, so such wrappers
        /// still compare by it.
        /// </summary>
        public static implicit operator CancelEventArgs( System.ComponentModel.CancelEventArgs cancelEventArgs )
        {
            if ( cancelEventArgs != null )
                return new CancelEventArgs( cancelEventArgs );
            return null;
        }

        public static implicit operator System.ComponentModel.CancelEventArgs( CancelEventArgs cancelEventArgs )
        {
            if ( cancelEventArgs != null )
                return cancelEventArgs._CancelEventArgs;
            return null;
        }

        public static implicit operator CancelEventArgs( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
                return new CancelEventArgs( (System.ComponentModel.CancelEventArgs) Common.ClrUtils.UnwrapObject( rObject ) );
            return null;
        }
        public static implicit operator VallaRel.ClrObject( CancelEventArgs cancelEventArgs )
        {
            if ( cancelEventArgs != null )
                return Common.ClrUtils.AsClrObject( cancelEventArgs._CancelEventArgs );
            return null;
        }

        //=====================================================
        //=====================================================
        //
        //               Properties of CancelEventArgs:      
        //
        //=====================================================
        //=====================================================
        [DispId( 0 )]
        public bool Cancel
        {
            get
            {
                return (bool) _CancelEventArgs.Cancel;
            }
            set
            {
                _CancelEventArgs.Cancel = value;
            }
        }

        //=====================================================
        //=====================================================
        //
        //              Methods of CancelEventArgs   
        //
        //=====================================================
        //=====================================================
        [DispId( 1 )]
        public override String ToString()
        {
            return (String) _CancelEventArgs.ToString();

        }
        [DispId( 2 )]
        public override Boolean Equals( Object obj )
        {
            return (Boolean) _CancelEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 3 )]
        public Boolean Equals( VallaRel.ClrObject obj )
        {
            return (Boolean) _CancelEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 4 )]
        public override int GetHashCode()
        {
            return (int) _CancelEventArgs.GetHashCode();

        }
        [DispId( 5 )]
        public VallaRel.EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<VallaRel.EventArgs>( _CancelEventArgs );

        }
        [DispId( 6 )]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType with 'new': this call reports the native type, while a call
            // through a variable typed as object still reaches System.Object.GetType and reports
            // the wrapper class.
            return (VallaRel.Type) _CancelEventArgs.GetType();
        }
        [DispId( 7 )]
        public VallaRel.Type GetWrappedType()
        {
            // Returns the type of this wrapper class itself, the opposite of GetType above.
            return (VallaRel.Type) base.GetType();
        }
        [DispId( 8 )]
        public object Unwrap()
        {
            return _CancelEventArgs;
        }
        [DispId( 9 )]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer( _CancelEventArgs );
        }
        [DispId( 10 )]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject( _CancelEventArgs );
        }
    }
}
