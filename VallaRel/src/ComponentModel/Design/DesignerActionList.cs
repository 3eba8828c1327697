/*
 * Wraps a System.ComponentModel.Design.DesignerActionList so that code on the far side of
 * IClrObject can use it. The framework instance sits in one private field, and every property and
 * method forwards to it. Implicit conversions move between the wrapper, the framework type and
 * ClrObject without explicit calls, and each conversion maps null to null rather than wrapping it.
 * The DispId attributes give each member a fixed dispatch number, so late-bound COM callers can
 * reach it by number.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Syscomponent = System.ComponentModel;
using Sysdrawingdesign = System.Drawing.Design;
using Sysforms = System.Windows.Forms;
using Sysformsdesign = System.Windows.Forms.Design;
using Sysimgdesign = System.Drawing.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using System.Runtime.InteropServices;

using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design{
  public class DesignerActionList : IClrObject {

    /// <summary>
    /// The framework list that every member forwards to; a constructor sets it, and no member in
    /// this class replaces it.
    /// </summary>
    private System.ComponentModel.Design.DesignerActionList _DesignerActionList;

    public DesignerActionList( System.ComponentModel.Design.DesignerActionList designerActionList ) {
      _DesignerActionList = designerActionList;
    }

    /// <summary>
    /// Creates a fresh framework list rather than wrapping an existing one. The component argument
    /// goes through ClrUtils.UnWrap first, because the framework constructor takes the framework
    /// IComponent.
    /// </summary>
    public DesignerActionList( IComponent component ) {
      _DesignerActionList = new System.ComponentModel.Design.DesignerActionList( ClrUtils.UnWrap< System.ComponentModel.IComponent >( component ) );
    }

    public static implicit operator DesignerActionList( System.ComponentModel.Design.DesignerActionList designerActionList ) {
      if ( designerActionList != null ) {
        return new DesignerActionList( designerActionList );
      }
      return null;
    }

    public static implicit operator System.ComponentModel.Design.DesignerActionList( DesignerActionList designerActionList ) {
      if ( designerActionList != null ) {
        return designerActionList._DesignerActionList;
      }
      return null;
    }

    /// <summary>
    /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
    /// DesignerActionList throws InvalidCastException here.
    /// </summary>
    public static implicit operator DesignerActionList( ClrObject rObject ) {
      if ( !( rObject == null ) ) {
        return new DesignerActionList( ( ( System.ComponentModel.Design.DesignerActionList ) ClrUtils.UnwrapObject( rObject ) ) );
      }
      return null;
    }

    public static implicit operator ClrObject( DesignerActionList designerActionList ) {
      if ( designerActionList != null ) {
        return ClrUtils.AsClrObject( designerActionList._DesignerActionList );
      }
      return null;
    }

    [DispId( 000 )]
    public bool AutoShow {
      get {
        return _DesignerActionList.AutoShow;
      }
      set {
        _DesignerActionList.AutoShow = value;
      }
    }

    [DispId( 001 )]
    public IComponent Component {
      get {
        return ClrUtils.Wrap< IComponent >( _DesignerActionList.Component );
      }
    }

    [DispId( 002 )]
    public object GetService( Type serviceType ) {
      return _DesignerActionList.GetService( ( System.Type ) serviceType );
    }

    [DispId( 003 )]
    public ClrObject GetService_( Type serviceType ) {
      return ClrUtils.AsClrObject( _DesignerActionList.GetService( ( System.Type ) serviceType ) );
    }

    [DispId( 004 )]
    public DesignerActionItemCollection GetSortedActionItems() {
      return ( DesignerActionItemCollection ) _DesignerActionList.GetSortedActionItems();
    }

    [DispId( 005 )]
    public override string ToString() {
      return _DesignerActionList.ToString();
    }

    [DispId( 006 )]
    public override bool Equals( System.Object obj ) {
      return _DesignerActionList.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 007 )]
    public bool Equals( ClrObject obj ) {
      return _DesignerActionList.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 008 )]
    public override int GetHashCode() {
      return _DesignerActionList.GetHashCode();
    }


    [DispId( 009 )]
    public new Type GetType() {
      return ( Type ) _DesignerActionList.GetType();
    }

    [DispId( 010 )]
    public Type GetWrappedType() {
      return ( Type ) ( base.GetType() );
    }

    [DispId( 011 )]
    public object Unwrap() {
      return _DesignerActionList;
    }

    [DispId( 012 )]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer( _DesignerActionList );
    }

    [DispId( 013 )]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject( _DesignerActionList );
    }
  }
}
