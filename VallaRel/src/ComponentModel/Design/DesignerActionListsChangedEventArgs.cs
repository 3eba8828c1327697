/*
 * Wraps DesignerActionListsChangedEventArgs, the data that comes with a change to a component's
 * designer action lists, for callers that work through IClrObject. Besides wrapping an existing
 * instance, it can build new framework event data from three inputs: a related object, given raw
 * or as a ClrObject, a change type, and a wrapper action-list collection. Each input is converted
 * to its framework form first. Implicit conversions link the wrapper, the framework type and
 * ClrObject, mapping null to null. Every property reads straight through to the held instance.
 * AsEventArgs and the EventArgs constructor let the same data travel as a generic event argument
 * and be recovered afterwards.
 */
using System;
using System.ComponentModel.Design;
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
  public class DesignerActionListsChangedEventArgs : IClrObject {

    /// <summary>
    /// The held framework event data. Every property reads from it, and none of them writes back.
    /// </summary>
    private System.ComponentModel.Design.DesignerActionListsChangedEventArgs _DesignerActionListsChangedEventArgs;

    public DesignerActionListsChangedEventArgs( System.ComponentModel.Design.DesignerActionListsChangedEventArgs designerActionListsChangedEventArgs ) {
      _DesignerActionListsChangedEventArgs = designerActionListsChangedEventArgs;
    }

    /// <summary>
    /// relatedObject is passed through as it is, while actionLists is cast to the framework
    /// collection type before the framework object is built.
    /// </summary>
    public DesignerActionListsChangedEventArgs( System.Object relatedObject, System.ComponentModel.Design.DesignerActionListsChangedType changeType, DesignerActionListCollection actionLists ) {
      _DesignerActionListsChangedEventArgs = new System.ComponentModel.Design.DesignerActionListsChangedEventArgs( relatedObject, changeType, ( System.ComponentModel.Design.DesignerActionListCollection ) actionLists );
    }

    /// <summary>
    /// Matches the previous constructor, except that relatedObject is first unwrapped from its
    /// ClrObject form.
    /// </summary>
    public DesignerActionListsChangedEventArgs( ClrObject relatedObject, System.ComponentModel.Design.DesignerActionListsChangedType changeType, DesignerActionListCollection actionLists ) {
      _DesignerActionListsChangedEventArgs = new System.ComponentModel.Design.DesignerActionListsChangedEventArgs( ClrUtils.UnwrapObject( relatedObject ), changeType, ( System.ComponentModel.Design.DesignerActionListCollection ) actionLists );
    }

    /// <summary>
    /// Recovers the typed event data from a generic EventArgs wrapper. It unwraps the wrapper and
    /// chains to the first constructor, which is the reverse of AsEventArgs.
    /// </summary>
    public DesignerActionListsChangedEventArgs( EventArgs eventargs  ) : this( ClrUtils.UnWrap< System.ComponentModel.Design.DesignerActionListsChangedEventArgs >( eventargs ) ) {}

    public static implicit operator DesignerActionListsChangedEventArgs( System.ComponentModel.Design.DesignerActionListsChangedEventArgs designerActionListsChangedEventArgs ) {
      if ( designerActionListsChangedEventArgs != null ) {
        return new DesignerActionListsChangedEventArgs( designerActionListsChangedEventArgs );
      }
      return null;
    }

    public static implicit operator System.ComponentModel.Design.DesignerActionListsChangedEventArgs( DesignerActionListsChangedEventArgs designerActionListsChangedEventArgs ) {
      if ( designerActionListsChangedEventArgs != null ) {
        return designerActionListsChangedEventArgs._DesignerActionListsChangedEventArgs;
      }
      return null;
    }

    public static implicit operator DesignerActionListsChangedEventArgs( ClrObject rObject ) {
      // A direct cast, so a ClrObject wrapping some other type throws InvalidCastException rather
      // than returning null.
      if ( !( rObject == null ) ) {
        return new DesignerActionListsChangedEventArgs( ( ( System.ComponentModel.Design.DesignerActionListsChangedEventArgs ) ClrUtils.UnwrapObject( rObject ) ) );
      }
      return null;
    }

    public static implicit operator ClrObject( DesignerActionListsChangedEventArgs designerActionListsChangedEventArgs ) {
      if ( designerActionListsChangedEventArgs != null ) {
        return ClrUtils.AsClrObject( designerActionListsChangedEventArgs._DesignerActionListsChangedEventArgs );
      }
      return null;
    }

    [DispId( 000 )]
    public System.ComponentModel.Design.DesignerActionListsChangedType ChangeType {
      get {
        return _DesignerActionListsChangedEventArgs.ChangeType;
      }
    }

    [DispId( 001 )]
    public System.Object RelatedObject {
      get {
        return _DesignerActionListsChangedEventArgs.RelatedObject;
      }
    }

    [DispId( 002 )]
    public ClrObject RelatedObject_ {
      get {
        return ClrUtils.AsClrObject( _DesignerActionListsChangedEventArgs.RelatedObject );
      }
    }

    [DispId( 003 )]
    public DesignerActionListCollection ActionLists {
      get {
        // The framework collection is cast to this namespace's DesignerActionListCollection, so
        // callers get a wrapper rather than the raw framework collection.
        return ( DesignerActionListCollection ) _DesignerActionListsChangedEventArgs.ActionLists;
      }
    }

    [DispId( 004 )]
    public override string ToString() {
      return _DesignerActionListsChangedEventArgs.ToString();
    }

    [DispId( 005 )]
    public override bool Equals( System.Object obj ) {
      return _DesignerActionListsChangedEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 006 )]
    public bool Equals( ClrObject obj ) {
      return _DesignerActionListsChangedEventArgs.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 007 )]
    public override int GetHashCode() {
      return _DesignerActionListsChangedEventArgs.GetHashCode();
    }

    [DispId( 008 )]
    public EventArgs AsEventArgs() {
      return ClrUtils.Wrap< EventArgs >( _DesignerActionListsChangedEventArgs );
    }


    [DispId( 009 )]
    public new Type GetType() {
      return ( Type ) _DesignerActionListsChangedEventArgs.GetType();
    }

    [DispId( 010 )]
    public Type GetWrappedType() {
      return ( Type ) ( base.GetType() );
    }

    [DispId( 011 )]
    public object Unwrap() {
      return _DesignerActionListsChangedEventArgs;
    }

    [DispId( 012 )]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer( _DesignerActionListsChangedEventArgs );
    }

    [DispId( 013 )]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject( _DesignerActionListsChangedEventArgs );
    }
  }
}
