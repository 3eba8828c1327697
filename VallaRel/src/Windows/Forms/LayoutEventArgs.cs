/*
 * Wraps a System.Windows.Forms.LayoutEventArgs for the VallaRel object model. It can be built over
 * an existing native instance, over a general VallaRel.EventArgs, or new from an affected
 * component or control plus a property name. The three properties are read-only and forward to the
 * native args, converting the component and control results into VallaRel wrappers. The implicit
 * operators convert between wrapper, native args and ClrObject, mapping null to null. The
 * remaining members forward equality, hashing and type queries or expose the native object.
 */
using System;
using System.Windows.Forms;
using VallaRel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    using Common = VallaRel.Common;

    public class LayoutEventArgs : IClrObject
    {
        /// <summary>
        /// Held by reference and assigned only in the constructors. A null passed to the first
        /// constructor is stored, and every later member call then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.LayoutEventArgs _LayoutEventArgs;
        public LayoutEventArgs( System.Windows.Forms.LayoutEventArgs layoutEventArgs )
        {
            _LayoutEventArgs = layoutEventArgs;
        }
        public LayoutEventArgs( VallaRel.ComponentModel.IComponent affectedComponent, String affectedProperty)
        {
            // ClrUtils.UnWrap unwraps the component before the native constructor sees it, while
            // the property name passes through unchanged.
            _LayoutEventArgs = new System.Windows.Forms.LayoutEventArgs( Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>( affectedComponent ), affectedProperty );
        }
        public LayoutEventArgs( VallaRel.Windows.Forms.Control affectedControl, String affectedProperty)
        {
            // Here the wrapper control is converted by a cast to the native Control type instead
            // of by ClrUtils.UnWrap.
            _LayoutEventArgs = new System.Windows.Forms.LayoutEventArgs( (System.Windows.Forms.Control) affectedControl, affectedProperty );
        }
        /// <summary>
        /// Recovers the native layout args from a general event-args wrapper via ClrUtils.UnWrap
        /// and reuses the storing constructor.
        /// </summary>
        public LayoutEventArgs( VallaRel.EventArgs eventargs ) : this( Common.ClrUtils.UnWrap<System.Windows.Forms.LayoutEventArgs>( eventargs ) ) { }

        public static implicit operator LayoutEventArgs( System.Windows.Forms.LayoutEventArgs layoutEventArgs )
        {
            if ( layoutEventArgs != null )
                return new LayoutEventArgs( layoutEventArgs );
            return null;
        }

        public static implicit operator System.Windows.Forms.LayoutEventArgs( LayoutEventArgs layoutEventArgs )
        {
            if ( layoutEventArgs != null )
                return layoutEventArgs._LayoutEventArgs;
            return null;
        }

        public static implicit operator LayoutEventArgs( VallaRel.ClrObject rObject )
        {
            if ( rObject != null )
                return new LayoutEventArgs( (System.Windows.Forms.LayoutEventArgs) Common.ClrUtils.UnwrapObject( rObject ) );
            return null;
        }
        public static implicit operator VallaRel.ClrObject( LayoutEventArgs layoutEventArgs )
        {
            if ( layoutEventArgs != null )
                return Common.ClrUtils.AsClrObject( layoutEventArgs._LayoutEventArgs );
            return null;
        }

        //=====================================================
        //=====================================================
        //
        //               Properties of LayoutEventArgs:      
        //
        //=====================================================
        //=====================================================
        [DispId( 0 )]
        public VallaRel.ComponentModel.IComponent AffectedComponent
        {
            get
            {
                // Wraps the native component with ClrUtils.Wrap into the VallaRel IComponent type.
                return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>( _LayoutEventArgs.AffectedComponent );
            }
        }

        [DispId( 1 )]
        public VallaRel.Windows.Forms.Control AffectedControl
        {
            get
            {
                // Returns the native Control and relies on an implicit conversion from it to the
                // VallaRel Control type.
                return _LayoutEventArgs.AffectedControl;
            }
        }

        [DispId( 2 )]
        public String AffectedProperty
        {
            get
            {
                return (String) _LayoutEventArgs.AffectedProperty;
            }
        }


        //=====================================================
        //=====================================================
        //
        //              Methods of LayoutEventArgs   
        //
        //=====================================================
        //=====================================================
        [DispId( 3 )]
        public override String ToString()
        {
            return (String) _LayoutEventArgs.ToString();

        }
        [DispId( 4 )]
        public override Boolean Equals( Object obj )
        {
            return (Boolean) _LayoutEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 5 )]
        public Boolean Equals( VallaRel.ClrObject obj )
        {
            return (Boolean) _LayoutEventArgs.Equals( Common.ClrUtils.UnwrapObject( obj ) );

        }
        [DispId( 6 )]
        public override int GetHashCode()
        {
            return (int) _LayoutEventArgs.GetHashCode();

        }
        [DispId( 7 )]
        public VallaRel.EventArgs AsEventArgs()
        {
            // Returns the same native object wrapped as a general VallaRel.EventArgs, which can be
            // passed to the VallaRel.EventArgs constructor above.
            return Common.ClrUtils.Wrap<VallaRel.EventArgs>( _LayoutEventArgs );

        }
        [DispId( 8 )]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type) _LayoutEventArgs.GetType();
        }
        [DispId( 9 )]
        public VallaRel.Type GetWrappedType()
        {
            // Gives the wrapper class's own type, unlike GetType, which gives the native args
            // type.
            return (VallaRel.Type) base.GetType();
        }
        [DispId( 10 )]
        public object Unwrap()
        {
            return _LayoutEventArgs;
        }
        [DispId( 11 )]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer( _LayoutEventArgs );
        }
        [DispId( 12 )]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject( _LayoutEventArgs );
        }
    }
}
