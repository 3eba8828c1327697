/*
 * Wraps the Web Forms designer action service, which keeps designer action lists per component.
 * Adding, querying, removing and clearing those lists are forwarded to the framework instance
 * after the component and list arguments are unwrapped. The DesignerActionListsChanged event is
 * bridged three ways: managed handlers of this namespace's delegate type, raw function pointers,
 * and arbitrary delegates. The last two register through the shared ClrEventCallbacks.Instance.
 * For managed handlers, a dictionary on each instance maps every caller delegate to the
 * framework-side lambdas created for it, so a later remove can detach exactly what was subscribed.
 * Implicit conversions and the As methods let the same service pass as a wrapper, a framework
 * object, a ClrObject, a DesignerActionService or an IDisposable.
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
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using System.Runtime.InteropServices;

using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design{
  public class WebFormsDesignerActionService : IClrObject {

    private System.Web.UI.Design.WebFormsDesignerActionService _WebFormsDesignerActionService;

    /// <summary>
    /// Maps each caller handler to the framework lambdas subscribed on its behalf. Each add makes a
    /// new lambda, and removal from the event needs that exact lambda, not the caller delegate.
    /// Caller delegates with the same target and method compare equal, so they share one entry.
    /// Example: adding handler H twice stores L1+L2 under H and subscribes both lambdas; one remove
    /// then detaches L2 and leaves L1 stored.
    /// </summary>
    private System.Collections.Generic.Dictionary< VallaRel.ComponentModel.Design.DesignerActionListsChangedEventHandler, System.ComponentModel.Design.DesignerActionListsChangedEventHandler > _DesignerActionListsChangedHandlers = new System.Collections.Generic.Dictionary< VallaRel.ComponentModel.Design.DesignerActionListsChangedEventHandler, System.ComponentModel.Design.DesignerActionListsChangedEventHandler >();

    public WebFormsDesignerActionService( System.Web.UI.Design.WebFormsDesignerActionService webFormsDesignerActionService ) {
      _WebFormsDesignerActionService = webFormsDesignerActionService;
    }

    public WebFormsDesignerActionService( IServiceProvider serviceProvider ) {
      _WebFormsDesignerActionService = new System.Web.UI.Design.WebFormsDesignerActionService( ClrUtils.UnWrap< System.IServiceProvider >( serviceProvider ) );
    }

    /// <summary>
    /// Accepts the wrapper for the base DesignerActionService, unwraps it as the Web Forms service
    /// type, and chains to the first constructor.
    /// </summary>
    public WebFormsDesignerActionService( VallaRel.ComponentModel.Design.DesignerActionService designeractionservice  ) : this( ClrUtils.UnWrap< System.Web.UI.Design.WebFormsDesignerActionService >( designeractionservice ) ) {}

    public static implicit operator WebFormsDesignerActionService( System.Web.UI.Design.WebFormsDesignerActionService webFormsDesignerActionService ) {
      if ( webFormsDesignerActionService != null ) {
        return new WebFormsDesignerActionService( webFormsDesignerActionService );
      }
      return null;
    }

    public static implicit operator System.Web.UI.Design.WebFormsDesignerActionService( WebFormsDesignerActionService webFormsDesignerActionService ) {
      if ( webFormsDesignerActionService != null ) {
        return webFormsDesignerActionService._WebFormsDesignerActionService;
      }
      return null;
    }

    public static implicit operator WebFormsDesignerActionService( ClrObject rObject ) {
      if ( !( rObject == null ) ) {
        return new WebFormsDesignerActionService( ( ( System.Web.UI.Design.WebFormsDesignerActionService )ClrUtils.UnwrapObject( rObject ) ) );
      }
      return null;
    }

    public static implicit operator ClrObject( WebFormsDesignerActionService webFormsDesignerActionService ) {
      if ( webFormsDesignerActionService != null ) {
        return ClrUtils.AsClrObject( webFormsDesignerActionService._WebFormsDesignerActionService );
      }
      return null;
    }

    [DispId( 000 )]
    public void Add_DesignerActionListsChanged( VallaRel.ComponentModel.Design.DesignerActionListsChangedEventHandler Event ) {
      // A null handler is ignored, so nothing is stored or subscribed.
      if ( Event != null ) {
        // Adapts the framework signature to the caller's. sender passes through unchanged, and e
        // is converted by the wrapper's implicit operator, which yields null for null event data.
        System.ComponentModel.Design.DesignerActionListsChangedEventHandler handler = ( System.Object sender, System.ComponentModel.Design.DesignerActionListsChangedEventArgs e ) => {
          Event( sender, ( VallaRel.ComponentModel.Design.DesignerActionListsChangedEventArgs ) e );
        };
        // Indexer assignment, not Add: subscribing the same handler twice combines the stored
        // lambdas, so each lambda can later be removed.
        System.ComponentModel.Design.DesignerActionListsChangedEventHandler existing;
        _DesignerActionListsChangedHandlers[ Event ] = _DesignerActionListsChangedHandlers.TryGetValue( Event, out existing ) ? existing + handler : handler;
        // The map entry is updated before subscribing, so once both lines finish, the stored chain
        // matches the lambdas attached to the event.
        _WebFormsDesignerActionService.DesignerActionListsChanged += handler;
      }
    }

    [DispId( 001 )]
    public void Remove_DesignerActionListsChanged( VallaRel.ComponentModel.Design.DesignerActionListsChangedEventHandler Event ) {
      System.ComponentModel.Design.DesignerActionListsChangedEventHandler handler;
      // A handler that was never added, or whose adds have all been removed, falls through and
      // does nothing.
      if ( Event != null && _DesignerActionListsChangedHandlers.TryGetValue( Event, out handler ) ) {
        // The last lambda is taken out of the map entry before unsubscribing it; both steps run
        // together so the map and the event stay in step.
        System.Delegate[] list = handler.GetInvocationList();
        // Removal takes the most recently added lambda, so removes undo adds in last-in, first-out
        // order.
        System.ComponentModel.Design.DesignerActionListsChangedEventHandler last = ( System.ComponentModel.Design.DesignerActionListsChangedEventHandler )list[ list.Length - 1 ];
        // Example: subtracting L2 from the chain L1+L2 leaves L1. With a single lambda the
        // subtraction would leave null, so that case removes the key instead.
        if ( list.Length > 1 ) _DesignerActionListsChangedHandlers[ Event ] = handler - last; else _DesignerActionListsChangedHandlers.Remove( Event );
        // Unsubscribes the very lambda instance that was attached earlier, which delegate equality
        // can match on the framework event.
        _WebFormsDesignerActionService.DesignerActionListsChanged -= last;
      }
    }

    [DispId( 002 )]
    public void Add_DesignerActionListsChanged( IntPtr DelphiObject, IntPtr FunctionPointer ) {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DesignerActionListsChanged", _WebFormsDesignerActionService, DelphiObject, FunctionPointer );
    }

    [DispId( 003 )]
    public void Remove_DesignerActionListsChanged( IntPtr FunctionPointer ) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DesignerActionListsChanged", _WebFormsDesignerActionService, FunctionPointer );
    }

    [DispId( 004 )]
    public void Add_DesignerActionListsChanged( IntPtr DelphiObject, Delegate ADelegate ) {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DesignerActionListsChanged", _WebFormsDesignerActionService, DelphiObject, ADelegate );
    }

    [DispId( 005 )]
    public void Remove_DesignerActionListsChanged( Delegate ADelegate ) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DesignerActionListsChanged", _WebFormsDesignerActionService, ADelegate );
    }

    [DispId( 006 )]
    public void Add( VallaRel.ComponentModel.IComponent comp, VallaRel.ComponentModel.Design.DesignerActionListCollection designerActionListCollection ) {
      _WebFormsDesignerActionService.Add( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ), ( System.ComponentModel.Design.DesignerActionListCollection ) designerActionListCollection );
    }

    [DispId( 007 )]
    public void Add( VallaRel.ComponentModel.IComponent comp, VallaRel.ComponentModel.Design.DesignerActionList actionList ) {
      _WebFormsDesignerActionService.Add( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ), ( System.ComponentModel.Design.DesignerActionList ) actionList );
    }

    [DispId( 008 )]
    public void Clear() {
      _WebFormsDesignerActionService.Clear();
    }

    [DispId( 009 )]
    public bool Contains( VallaRel.ComponentModel.IComponent comp ) {
      return _WebFormsDesignerActionService.Contains( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ) );
    }

    [DispId( 010 )]
    public void Dispose() {
      _WebFormsDesignerActionService.Dispose();
    }

    [DispId( 011 )]
    public VallaRel.ComponentModel.Design.DesignerActionListCollection GetComponentActions( VallaRel.ComponentModel.IComponent component ) {
      return ( VallaRel.ComponentModel.Design.DesignerActionListCollection ) _WebFormsDesignerActionService.GetComponentActions( ClrUtils.UnWrap< System.ComponentModel.IComponent >( component ) );
    }

    [DispId( 012 )]
    public VallaRel.ComponentModel.Design.DesignerActionListCollection GetComponentActions( VallaRel.ComponentModel.IComponent component, System.ComponentModel.Design.ComponentActionsType type ) {
      return ( VallaRel.ComponentModel.Design.DesignerActionListCollection ) _WebFormsDesignerActionService.GetComponentActions( ClrUtils.UnWrap< System.ComponentModel.IComponent >( component ), type );
    }

    [DispId( 013 )]
    public void Remove( VallaRel.ComponentModel.IComponent comp ) {
      _WebFormsDesignerActionService.Remove( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ) );
    }

    [DispId( 014 )]
    public void Remove( VallaRel.ComponentModel.Design.DesignerActionList actionList ) {
      _WebFormsDesignerActionService.Remove( ( System.ComponentModel.Design.DesignerActionList ) actionList );
    }

    [DispId( 015 )]
    public void Remove( VallaRel.ComponentModel.IComponent comp, VallaRel.ComponentModel.Design.DesignerActionList actionList ) {
      _WebFormsDesignerActionService.Remove( ClrUtils.UnWrap< System.ComponentModel.IComponent >( comp ), ( System.ComponentModel.Design.DesignerActionList ) actionList );
    }

    [DispId( 016 )]
    public override string ToString() {
      return _WebFormsDesignerActionService.ToString();
    }

    [DispId( 017 )]
    public override bool Equals( System.Object obj ) {
      return _WebFormsDesignerActionService.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 018 )]
    public bool Equals( ClrObject obj ) {
      return _WebFormsDesignerActionService.Equals( ClrUtils.UnwrapObject( obj ) );
    }

    [DispId( 019 )]
    public override int GetHashCode() {
      return _WebFormsDesignerActionService.GetHashCode();
    }

    [DispId( 020 )]
    public VallaRel.ComponentModel.Design.DesignerActionService AsDesignerActionService() {
      return ClrUtils.Wrap< VallaRel.ComponentModel.Design.DesignerActionService >( _WebFormsDesignerActionService );
    }

    [DispId( 021 )]
    public IDisposable AsIDisposable() {
      return ClrUtils.Wrap< IDisposable >( _WebFormsDesignerActionService );
    }


    [DispId( 022 )]
    public new Type GetType() {
      return ( Type ) _WebFormsDesignerActionService.GetType();
    }

    [DispId( 023 )]
    public Type GetWrappedType() {
      return ( Type ) ( base.GetType() );
    }

    [DispId( 024 )]
    public object Unwrap() {
      return _WebFormsDesignerActionService;
    }

    [DispId( 025 )]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer( _WebFormsDesignerActionService );
    }

    [DispId( 026 )]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject( _WebFormsDesignerActionService );
    }
  }
}
